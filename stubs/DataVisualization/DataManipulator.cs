// Stand-in for the chart control's financial formulas (see Chart.cs): the ones G_Grafico3 calls,
// computed from the input series' points.
//   Forecasting "Type,Period,ApproxError,ForecastError" (Linear, Exponential, Logarithmic, Power):
//     least squares of v on u with u = x or ln x and v = y or ln y; outputs the fitted values for
//     the input points plus Period points further on at the mean X spacing, then upper and lower
//     bounds: fit ± s over the input points when ApproxError (s = sqrt(SSE / (n - 2)) on the
//     original scale), and over the forecast points fit ± s·sqrt(1 + 1/n + (u - ū)²/Suu) when
//     ForecastError, or ± s when only ApproxError. Bounds not requested are empty points.
//   MovingAverage, WeightedMovingAverage (weights 1..p, newest heaviest), ExponentialMovingAverage
//     (alpha = 2/(p + 1), seeded with the first simple average) and StandardDeviation (of the last
//     p values about their mean, divided by p), "Period": one output point per input point from
//     the p-th on.
// Series are addressed as "Name:Y", "Name:Y2" ("Name" alone is Y); a missing output series is
// added to the chart, and each output series' points are replaced. Output X: the input's X, or the
// input point's index from 1 when its X values are all 0 (text X), keeping the axis labels.
using System.Collections.Generic;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum FinancialFormula { Forecasting, MovingAverage, WeightedMovingAverage, ExponentialMovingAverage, StandardDeviation }

	public class DataManipulator
	{
		private readonly Chart chart;

		internal DataManipulator(Chart chart) { this.chart = chart; }

		public void FinancialFormula(FinancialFormula formulaName, string parameters, string inputSeries, string outputSeries)
		{
			string[] entrada = inputSeries.Split(',');
			Series origen = chart.Series[Nombre(entrada[0])];
			int yEntrada = IndiceY(entrada[0]);
			double[] todas = origen.Positions();
			List<double> x = new List<double>(), y = new List<double>();
			List<string> etiquetas = new List<string>();
			for (int i = 0; i < todas.Length; i++)
			{
				DataPoint p = origen.Points[i];
				if (p.IsEmpty) continue;
				x.Add(todas[i]);
				y.Add(p.YValues[yEntrada]);
				etiquetas.Add(p.AxisLabel);
			}
			string[] prm = parameters.Split(',');
			int n = x.Count;

			// Rows of output: X, axis label and one value per output (NaN = empty point).
			List<double> sx = new List<double>();
			List<string> se = new List<string>();
			List<double[]> sv = new List<double[]>();
			if (formulaName == Charting.FinancialFormula.Forecasting)
			{
				Forecasting(prm, x.ToArray(), y.ToArray(), sv);
				double paso = n > 1 ? (x[n - 1] - x[0]) / (n - 1) : 1;
				for (int i = 0; i < sv.Count; i++)
				{
					sx.Add(i < n ? x[i] : x[n - 1] + (i - n + 1) * paso);
					se.Add(i < n ? etiquetas[i] : "");
				}
			}
			else
			{
				int periodo = int.Parse(prm[0].Trim(), CultureInfo.InvariantCulture);
				if (periodo < 1 || periodo > n) throw new ArgumentException("El período es mayor que el número de puntos.");
				double ema = 0;
				for (int i = periodo - 1; i < n; i++)
				{
					double suma = 0, ponderada = 0;
					for (int k = 0; k < periodo; k++)
					{
						suma += y[i - k];
						ponderada += (periodo - k) * y[i - k];
					}
					double media = suma / periodo, v;
					switch (formulaName)
					{
						case Charting.FinancialFormula.MovingAverage: v = media; break;
						case Charting.FinancialFormula.WeightedMovingAverage: v = ponderada / (periodo * (periodo + 1) / 2.0); break;
						case Charting.FinancialFormula.ExponentialMovingAverage:
							v = ema = i == periodo - 1 ? media : ema + 2.0 / (periodo + 1) * (y[i] - ema);
							break;
						default:
							double cuadrados = 0;
							for (int k = 0; k < periodo; k++) cuadrados += (y[i - k] - media) * (y[i - k] - media);
							v = Math.Sqrt(cuadrados / periodo);
							break;
					}
					sx.Add(x[i]);
					se.Add(etiquetas[i]);
					sv.Add(new[] { v });
				}
			}
			Escribir(outputSeries.Split(','), sx, se, sv);
		}

		private static void Forecasting(string[] prm, double[] x, double[] y, List<double[]> salida)
		{
			string tipo = prm[0].Trim();
			bool logX = tipo == "Logarithmic" || tipo == "Power", logY = tipo == "Exponential" || tipo == "Power";
			if (!logX && !logY && tipo != "Linear") throw new ArgumentException("Tipo de regresión no soportado: " + tipo);
			int n = x.Length;
			int periodo = prm.Length > 1 ? int.Parse(prm[1].Trim(), CultureInfo.InvariantCulture) : n / 2;
			bool errAprox = prm.Length <= 2 || bool.Parse(prm[2].Trim());
			bool errPron = prm.Length <= 3 || bool.Parse(prm[3].Trim());
			if (n < 2) throw new ArgumentException("Se necesitan al menos dos puntos para la regresión.");

			Func<double, double> u = v => logX ? Math.Log(v) : v;
			double[] us = new double[n], vs = new double[n];
			double mu = 0, mv = 0;
			for (int i = 0; i < n; i++)
			{
				if ((logX && x[i] <= 0) || (logY && y[i] <= 0))
					throw new ArgumentException("La regresión " + tipo + " necesita valores positivos.");
				us[i] = u(x[i]);
				vs[i] = logY ? Math.Log(y[i]) : y[i];
				mu += us[i] / n;
				mv += vs[i] / n;
			}
			double suu = 0, suv = 0;
			for (int i = 0; i < n; i++)
			{
				suu += (us[i] - mu) * (us[i] - mu);
				suv += (us[i] - mu) * (vs[i] - mv);
			}
			if (suu == 0) throw new ArgumentException("Los valores X son todos iguales.");
			double b = suv / suu, a = mv - b * mu;
			Func<double, double> ajuste = xv => logY ? Math.Exp(a + b * u(xv)) : a + b * u(xv);

			double sse = 0;
			for (int i = 0; i < n; i++) sse += (y[i] - ajuste(x[i])) * (y[i] - ajuste(x[i]));
			double s = Math.Sqrt(sse / (n > 2 ? n - 2 : n));

			double paso = (x[n - 1] - x[0]) / (n - 1);
			for (int i = 0; i < n + periodo; i++)
			{
				double xv = i < n ? x[i] : x[n - 1] + (i - n + 1) * paso, f = ajuste(xv), e = double.NaN;
				if (i < n) { if (errAprox) e = s; }
				else if (errPron) e = s * Math.Sqrt(1 + 1.0 / n + (u(xv) - mu) * (u(xv) - mu) / suu);
				else if (errAprox) e = s;
				salida.Add(new[] { f, f + e, f - e });
			}
		}

		/// <summary>Replaces the points of each output series; outputs naming the same series (Y
		/// and Y2 of a range) fill the same points.</summary>
		private void Escribir(string[] salidas, List<double> x, List<string> etiquetas, List<double[]> valores)
		{
			List<string> nombres = new List<string>();
			foreach (string s in salidas) if (!nombres.Contains(Nombre(s))) nombres.Add(Nombre(s));
			foreach (string nombre in nombres)
			{
				Series serie = chart.Series.FindByName(nombre) ?? chart.Series.Add(nombre);
				serie.Points.Clear();
				for (int i = 0; i < x.Count; i++)
				{
					DataPoint p = new DataPoint(serie.YValuesPerPoint) { XValue = x[i], AxisLabel = etiquetas[i] };
					for (int j = 0; j < salidas.Length && j < valores[i].Length; j++)
					{
						if (Nombre(salidas[j]) != nombre) continue;
						double v = valores[i][j];
						if (double.IsNaN(v)) p.IsEmpty = true;
						else p.YValues[IndiceY(salidas[j])] = v;
					}
					serie.Points.Add(p);
				}
			}
		}

		private static string Nombre(string referencia)
		{
			int dp = referencia.LastIndexOf(':');
			return (dp < 0 ? referencia : referencia.Substring(0, dp)).Trim();
		}

		/// <summary>"Y" is 0, "Y2" is 1, "Y3" is 2.</summary>
		private static int IndiceY(string referencia)
		{
			int dp = referencia.LastIndexOf(':');
			string y = dp < 0 ? "Y" : referencia.Substring(dp + 1).Trim().ToUpperInvariant();
			return y == "Y" ? 0 : int.Parse(y.Substring(1), CultureInfo.InvariantCulture) - 1;
		}
	}
}
