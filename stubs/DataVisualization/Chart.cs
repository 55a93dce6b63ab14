// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting),
// whose Mono build is an empty shell (every Add throws NotImplementedException). Only the types
// and members that G_Grafico3 and its designer code use. The Chart draws itself with GDI+: one
// chart area per grid cell, line and range series with markers and value labels, axes with titles,
// intervals and grid, a legend on the right and the titles on top. Formulas: DataManipulator.cs.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
	#region Enumeraciones
	/// <summary>
	/// Only two chart types exist here, while the library's SeriesChartType also has Column, Bar,
	/// Point, Area and many more.
	/// </summary>
	public enum SeriesChartType { Line, Range }
	/// <summary>
	/// Only None and Diamond exist here; the library's MarkerStyle also has Square, Circle,
	/// Triangle, Cross and star shapes.
	/// </summary>
	public enum MarkerStyle { None, Diamond }
	/// <summary>
	/// Only Auto and Rotated270 exist here; the library also has Horizontal, Rotated90 and Stacked.
	/// </summary>
	public enum TextOrientation { Auto, Rotated270 }
	public enum IntervalAutoMode { FixedCount, VariableCount }
	/// <summary>
	/// Only Png exists here; the library's ChartImageFormat also lists Jpeg, Bmp, Gif, Tiff and Emf
	/// formats.
	/// </summary>
	public enum ChartImageFormat { Png }
	#endregion

	#region Elementos
	public abstract class ChartNamedElement
	{
		public string Name { get; internal set; }
		internal Chart Chart;
	}

	/// <summary>Named elements; Add throws on a repeated name, the string indexer on a missing one.</summary>
	public class ChartNamedElementCollection<T> : IEnumerable<T> where T : ChartNamedElement, new()
	{
		private readonly List<T> items = new List<T>();
		private readonly Chart chart;

		internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

		internal int Count { get { return items.Count; } }
		public T this[int index] { get { return items[index]; } }
		public T this[string name]
		{
			get
			{
				T t = FindByName(name);
				if (t == null) throw new ArgumentException("No existe el elemento '" + name + "'.");
				return t;
			}
		}

		public T Add(string name)
		{
			if (FindByName(name) != null) throw new ArgumentException("Ya existe un elemento llamado '" + name + "'.");
			T t = new T();
			t.Name = name;
			t.Chart = chart;
			items.Add(t);
			chart.Invalidate();
			return t;
		}

		public void Clear() { items.Clear(); chart.Invalidate(); }

		internal T FindByName(string name) { return items.Find(t => t.Name == name); }
		internal int IndexOf(T t) { return items.IndexOf(t); }

		public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	public class Title : ChartNamedElement
	{
		public string Text { get; set; } = "";
		public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
	}

	public class Legend : ChartNamedElement
	{
		public bool IsTextAutoFit { get; set; } = true;
		public int AutoFitMinFontSize { get; set; } = 7;
	}

	/// <summary>
	/// Both flags are only stored and nothing in this stub reads them, so no cursor or range
	/// selection happens, unlike the library's chart, where they let the user place a cursor and
	/// select a range with the mouse.
	/// </summary>
	public class Cursor
	{
		public bool IsUserEnabled { get; set; }
		public bool IsUserSelectionEnabled { get; set; }
	}

	public class Axis
	{
		public string Title { get; set; } = "";
		/// <summary>0 means automatic; otherwise the distance between grid lines and labels.</summary>
		public double Interval { get; set; }
		/// <summary>
		/// IntervalAutoMode and TextOrientation are stored but never read in this stub: label
		/// spacing always comes from Espaciar, and the Y title is always drawn rotated, whereas the
		/// library's Axis uses both settings.
		/// </summary>
		public IntervalAutoMode IntervalAutoMode { get; set; }
		public TextOrientation TextOrientation { get; set; }
	}

	public class ChartArea : ChartNamedElement
	{
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Cursor CursorX { get; } = new Cursor();
		public Cursor CursorY { get; } = new Cursor();
	}

	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; }
		public string AxisLabel { get; set; } = "";
		internal bool IsEmpty;

		internal DataPoint(int yValuesPerPoint) { YValues = new double[yValuesPerPoint]; }
	}

	public class DataPointCollection : IEnumerable<DataPoint>
	{
		private readonly List<DataPoint> points = new List<DataPoint>();
		private readonly Series series;

		internal DataPointCollection(Series series) { this.series = series; }

		public int Count { get { return points.Count; } }
		/// <summary>
		/// The indexer and Clear are internal here, while the library's DataPointCollection exposes
		/// both publicly.
		/// </summary>
		internal DataPoint this[int index] { get { return points[index]; } }

		/// <summary>A text X becomes the point's axis label (X stays 0 and the series is drawn
		/// by index); a null or DBNull Y makes an empty point.</summary>
		public int AddXY(object xValue, params object[] yValue)
		{
			DataPoint p = new DataPoint(series.YValuesPerPoint);
			if (xValue is string) p.AxisLabel = (string)xValue;
			else if (xValue is DateTime) p.XValue = ((DateTime)xValue).ToOADate();
			else if (xValue != null && xValue != DBNull.Value) p.XValue = Convert.ToDouble(xValue);
			for (int i = 0; i < yValue.Length && i < p.YValues.Length; i++)
			{
				if (yValue[i] == null || yValue[i] == DBNull.Value) p.IsEmpty = true;
				else p.YValues[i] = Convert.ToDouble(yValue[i]);
			}
			Add(p);
			return points.Count - 1;
		}

		internal void Add(DataPoint p) { points.Add(p); if (series.Chart != null) series.Chart.Invalidate(); }
		internal void Clear() { points.Clear(); }

		public IEnumerator<DataPoint> GetEnumerator() { return points.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return points.GetEnumerator(); }
	}

	public class Series : ChartNamedElement
	{
		/// <summary>
		/// Line is the default type here, whereas a new Series in the library defaults to Column.
		/// </summary>
		private SeriesChartType chartType = SeriesChartType.Line;

		public Series() { Points = new DataPointCollection(this); }

		public DataPointCollection Points { get; private set; }
		/// <summary>Range series carry two Y values (upper and lower), lines one.</summary>
		public SeriesChartType ChartType
		{
			get { return chartType; }
			set { chartType = value; YValuesPerPoint = value == SeriesChartType.Range ? 2 : 1; }
		}
		public int YValuesPerPoint { get; set; } = 1;
		/// <summary>Empty chart area: drawn in the first area.</summary>
		public string ChartArea { get; set; } = "";
		public Color Color { get; set; } = Color.Empty;
		public int BorderWidth { get; set; } = 1;
		public string LegendText { get; set; } = "";
		public bool IsVisibleInLegend { get; set; } = true;
		public bool IsValueShownAsLabel { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public int MarkerSize { get; set; } = 5;

		/// <summary>Position of each point on the X axis: its X value, or its index from 1 when
		/// every X is 0 (text X values).</summary>
		internal double[] Positions()
		{
			bool indexed = true;
			foreach (DataPoint p in Points) if (p.XValue != 0) { indexed = false; break; }
			double[] x = new double[Points.Count];
			for (int i = 0; i < x.Length; i++) x[i] = indexed ? i + 1 : Points[i].XValue;
			return x;
		}
	}
	#endregion

	#region Chart
	public class Chart : Control, ISupportInitialize
	{
		private static readonly Color[] paleta = {
			Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
			Color.FromArgb(5, 100, 146), Color.FromArgb(120, 120, 120), Color.FromArgb(26, 59, 105),
			Color.FromArgb(50, 160, 60), Color.FromArgb(0, 150, 136), Color.FromArgb(202, 107, 75),
			Color.FromArgb(140, 60, 170), Color.FromArgb(200, 170, 0), Color.FromArgb(80, 99, 129) };

		public Chart()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
			Series = new ChartNamedElementCollection<Series>(this);
			Legends = new ChartNamedElementCollection<Legend>(this);
			Titles = new ChartNamedElementCollection<Title>(this);
			DataManipulator = new DataManipulator(this);
		}

		public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
		public ChartNamedElementCollection<Series> Series { get; private set; }
		public ChartNamedElementCollection<Legend> Legends { get; private set; }
		public ChartNamedElementCollection<Title> Titles { get; private set; }
		public DataManipulator DataManipulator { get; private set; }

		protected override Size DefaultSize { get { return new Size(300, 300); } }

		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Render(e.Graphics, ClientRectangle);
		}

		/// <summary>Draws the chart at the control's size into a bitmap file.</summary>
		public void SaveImage(string imageFileName, ChartImageFormat format)
		{
			// The format argument is ignored and PNG is always written, whereas the library saves
			// the image in the format it is given.
			using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
			{
				using (Graphics g = Graphics.FromImage(bmp)) Render(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
				bmp.Save(imageFileName, ImageFormat.Png);
			}
		}

		#region Dibujo
		private void Render(Graphics g, Rectangle bounds)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (SolidBrush fondo = new SolidBrush(BackColor)) g.FillRectangle(fondo, bounds);
			Rectangle r = Rectangle.Inflate(bounds, -6, -6);

			using (StringFormat centro = new StringFormat { Alignment = StringAlignment.Center })
			{
				foreach (Title t in Titles)
				{
					int h = (int)Math.Ceiling(g.MeasureString(t.Text, t.Font, r.Width).Height);
					g.DrawString(t.Text, t.Font, Brushes.Black, new RectangleF(r.X, r.Y, r.Width, h), centro);
					r.Y += h + 4;
					r.Height -= h + 4;
				}
			}
			// Only the first Legend is drawn here, whereas the library draws each legend in the
			// collection.
			if (Legends.Count > 0) r = DrawLegend(g, r, Legends[0]);

			int n = ChartAreas.Count;
			if (n == 0 || r.Width < 20 || r.Height < 20) return;
			int filas = (int)Math.Ceiling(Math.Sqrt(n)), columnas = (int)Math.Ceiling(n / (double)filas);
			for (int i = 0; i < n; i++)
			{
				int w = r.Width / columnas, h = r.Height / filas;
				DrawArea(g, ChartAreas[i], new Rectangle(r.X + (i % columnas) * w, r.Y + (i / columnas) * h, w, h));
			}
		}

		private Color ColorOf(Series s)
		{
			return s.Color.IsEmpty ? paleta[Series.IndexOf(s) % paleta.Length] : s.Color;
		}

		private List<Series> SeriesIn(ChartArea area)
		{
			bool primera = ChartAreas.IndexOf(area) == 0;
			return new List<Series>(Series).FindAll(s => s.ChartArea == area.Name ||
				(primera && ChartAreas.FindByName(s.ChartArea) == null));
		}

		/// <summary>Legend on the right: one row per series shown in it (legend text, or the name
		/// when empty). With IsTextAutoFit the font shrinks down to AutoFitMinFontSize to fit.
		/// Returns what is left of the rectangle.</summary>
		private Rectangle DrawLegend(Graphics g, Rectangle r, Legend legend)
		{
			List<Series> lista = new List<Series>(Series).FindAll(s => s.IsVisibleInLegend);
			if (lista.Count == 0) return r;
			float tamaño = Font.Size;
			Font f = null;
			int ancho = 0, alto = 0;
			while (true)
			{
				if (f != null) f.Dispose();
				f = new Font(Font.FontFamily, tamaño);
				ancho = 0; alto = 0;
				foreach (Series s in lista)
				{
					SizeF sz = g.MeasureString(Texto(s), f);
					ancho = Math.Max(ancho, (int)Math.Ceiling(sz.Width));
					alto += (int)Math.Ceiling(sz.Height) + 4;
				}
				if (!legend.IsTextAutoFit || alto <= r.Height || tamaño - 0.5f < legend.AutoFitMinFontSize) break;
				tamaño -= 0.5f;
			}
			ancho = Math.Min(ancho + 34, r.Width / 3);
			int y = r.Y;
			foreach (Series s in lista)
			{
				int h = (int)Math.Ceiling(g.MeasureString(Texto(s), f).Height);
				Rectangle muestra = new Rectangle(r.Right - ancho, y + h / 2 - 5, 24, 10);
				using (SolidBrush b = new SolidBrush(ColorOf(s)))
				using (Pen p = new Pen(ColorOf(s), Math.Max(1, s.BorderWidth)))
				{
					if (s.ChartType == SeriesChartType.Range) g.FillRectangle(b, muestra);
					else
					{
						g.DrawLine(p, muestra.Left, muestra.Top + 5, muestra.Right, muestra.Top + 5);
						if (s.MarkerStyle == MarkerStyle.Diamond) Diamante(g, b, new PointF(muestra.Left + 12, muestra.Top + 5), Math.Min(s.MarkerSize, 10));
					}
				}
				g.DrawString(Texto(s), f, Brushes.Black, new RectangleF(r.Right - ancho + 30, y, ancho - 30, h));
				y += h + 4;
			}
			f.Dispose();
			return new Rectangle(r.X, r.Y, r.Width - ancho - 6, r.Height);
		}

		private static string Texto(Series s) { return s.LegendText.Length > 0 ? s.LegendText : s.Name; }

		private static void Diamante(Graphics g, Brush b, PointF c, float tamaño)
		{
			float m = tamaño / 2;
			g.FillPolygon(b, new[] { new PointF(c.X, c.Y - m), new PointF(c.X + m, c.Y), new PointF(c.X, c.Y + m), new PointF(c.X - m, c.Y) });
		}

		/// <summary>A 1, 2 or 5 times a power of ten giving about the wanted number of steps.</summary>
		private static double Paso(double rango, int pasos)
		{
			double bruto = rango / pasos, p10 = Math.Pow(10, Math.Floor(Math.Log10(bruto))), m = bruto / p10;
			return (m < 1.5 ? 1 : m < 3.5 ? 2 : m < 7.5 ? 5 : 10) * p10;
		}

		/// <summary>The interval times 1, 2, 5, 10, 20... so that it is at least the space a label needs.</summary>
		private static double Espaciar(double paso, double minimo)
		{
			if (paso >= minimo) return paso;
			double m = minimo / paso, p10 = Math.Pow(10, Math.Floor(Math.Log10(m))), r = m / p10;
			return paso * (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * p10;
		}

		private static string Numero(double v) { return v.ToString("#,##0.##"); }

		/// <summary>One chart area: Y starts from zero, the axes use Interval when set (0 is
		/// automatic), and an interval too dense for its labels is widened by whole multiples.</summary>
		private void DrawArea(Graphics g, ChartArea area, Rectangle celda)
		{
			List<Series> lista = SeriesIn(area);
			double x0 = double.MaxValue, x1 = double.MinValue, y0 = 0, y1 = 0;
			Dictionary<double, string> etiquetas = new Dictionary<double, string>();
			foreach (Series s in lista)
			{
				double[] xs = s.Positions();
				for (int i = 0; i < xs.Length; i++)
				{
					DataPoint p = s.Points[i];
					if (p.AxisLabel.Length > 0 && !etiquetas.ContainsKey(xs[i])) etiquetas[xs[i]] = p.AxisLabel;
					if (p.IsEmpty) continue;
					x0 = Math.Min(x0, xs[i]);
					x1 = Math.Max(x1, xs[i]);
					for (int k = 0; k < s.YValuesPerPoint; k++) { y0 = Math.Min(y0, p.YValues[k]); y1 = Math.Max(y1, p.YValues[k]); }
				}
			}
			if (x0 > x1) { x0 = 0; x1 = 1; }
			if (y1 <= y0) y1 = y0 + 1;
			bool texto = etiquetas.Count > 0;
			if (texto || x0 == x1) { x0 -= 0.5; x1 += 0.5; }

			Font f = Font;
			int fh = f.Height;
			double pasoY = area.AxisY.Interval > 0 ? area.AxisY.Interval : Paso(y1 - y0, 5);
			y0 = Math.Floor(y0 / pasoY) * pasoY;
			y1 = Math.Ceiling(y1 / pasoY) * pasoY;
			int anchoY = (int)Math.Max(g.MeasureString(Numero(y0), f).Width, g.MeasureString(Numero(y1), f).Width);
			bool tituloX = area.AxisX.Title.Length > 0, tituloY = area.AxisY.Title.Length > 0;
			Rectangle plot = Rectangle.FromLTRB(celda.Left + anchoY + 8 + (tituloY ? fh + 4 : 0), celda.Top + 8,
				celda.Right - 12, celda.Bottom - fh - 8 - (tituloX ? fh + 4 : 0));
			if (plot.Width < 10 || plot.Height < 10) return;

			Func<double, float> px = x => (float)(plot.Left + (x - x0) / (x1 - x0) * plot.Width);
			Func<double, float> py = y => (float)(plot.Bottom - (y - y0) / (y1 - y0) * plot.Height);

			// Y axis: grid and labels.
			pasoY = Espaciar(pasoY, (fh + 2) * (y1 - y0) / plot.Height);
			using (StringFormat derecha = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
			using (StringFormat centro = new StringFormat { Alignment = StringAlignment.Center })
			using (Pen grilla = new Pen(Color.Gainsboro))
			{
				for (double v = Math.Ceiling(y0 / pasoY - 1e-9) * pasoY; v <= y1 + pasoY / 1e6; v += pasoY)
				{
					float y = py(v);
					g.DrawLine(grilla, plot.Left, y, plot.Right, y);
					g.DrawString(Numero(v), f, Brushes.Black, new RectangleF(celda.Left, y - fh, plot.Left - 4 - celda.Left, 2 * fh), derecha);
				}

				// X axis: the points' text labels by position, or numbers.
				double pasoX;
				Func<double, string> rotulo;
				if (texto)
				{
					pasoX = area.AxisX.Interval > 0 ? Math.Max(1, Math.Round(area.AxisX.Interval)) : 1;
					float ancho = 0;
					foreach (string e in etiquetas.Values) ancho = Math.Max(ancho, g.MeasureString(e, f).Width);
					pasoX = Espaciar(pasoX, (ancho + 6) * (x1 - x0) / plot.Width);
					rotulo = x => { string e; return etiquetas.TryGetValue(x, out e) ? e : Numero(x); };
				}
				else
				{
					pasoX = area.AxisX.Interval > 0 ? area.AxisX.Interval : Paso(x1 - x0, 6);
					x0 = Math.Floor(x0 / pasoX) * pasoX;
					x1 = Math.Ceiling(x1 / pasoX) * pasoX;
					float ancho = Math.Max(g.MeasureString(Numero(x0), f).Width, g.MeasureString(Numero(x1), f).Width);
					pasoX = Espaciar(pasoX, (ancho + 6) * (x1 - x0) / plot.Width);
					rotulo = Numero;
				}
				for (double v = texto ? Math.Ceiling(x0) : Math.Ceiling(x0 / pasoX - 1e-9) * pasoX; v <= x1 + pasoX / 1e6; v += pasoX)
				{
					float x = px(v);
					g.DrawLine(grilla, x, plot.Top, x, plot.Bottom);
					g.DrawString(rotulo(v), f, Brushes.Black, new RectangleF(x - 100, plot.Bottom + 3, 200, fh + 2), centro);
				}
				g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
				g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

				if (tituloX)
					g.DrawString(area.AxisX.Title, f, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + fh + 6, plot.Width, fh + 2), centro);
				if (tituloY)
				{
					GraphicsState estado = g.Save();
					g.TranslateTransform(celda.Left + 2, plot.Top + plot.Height / 2f);
					g.RotateTransform(270);
					g.DrawString(area.AxisY.Title, f, Brushes.Black, new RectangleF(-plot.Height / 2f, 0, plot.Height, fh + 2), centro);
					g.Restore(estado);
				}
			}

			// Series: range bands under the lines.
			GraphicsState antes = g.Save();
			g.SetClip(Rectangle.Inflate(plot, 2, 2));
			foreach (Series s in lista) if (s.ChartType == SeriesChartType.Range) DrawRange(g, s, px, py);
			foreach (Series s in lista) if (s.ChartType == SeriesChartType.Line) DrawLine(g, s, px, py, f);
			g.Restore(antes);
		}

		/// <summary>Fills between Y (upper) and Y2 (lower) over each run of non-empty points.</summary>
		private void DrawRange(Graphics g, Series s, Func<double, float> px, Func<double, float> py)
		{
			double[] xs = s.Positions();
			using (SolidBrush b = new SolidBrush(ColorOf(s)))
			{
				foreach (int[] tramo in Tramos(s))
				{
					List<PointF> poli = new List<PointF>();
					for (int i = tramo[0]; i <= tramo[1]; i++) poli.Add(new PointF(px(xs[i]), py(s.Points[i].YValues[0])));
					for (int i = tramo[1]; i >= tramo[0]; i--) poli.Add(new PointF(px(xs[i]), py(s.Points[i].YValues[1])));
					if (poli.Count > 2) g.FillPolygon(b, poli.ToArray());
				}
			}
		}

		/// <summary>Lines through each run of non-empty points, then markers and value labels.</summary>
		private void DrawLine(Graphics g, Series s, Func<double, float> px, Func<double, float> py, Font f)
		{
			double[] xs = s.Positions();
			Color c = ColorOf(s);
			using (Pen p = new Pen(c, Math.Max(1, s.BorderWidth)) { LineJoin = LineJoin.Round })
			using (SolidBrush b = new SolidBrush(c))
			using (StringFormat centro = new StringFormat { Alignment = StringAlignment.Center })
			{
				foreach (int[] tramo in Tramos(s))
				{
					if (tramo[1] == tramo[0]) continue;
					List<PointF> linea = new List<PointF>();
					for (int i = tramo[0]; i <= tramo[1]; i++) linea.Add(new PointF(px(xs[i]), py(s.Points[i].YValues[0])));
					g.DrawLines(p, linea.ToArray());
				}
				for (int i = 0; i < xs.Length; i++)
				{
					DataPoint d = s.Points[i];
					if (d.IsEmpty) continue;
					PointF pt = new PointF(px(xs[i]), py(d.YValues[0]));
					if (s.MarkerStyle == MarkerStyle.Diamond) Diamante(g, b, pt, s.MarkerSize);
					if (s.IsValueShownAsLabel)
						g.DrawString(Numero(d.YValues[0]), f, Brushes.Black, new RectangleF(pt.X - 100, pt.Y - s.MarkerSize / 2f - f.Height - 1, 200, f.Height), centro);
				}
			}
		}

		private static List<int[]> Tramos(Series s)
		{
			List<int[]> tramos = new List<int[]>();
			for (int i = 0; i < s.Points.Count; i++)
			{
				if (s.Points[i].IsEmpty) continue;
				int j = i;
				while (j + 1 < s.Points.Count && !s.Points[j + 1].IsEmpty) j++;
				tramos.Add(new[] { i, j });
				i = j;
			}
			return tramos;
		}
		#endregion
	}
	#endregion
}
