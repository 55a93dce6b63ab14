/*
 * Builds a monthly sales chart for one or more clients. The user works through the Configuración
 * tab in order: pick a chart type, search clients, click a result to enable the filters, then add
 * rows to dataGridView_series (one per client and date range). button_ver_Click turns each queued
 * row into one line series in its own chart area through setGrafico, then applies the legend,
 * title and axis options once with aplicarOpciones. Trend forecasts, moving averages and standard
 * deviation are computed by the chart's DataManipulator from the plotted series. All the code
 * shares chart_grafico and a naming scheme where a row's number suffixes its area name
 * ("chartArea"+n), its main series and every derived series. The plotted series can be exported to
 * CSV or saved as a PNG.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SyviNor
{
	/// <summary>
	/// Single form with two tabs: tabControl1 page 0 holds the step-by-step configuration and page
	/// 1 holds the chart with its save, export and back buttons.
	/// </summary>
	public class G_Grafico3 : Form
	{
		/// <summary>
		/// Designer component container; Dispose(bool) releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set by setGrafico to the table of the most recent series it plotted.
		/// </summary>
		private DataTable datos;

		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel1;
		private Button button_cerrar;
		private Chart chart_grafico;
		private ComboBox comboBox_filtro4;
		private ComboBox comboBox_filtro3;
		private Label label_filtro4;
		private Label label_filtro3;
		private Label label_filtro2;
		private Label label1;
		private ComboBox comboBox_filtro2;
		private Label label_buscar;
		private Button button_buscar;
		private TextBox textBox_filtro;
		private DataGridView dataGridView_resultados;
		private GroupBox groupBox5;
		private ComboBox comboBox_tipoGrafico;
		private Label label6;
		private Label label5;
		private NumericUpDown numericUpDown_intervaloX;
		private CheckBox checkBox_intervaloX;
		private Label label4;
		private Button button_ver;
		private Label label7;
		private Label label8;
		private NumericUpDown numericUpDown_intervaloY;
		private CheckBox checkBox_intervaloY;
		private Label label9;
		private Label label10;
		private ComboBox comboBox_lineaTendencia;
		private CheckBox checkBox_margenError;
		private Button button_agregar;
		private DataGridView dataGridView_series;
		private Button button_quitar;
		private CheckBox checkBox_mostrarValores;
		private Button button_atras;
		private Label label11;
		private NumericUpDown numericUpDown_diasPrediccion;
		private NumericUpDown numericUpDown_MME;
		private CheckBox checkBox_MME;
		private Label label12;
		private NumericUpDown numericUpDown_MMP;
		private CheckBox checkBox_MMP;
		private Label label13;
		private Label label14;
		private NumericUpDown numericUpDown_MMS;
		private CheckBox checkBox_MMS;
		private Label label15;
		private NumericUpDown numericUpDown_DS;
		private CheckBox checkBox_DS;
		private Button button_guardar;
		private Button button_exportar;
		/// <summary>
		/// Columns of dataGridView_series. button_agregar_Click fills them in this order: client
		/// code, name, filter 2, filter 3, filter 4, date from, date to. button_ver_Click later
		/// reads the keys DGV2, DGV6 and DGV7 from the table converted from this grid.
		/// </summary>
		private DataGridViewTextBoxColumn DGV1;
		private DataGridViewTextBoxColumn DGV2;
		private DataGridViewTextBoxColumn DGV3;
		private DataGridViewTextBoxColumn DGV4;
		private DataGridViewTextBoxColumn DGV5;
		private DataGridViewTextBoxColumn DGV6;
		private DataGridViewTextBoxColumn DGV7;
		private Label label_fechaHasta;
		private MaskedTextBox maskedTextBox_fechaHasta;
		private MaskedTextBox maskedTextBox_fechaDesde;
		private Label label_fechaDesde;
		private Button button_centroInformacion;
		private Button button_hoy;
		private GroupBox groupBox2;
		private TabControl tabControl2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private GroupBox groupBox1;
		private GroupBox groupBox3;

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first, because setGUI writes to controls that it creates
		/// and wires.
		/// </summary>
		public G_Grafico3()
		{
			InitializeComponent();

			setGUI();
		}
		#endregion

		#region Setear GUI
		/// <summary>
		/// Setting SelectedIndex to 0 raises the SelectedIndexChanged handlers wired in
		/// InitializeComponent. The chart type resets to its only item, "Ventas Mensuales", and the
		/// trend combo resets to "Ninguna", which disables the forecast options. The interval boxes
		/// start unchecked in the designer, so checking them here raises CheckedChanged and
		/// disables the manual interval inputs.
		/// </summary>
		private void setGUI()
		{
			comboBox_tipoGrafico.SelectedIndex = 0;
			comboBox_lineaTendencia.SelectedIndex = 0;

			checkBox_intervaloX.Checked = true;
			checkBox_intervaloY.Checked = true;

			// The four statistic checkboxes start unchecked and nothing changes them here, so no
			// event would fire. Calling the handlers directly disables their period inputs to
			// match.
			checkBox_MME_CheckedChanged(new Object(), new EventArgs());
			checkBox_MMP_CheckedChanged(new Object(), new EventArgs());
			checkBox_MMS_CheckedChanged(new Object(), new EventArgs());
			checkBox_DS_CheckedChanged(new Object(), new EventArgs());
		}
		#endregion

		#region Limpiar Grafico
		/// <summary>
		/// Empties every chart collection so the next drawing can re-add the same names
		/// ("chartArea1", "Serie 1", "serieMMS1"…) from scratch. Each search, result click and draw
		/// calls this first.
		/// </summary>
		private void limpiarGrafico()
		{
			this.chart_grafico.Series.Clear();
			this.chart_grafico.Legends.Clear();
			this.chart_grafico.ChartAreas.Clear();
			this.chart_grafico.Titles.Clear();
		}
		#endregion

		#region Set Grafico
		/// <summary>
		/// Plots one queued row. With nombreSerie "Serie " and numero_serie "2", it creates area
		/// "chartArea2" and series "Serie 2" with legend text "Serie 2", a newline and the
		/// description. It then adds any derived series whose options are active. The derived
		/// methods rebuild the source name as nombre_serie + number, so both arguments must be
		/// passed unchanged.
		/// </summary>
		private void setGrafico(DataTable dt, string nombreSerie, string numero_serie, string descripcion, string nombreEjeX, string nombreEjeY)
		{
			datos = dt.Clone();
			datos = dt;

			// Every row gets its own chart area, so n queued rows produce n separate plots, each
			// with its own axes, cursors and zoom selection.
			chart_grafico.ChartAreas.Add("chartArea" + numero_serie);
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].AxisX.Title = nombreEjeX;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].AxisY.Title = nombreEjeY;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].AxisY.TextOrientation = TextOrientation.Rotated270;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].CursorX.IsUserEnabled = true;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].CursorX.IsUserSelectionEnabled = true;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].CursorY.IsUserEnabled = true;
			this.chart_grafico.ChartAreas["chartArea" + numero_serie].CursorY.IsUserSelectionEnabled = true;

			chart_grafico.Series.Add(nombreSerie + numero_serie);
			this.chart_grafico.Series[nombreSerie + numero_serie].BorderWidth = 4;
			this.chart_grafico.Series[nombreSerie + numero_serie].ChartType = SeriesChartType.Line;
			this.chart_grafico.Series[nombreSerie + numero_serie].LegendText = nombreSerie + numero_serie + "\n" + descripcion;
			// Point labels follow the "Mostrar Valores" checkbox as it is at drawing time.
			// Changing the checkbox later has no effect until the chart is redrawn.
			this.chart_grafico.Series[nombreSerie + numero_serie].IsValueShownAsLabel = this.checkBox_mostrarValores.Checked;
			this.chart_grafico.Series[nombreSerie + numero_serie].MarkerStyle = MarkerStyle.Diamond;
			this.chart_grafico.Series[nombreSerie + numero_serie].MarkerSize = 12;
			this.chart_grafico.Series[nombreSerie + numero_serie].ChartArea = "chartArea" + numero_serie;

			// Each row's column 1 becomes X and column 0 becomes Y, so the query result must keep
			// that column order.
			foreach (DataRow r in dt.Rows)
			{
				chart_grafico.Series[nombreSerie + numero_serie].Points.AddXY(r[1], r[0]);
			}

			// The combo text is compared to the literal item strings. "Ninguna" skips the trend,
			// and any other item goes to setTendencia.
			if (!comboBox_lineaTendencia.Text.Equals("Ninguna"))
			{
				setTendencia(true, comboBox_lineaTendencia.Text, checkBox_margenError.Checked, nombreSerie, numero_serie);
			}

			// The derived series read Y values from the main series, so they must be added after
			// the points loop above. Each one lands in the same area as its source.
			if (this.checkBox_MMS.Checked)
			{
				setMediaMovilSimple(true, nombreSerie, numero_serie);
			}
			if (this.checkBox_MMP.Checked)
			{
				setMediaMovilPonderada(true, nombreSerie, numero_serie);
			}
			if (this.checkBox_MME.Checked)
			{
				setMediaMovilExponencial(true, nombreSerie, numero_serie);
			}
			if (this.checkBox_DS.Checked)
			{
				setDesviacionEstandar(true, nombreSerie, numero_serie);
			}
		}
		#endregion

		#region Aplicar Opciones
		/// <summary>
		/// Run once after every setGrafico call, so a single legend and title cover all areas and
		/// the interval settings reach every area that exists.
		/// </summary>
		private void aplicarOpciones(string tituloGrafico)
		{
			this.chart_grafico.Legends.Add("leyenda");
			this.chart_grafico.Legends["leyenda"].IsTextAutoFit = true;
			this.chart_grafico.Legends["leyenda"].AutoFitMinFontSize = 6;

			this.chart_grafico.Titles.Add("titulo");
			this.chart_grafico.Titles[0].Text = tituloGrafico;
			this.chart_grafico.Titles[0].Font = new Font("Arial", 16);


			// A checked box means automatic scaling. Unchecked, the NumericUpDown value (minimum
			// 1) becomes a fixed axis interval in every area.
			if (!this.checkBox_intervaloX.Checked)
			{
				setIntervalo("X", (int)this.numericUpDown_intervaloX.Value);
			}
			else
			{
				setIntervalo("LimpiaX", 0);
			}

			if (!this.checkBox_intervaloY.Checked)
			{
				setIntervalo("Y", (int)this.numericUpDown_intervaloY.Value);
			}
			else
			{
				setIntervalo("LimpiaY", 0);
			}
		}
		#endregion

		#region Set Tendencia
		/// <summary>
		/// Adds "serieTendencia"+n and fills it with the Forecasting formula. Example with the
		/// "Lineal" item, 5 prediction intervals and n = "1": parameters "Linear,5,true,true",
		/// input "Serie 1:Y", outputs "serieTendencia1:Y,serieMargen1:Y,serieMargen1:Y2". The
		/// forecast goes to the line series, and the two bounds go to the Range band's Y and Y2.
		/// The Spanish combo items map to Linear, Exponential, Logarithmic and Power.
		/// </summary>
		private void setTendencia(bool activada, string tipo_tendencia, bool margen_tendencia, string nombre_serie, string numero_tendencia)
		{
			try
			{
				if (activada)
				{
					this.chart_grafico.Series.Add("serieTendencia" + numero_tendencia);
					this.chart_grafico.Series["serieTendencia" + numero_tendencia].ChartType = SeriesChartType.Line;
					this.chart_grafico.Series["serieTendencia" + numero_tendencia].BorderWidth = 2;
					this.chart_grafico.Series["serieTendencia" + numero_tendencia].LegendText = ("Línea de Tendencia" + numero_tendencia);
					this.chart_grafico.Series["serieTendencia" + numero_tendencia].ChartArea = "chartArea" + numero_tendencia;

					if (margen_tendencia)
					{
						// Alpha 100 makes the band semi-transparent so the lines behind it stay
						// visible. Its RGB colour is random on every draw.
						Random rnd = new Random();

						this.chart_grafico.Series.Add("serieMargen" + numero_tendencia);
						this.chart_grafico.Series["serieMargen" + numero_tendencia].ChartType = SeriesChartType.Range;
						this.chart_grafico.Series["serieMargen" + numero_tendencia].Color = Color.FromArgb(100,rnd.Next(255),rnd.Next(255),rnd.Next(255));
						this.chart_grafico.Series["serieMargen" + numero_tendencia].LegendText = ("Margen de Error" + numero_tendencia);
						this.chart_grafico.Series["serieMargen" + numero_tendencia].ChartArea = "chartArea" + numero_tendencia;

						// Only the four listed item texts run the formula. Any other text leaves
						// the created series empty.
						if (tipo_tendencia.Equals("Lineal"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Linear," + this.numericUpDown_diasPrediccion.Value + ",true,true",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia +":Y" + ",serieMargen"+numero_tendencia+":Y" + ",serieMargen"+numero_tendencia+":Y2");
						}
						else if (tipo_tendencia.Equals("Exponencial"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Exponential," + this.numericUpDown_diasPrediccion.Value + ",true,true",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y2");
						}
						else if (tipo_tendencia.Equals("Logaritmica"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Logarithmic," + this.numericUpDown_diasPrediccion.Value + ",true,true",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y2");
						}
						else if (tipo_tendencia.Equals("Potencial"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Power," + this.numericUpDown_diasPrediccion.Value + ",true,true",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y" + ",serieMargen" + numero_tendencia + ":Y2");
						}
					}
					else
					{
						// Without a margin, both error flags are false and the two bound outputs
						// are directed to a series named "Margen". That name is the same for every
						// row, and the series is then hidden from the legend.
						if (tipo_tendencia.Equals("Lineal"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Linear," + this.numericUpDown_diasPrediccion.Value + ",false,false",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",Margen,Margen");
						}
						else if (tipo_tendencia.Equals("Exponencial"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Exponential," + this.numericUpDown_diasPrediccion.Value + ",false,false",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",Margen,Margen");
						}
						else if (tipo_tendencia.Equals("Logaritmica"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Logarithmic," + this.numericUpDown_diasPrediccion.Value + ",false,false",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",Margen,Margen");
						}
						else if (tipo_tendencia.Equals("Potencial"))
						{
							this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
								"Power," + this.numericUpDown_diasPrediccion.Value + ",false,false",
								nombre_serie + numero_tendencia + ":Y", "serieTendencia" + numero_tendencia + ":Y" + ",Margen,Margen");
						}
						this.chart_grafico.Series["Margen"].IsVisibleInLegend = false;
					}
				}
			}
			catch {
				throw new Util.S_Excepcion("E", "Error al calcular la línea de tendencia");
			}
		}
		#endregion

		#region Set Intervalo
		/// <summary>
		/// Recognises four values of eje: "X" and "Y" set a fixed interval, while "LimpiaX" and
		/// "LimpiaY" switch back to variable automatic intervals. Any other string changes nothing.
		/// The setting is applied to every existing chart area, so calling this before the areas
		/// exist has no effect.
		/// </summary>
		private void setIntervalo(string eje, int intervalo)
		{
			foreach(ChartArea area in chart_grafico.ChartAreas)
			{
				if (eje.Equals("X"))
				{
					this.chart_grafico.ChartAreas[area.Name].AxisX.Interval = intervalo;
					this.chart_grafico.ChartAreas[area.Name].AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount;
				}
				else if (eje.Equals("Y"))
				{
					this.chart_grafico.ChartAreas[area.Name].AxisY.Interval = intervalo;
					this.chart_grafico.ChartAreas[area.Name].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
				}
				else if (eje.Equals("LimpiaX"))
				{
					this.chart_grafico.ChartAreas[area.Name].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
				}
				else if (eje.Equals("LimpiaY"))
				{
					this.chart_grafico.ChartAreas[area.Name].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
				}
			}
		}
		#endregion

		#region Set Media Móvil Exponencial
		/// <summary>
		/// Adds "serieMME"+n and computes an exponential moving average of the source series' Y.
		/// The period comes from numericUpDown_MME, whose designer minimum and default are 2.
		/// </summary>
		private void setMediaMovilExponencial(bool activada, string nombre_serie, string numero_media)
		{
			try
			{
				if (activada)
				{
					this.chart_grafico.Series.Add("serieMME" + numero_media);
					this.chart_grafico.Series["serieMME" + numero_media].ChartType = SeriesChartType.Line;
					this.chart_grafico.Series["serieMME" + numero_media].BorderWidth = 2;
					this.chart_grafico.Series["serieMME" + numero_media].LegendText = ("Media Móvil Exponencial" + numero_media);
					this.chart_grafico.Series["serieMME" + numero_media].ChartArea = "chartArea" + numero_media;

					this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.ExponentialMovingAverage, this.numericUpDown_MME.Value.ToString(), nombre_serie + numero_media + ":Y",
						"serieMME" + numero_media + ":Y");
				}
			}
			catch
			{
				throw new Util.S_Excepcion("E", "Error al calcular la media móvil exponencial");
			}
		}
		#endregion

		#region Set Media Móvil Ponderada
		/// <summary>
		/// Same pattern as the exponential average, but uses WeightedMovingAverage into
		/// "serieMMP"+n with the period from numericUpDown_MMP (minimum 2).
		/// </summary>
		private void setMediaMovilPonderada(bool activada, string nombre_serie, string numero_media)
		{
			try
			{
				if (activada)
				{
					this.chart_grafico.Series.Add("serieMMP" + numero_media);
					this.chart_grafico.Series["serieMMP" + numero_media].ChartType = SeriesChartType.Line;
					this.chart_grafico.Series["serieMMP" + numero_media].BorderWidth = 2;
					this.chart_grafico.Series["serieMMP" + numero_media].LegendText = ("Media Móvil Ponderada" + numero_media);
					this.chart_grafico.Series["serieMMP" + numero_media].ChartArea = "chartArea" + numero_media;

					this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.WeightedMovingAverage, this.numericUpDown_MMP.Value.ToString(), nombre_serie + numero_media + ":Y",
						"serieMMP" + numero_media + ":Y");
				}
			}
			catch
			{
				throw new Util.S_Excepcion("E", "No se puede calcular la media móvil ponderada.");
			}
		}
		#endregion

		#region Set Media Móvil Simple
		/// <summary>
		/// Simple moving average into "serieMMS"+n with the period from numericUpDown_MMS (minimum
		/// 2). Like the other derived series, it is bound to the source's chart area by the shared
		/// number suffix.
		/// </summary>
		private void setMediaMovilSimple(bool activada, string nombre_serie, string numero_media)
		{
			try
			{
				if (activada)
				{
					this.chart_grafico.Series.Add("serieMMS" + numero_media);
					this.chart_grafico.Series["serieMMS" + numero_media].ChartType = SeriesChartType.Line;
					this.chart_grafico.Series["serieMMS" + numero_media].BorderWidth = 2;
					this.chart_grafico.Series["serieMMS" + numero_media].LegendText = ("Media Móvil Simple" + numero_media);
					this.chart_grafico.Series["serieMMS" + numero_media].ChartArea = "chartArea" + numero_media;

					this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.MovingAverage, this.numericUpDown_MMS.Value.ToString(), nombre_serie + numero_media + ":Y",
						"serieMMS" + numero_media + ":Y");
				}
			}
			catch
			{
				throw new Util.S_Excepcion("E", "No se puede calcular la media móvil simple.");
			}
		}
		#endregion

		#region Set Desviacion Estandar
		/// <summary>
		/// Rolling standard deviation into "serieDS"+n over numericUpDown_DS periods (minimum 2).
		/// Unlike the moving averages, it also shows point labels when "Mostrar Valores" is
		/// checked.
		/// </summary>
		private void setDesviacionEstandar(bool activada, string nombre_serie, string numero_desviacion)
		{
			try
			{
				if (activada)
				{
					this.chart_grafico.Series.Add("serieDS" + numero_desviacion);
					this.chart_grafico.Series["serieDS" + numero_desviacion].ChartType = SeriesChartType.Line;
					this.chart_grafico.Series["serieDS" + numero_desviacion].BorderWidth = 2;
					this.chart_grafico.Series["serieDS" + numero_desviacion].LegendText = ("Desviación Estándar" + numero_desviacion);
					this.chart_grafico.Series["serieDS" + numero_desviacion].IsValueShownAsLabel = this.checkBox_mostrarValores.Checked;
					this.chart_grafico.Series["serieDS" + numero_desviacion].ChartArea = "chartArea" + numero_desviacion;

					this.chart_grafico.DataManipulator.FinancialFormula(FinancialFormula.StandardDeviation, this.numericUpDown_DS.Value.ToString(), nombre_serie + numero_desviacion + ":Y",
						"serieDS" + numero_desviacion + ":Y");
				}
			}
			catch
			{
				throw new Util.S_Excepcion("E", "No se puede calcular la desviación estándar.");
			}
		}
		#endregion

		#region Set Filtros
		/// <summary>
		/// Enables filters 2–4 and the date fields, each with its own label, according to the
		/// flags. It also forces both axis interval boxes back to automatic, which through their
		/// CheckedChanged handlers disables the manual interval inputs.
		/// </summary>
		private void setFiltros(bool filtro1, bool filtro2, bool filtro3, bool filtro4, bool filtroFechas)
		{
			comboBox_filtro2.Enabled = filtro2;
			label_filtro2.Enabled = filtro2;

			comboBox_filtro3.Enabled = filtro3;
			label_filtro3.Enabled = filtro3;

			comboBox_filtro4.Enabled = filtro4;
			label_filtro4.Enabled = filtro4;

			maskedTextBox_fechaDesde.Enabled = filtroFechas;
			maskedTextBox_fechaHasta.Enabled = filtroFechas;
			label_fechaDesde.Enabled = filtroFechas;
			label_fechaHasta.Enabled = filtroFechas;

			this.checkBox_intervaloX.Checked = true;
			this.checkBox_intervaloY.Checked = true;
		}

		#endregion

		#region Comandos

		#region comboBox_tipoGrafico_SelectedIndexChanged
		/// <summary>
		/// Returns the configuration tab to its initial state whenever the chart type changes:
		/// results, queued rows, filter sources and dates are cleared, and groups 1–3 are disabled.
		/// Only "Ventas Mensuales" re-enables the search group. Groups 2 and 3 stay locked until a
		/// result is clicked and a row is added.
		/// </summary>
		private void comboBox_tipoGrafico_SelectedIndexChanged(object sender, EventArgs e)
		{
			dataGridView_resultados.DataSource = null;
			dataGridView_series.Rows.Clear();

			comboBox_filtro2.DataSource = null;
			comboBox_filtro3.DataSource = null;
			comboBox_filtro4.DataSource = null;

			maskedTextBox_fechaDesde.Clear();
			maskedTextBox_fechaHasta.Clear();

			groupBox1.Enabled = false;
			groupBox2.Enabled = false;
			groupBox3.Enabled = false;

			label_filtro2.Text = "Sin Uso";
			label_filtro2.Enabled = false;
			label_filtro3.Text = "Sin Uso";
			label_filtro3.Enabled = false;
			comboBox_filtro3.Enabled = false;
			label_filtro4.Text = "Sin Uso";
			label_filtro4.Enabled = false;
			comboBox_filtro4.Enabled = false;

			// DGV1–DGV5 are hidden and relabelled here. button_buscar_Click later shows DGV2 again
			// as "Cliente", so the queue grid shows the name and the two dates.
			DGV1.HeaderText = "Sin Uso";
			DGV1.Visible = false;
			DGV2.HeaderText = "Sin Uso";
			DGV2.Visible = false;
			DGV3.HeaderText = "Sin Uso";
			DGV3.Visible = false;
			DGV4.HeaderText = "Sin Uso";
			DGV4.Visible = false;
			DGV5.HeaderText = "Sin Uso";
			DGV5.Visible = false;
			DGV6.HeaderText = "Fecha Desde";
			DGV7.HeaderText = "Fecha Hasta";

			if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
			{
				label_buscar.Text = "Buscar Cliente";

				groupBox1.Enabled = true;
			}
			else
			{
				label_buscar.Text = "Buscar";

				groupBox1.Enabled = false;

				label_filtro2.Text = "Sin Uso";

				label_filtro3.Text = "Sin Uso";

				label_filtro4.Text = "Sin Uso";
			}
		}
		#endregion

		#region button_buscar_Click
		/// <summary>
		/// Clears the chart, loads the clients whose search matches the text box into the results
		/// grid, and turns on only the date filters. FillAllCells then runs on the results grid,
		/// whichever branch was taken.
		/// </summary>
		private void button_buscar_Click(object sender, EventArgs e)
		{
			limpiarGrafico();
			 
			if (comboBox_tipoGrafico.Text.Equals(""))
			{
				new Util.S_Excepcion("E", "Seleccione un tipo de gráfico.");
			}
			else if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
			{
				dataGridView_resultados.DataSource = new BD_Cliente().getClientes(textBox_filtro.Text, "Cualquiera", false);

				setFiltros(true, false, false, false, true);

				DGV2.HeaderText = "Cliente";
				DGV2.Visible = true;
				DGV6.HeaderText = "Fecha Desde";
				DGV7.HeaderText = "Fecha Hasta";
			}

			new Util.S_Convertir().FillAllCells(this.dataGridView_resultados, false);
		}
		#endregion

		#region dataGridView_resultados_Click
		/// <summary>
		/// A click on the results clears any drawn chart and unlocks the filter group. It does not
		/// check whether a row was actually selected.
		/// </summary>
		private void dataGridView_resultados_Click(object sender, EventArgs e)
		{
			try
			{
				limpiarGrafico();

				if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
				{
					groupBox2.Enabled = true;
				}
			}
			catch { }
		}
		#endregion

		#region dataGridView_resultados_DoubleClick
		/// <summary>
		/// Calls the add handler directly, so a double-click queues the selected client whether or
		/// not the filter group is enabled.
		/// </summary>
		private void dataGridView_resultados_DoubleClick(object sender, EventArgs e)
		{
			button_agregar_Click(sender, e);
		}
		#endregion

		#region comboBox_filtro3_SelectedIndexChanged
		private void comboBox_filtro3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region button_hoy_Click
		/// <summary>
		/// Writes today's date formatted by the current culture's short date pattern into the
		/// masked "to" field.
		/// </summary>
		private void button_hoy_Click(object sender, EventArgs e)
		{
			this.maskedTextBox_fechaHasta.Text = DateTime.Now.ToShortDateString();
		}
		#endregion

		#region button_agregar_Click
		/// <summary>
		/// Builds a seven-cell row in DGV1–DGV7 order and appends it to the queue. Duplicate
		/// clients are accepted, and each one becomes its own series.
		/// </summary>
		private void button_agregar_Click(object sender, EventArgs e)
		{
			try
			{
				//Agrega las series al dataGridView_series
				DataGridViewRow dr = new DataGridViewRow();
				DataGridViewCell dc = new DataGridViewTextBoxCell();

				if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
				{
					// Uses the row that owns the first selected cell. With no selection, or a
					// missing column, the exception is caught and nothing is added.
					dc.Value = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Cliente"].Value.ToString();
				}
				else
				{
					dc.Value = dataGridView_resultados.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
				}

				dr.Cells.Add(dc);

				dc = new DataGridViewTextBoxCell();

				if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
				{
					dc.Value = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Nombre Fantasía"].Value.ToString();
					
				}
				else
				{
					dc.Value = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells[1].Value.ToString();
				}
				
				dr.Cells.Add(dc);

				dc = new DataGridViewTextBoxCell();
				dc.Value = this.comboBox_filtro2.Text;
				dr.Cells.Add(dc);
				dc = new DataGridViewTextBoxCell();
				dc.Value = this.comboBox_filtro3.Text;
				dr.Cells.Add(dc);
				dc = new DataGridViewTextBoxCell();
				dc.Value = this.comboBox_filtro4.Text;
				dr.Cells.Add(dc);
				dc = new DataGridViewTextBoxCell();
				dc.Value = this.maskedTextBox_fechaDesde.Text;
				dr.Cells.Add(dc);
				dc = new DataGridViewTextBoxCell();
				dc.Value = this.maskedTextBox_fechaHasta.Text;
				dr.Cells.Add(dc);
				this.dataGridView_series.Rows.Add(dr);

				// Unlocks the review group once at least one row has been queued.
				groupBox3.Enabled = true;
			}
			catch { }
		}
		#endregion

		#region button_quitar_Click
		/// <summary>
		/// Removes the grid's current row. If there is no current row, the exception is caught and
		/// the grid is unchanged.
		/// </summary>
		private void button_quitar_Click(object sender, EventArgs e)
		{
			try
			{
				this.dataGridView_series.Rows.RemoveAt(this.dataGridView_series.CurrentRow.Index);
			}
			catch { }
		}
		#endregion

		#region button_ver_Click
		/// <summary>
		/// Redraws the whole chart from the queue and switches to the chart tab. The finally block
		/// restores the cursor even when drawing fails.
		/// </summary>
		private void button_ver_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				limpiarGrafico();

				string titulo_ejex = "", titulo_ejey = "", titulo_grafico = "";

				if (dataGridView_series.Rows.Count <= 0) { 
					throw new Util.S_Excepcion("E", "No ha agregado ningún ítem para graficar.");
				}

				#region Ventas Mensuales
				if (comboBox_tipoGrafico.Text.Equals("Ventas Mensuales"))
				{
					titulo_ejex = "Periodo Mensual";
					titulo_ejey = "Ventas Netas";
					titulo_grafico = "Ventas Mensuales";

					// Each queued row becomes one series. Its 1-based position is the suffix: the
					// second row gives "Serie 2" in "chartArea2". The DGV2 value also serves as
					// the legend description.
					foreach (DataRow dr in (new Util.S_Convertir().DataGridView_a_DataTable(this.dataGridView_series)).Rows)
					{
						setGrafico(new BD_Estadistica().getVentasMensuales(dr["DGV2"].ToString(), dr["DGV6"].ToString(), dr["DGV7"].ToString()), 
							"Serie ", 
							(dr.Table.Rows.IndexOf(dr) + 1).ToString(),
							dr["DGV2"].ToString(),
							titulo_ejex, titulo_ejey);
					}

				}
				#endregion

				// Called after the loop, so the title, legend and intervals apply to every area
				// just created. The tab switch runs only if nothing above threw.
				aplicarOpciones(titulo_grafico);

				//Pasando a Pestaña 2
				tabControl1.SelectTab(1);
			}
			catch { }
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region checkBox_intervaloX_CheckedChanged
		/// <summary>
		/// Checked means automatic, so the "Uno de cada N valores" input and its labels are greyed
		/// out. aplicarOpciones reads the same checkbox when drawing.
		/// </summary>
		private void checkBox_intervaloX_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox_intervaloX.Checked)
			{
				label5.Enabled = false;
				label6.Enabled = false;
				this.numericUpDown_intervaloX.Enabled = false;
			}
			else
			{
				label5.Enabled = true;
				label6.Enabled = true;
				this.numericUpDown_intervaloX.Enabled = true;
			}
		}
		#endregion

		#region checkBox_intervaloY_CheckedChanged
		private void checkBox_intervaloY_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox_intervaloY.Checked)
			{
				label7.Enabled = false;
				label8.Enabled = false;
				this.numericUpDown_intervaloY.Enabled = false;
			}
			else
			{
				label7.Enabled = true;
				label8.Enabled = true;
				this.numericUpDown_intervaloY.Enabled = true;
			}
		}
		#endregion

		#region comboBox_lineaTendencia_SelectedIndexChanged
		/// <summary>
		/// The margin checkbox and the prediction count only matter when a trend type is selected,
		/// so they are disabled for "Ninguna".
		/// </summary>
		private void comboBox_lineaTendencia_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBox_lineaTendencia.Text.Equals("Ninguna"))
			{
				this.checkBox_margenError.Enabled = false;
				this.numericUpDown_diasPrediccion.Enabled = false;
				this.label11.Enabled = false;
			}
			else
			{
				this.checkBox_margenError.Enabled = true;
				this.numericUpDown_diasPrediccion.Enabled = true;
				this.label11.Enabled = true;
			}
		}
		#endregion

		#region button_atras_Click
		private void button_atras_Click(object sender, EventArgs e)
		{
			tabControl1.SelectTab(0);
		}
		#endregion

		#region checkBox_MME_CheckedChanged
		/// <summary>
		/// Each statistic's period input is enabled only while its checkbox is ticked. setGrafico
		/// reads the checkboxes themselves, not these enabled states.
		/// </summary>
		private void checkBox_MME_CheckedChanged(object sender, EventArgs e)
		{
			this.numericUpDown_MME.Enabled = this.checkBox_MME.Checked;
		}

		private void checkBox_MMP_CheckedChanged(object sender, EventArgs e)
		{
			this.numericUpDown_MMP.Enabled = this.checkBox_MMP.Checked;
		}

		private void checkBox_MMS_CheckedChanged(object sender, EventArgs e)
		{
			this.numericUpDown_MMS.Enabled = this.checkBox_MMS.Checked;
		}

		private void checkBox_DS_CheckedChanged(object sender, EventArgs e)
		{
			this.numericUpDown_DS.Enabled = this.checkBox_DS.Checked;
		}
		#endregion

		#region button_cerrar_Click
		/// <summary>
		/// This button is also the form's CancelButton, so pressing Escape reaches this handler as
		/// well.
		/// </summary>
		private void button_cerrar_Click(object sender, EventArgs e)
		{
			base.Dispose();
		}
		#endregion

		#region button_exportar_Click
		private void button_exportar_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				DataTable dt = new DataTable();

				foreach (Series s in chart_grafico.Series)
				{
					// First pass builds the layout. Each series gets one X column and one column
					// per Y value; a Range series has two, so its columns end in Y1 and Y2. Rows
					// are added up to the point count of the longest series.
					dt.Columns.Add(s.LegendText.Replace('\n', ' ') + " Valor X");
					// A Range series such as the margin band has two Y values per point, so it
					// gets two Y columns.
					for (int i = 0; i < s.YValuesPerPoint; i++)
					{
						dt.Columns.Add(s.LegendText.Replace('\n', ' ') + " Valor Y" + (i + 1).ToString());
					}
					while (dt.Rows.Count < s.Points.Count)
					{
						dt.Rows.Add(dt.NewRow());
					}

				}

				foreach (Series s in chart_grafico.Series)
				{
					int j = 0;
					// Second pass fills each series from row 0 in its own columns. With two series
					// of 12 and 17 points the table has 17 rows: rows 0–11 hold the first and rows
					// 0–16 the second.
					foreach (DataPoint dp in s.Points)
					{
						// A point that carries an axis label exports that label as its X value;
						// otherwise its numeric X is written as text.
						if (!dp.AxisLabel.Equals(""))
						{
							dt.Rows[j][s.LegendText.Replace('\n', ' ') + " Valor X"] = dp.AxisLabel;
						}
						else
						{
							dt.Rows[j][s.LegendText.Replace('\n', ' ') + " Valor X"] = dp.XValue.ToString();
						}

						for (int i = 0; i < s.YValuesPerPoint; i++)
						{
							// Each value is stored as a string in a column named after the series'
							// legend text. Two series with the same legend text would produce
							// clashing column names.
							dt.Rows[j][s.LegendText.Replace('\n', ' ') + " Valor Y" + (i + 1).ToString()] = dp.YValues[i].ToString();
						}
						j++;
					}

				}

				// The table is handed to the CSV helper with ";" as separator and a double quote
				// as text qualifier.
				new Util.S_Import_Export_CSV().ExportarCSV(dt, ";", "\"");
			}
			catch { }
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region button_guardar_Click
		/// <summary>
		/// Saves the whole chart control as a PNG. The dialog requires an existing path and asks
		/// before overwriting. Cancelling does nothing, and an error produces an S_Excepcion
		/// carrying the system message.
		/// </summary>
		private void button_guardar_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				SaveFileDialog guardar = new SaveFileDialog();
				guardar.CheckPathExists = true;
				guardar.OverwritePrompt = true;
				guardar.Filter = "Archivo PNG (*.png)|*.png";

				if (guardar.ShowDialog(this) == DialogResult.OK)
				{
					this.chart_grafico.SaveImage(guardar.FileName, ChartImageFormat.Png);
				}
			}
			catch (Exception ex)
			{
				new Util.S_Excepcion("E", "No se pudo guardar la imagen del gráfico.\n" + ex.Message);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region button_centroInformacion_Click
		/// <summary>
		/// Opens a new, non-modal G_CentroBusquedas window on every click.
		/// </summary>
		private void button_centroInformacion_Click(object sender, EventArgs e)
		{
			new G_CentroBusquedas().Show();
		}
		#endregion
		#endregion

		#region Dispose
		/// <summary>
		/// Releases the designer container when disposing, then lets Form release the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout that the logic relies on: the only chart type item is "Ventas
		/// Mensuales", the trend items are exactly the strings compared in setTendencia, the margin
		/// checkbox starts checked, and the numeric minimums are 1 for intervals, 2 for periods and
		/// 5 for prediction. AcceptButton makes Enter run the search.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.dataGridView_series = new System.Windows.Forms.DataGridView();
			this.DGV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DGV7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button_quitar = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.numericUpDown_DS = new System.Windows.Forms.NumericUpDown();
			this.checkBox_DS = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.numericUpDown_MMS = new System.Windows.Forms.NumericUpDown();
			this.checkBox_MMS = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.numericUpDown_MMP = new System.Windows.Forms.NumericUpDown();
			this.checkBox_MMP = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.checkBox_MME = new System.Windows.Forms.CheckBox();
			this.numericUpDown_MME = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDown_diasPrediccion = new System.Windows.Forms.NumericUpDown();
			this.checkBox_mostrarValores = new System.Windows.Forms.CheckBox();
			this.checkBox_margenError = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox_lineaTendencia = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown_intervaloY = new System.Windows.Forms.NumericUpDown();
			this.checkBox_intervaloY = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown_intervaloX = new System.Windows.Forms.NumericUpDown();
			this.checkBox_intervaloX = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.button_ver = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label_buscar = new System.Windows.Forms.Label();
			this.textBox_filtro = new System.Windows.Forms.TextBox();
			this.button_buscar = new System.Windows.Forms.Button();
			this.dataGridView_resultados = new System.Windows.Forms.DataGridView();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBox_filtro2 = new System.Windows.Forms.ComboBox();
			this.label_filtro2 = new System.Windows.Forms.Label();
			this.label_filtro3 = new System.Windows.Forms.Label();
			this.button_hoy = new System.Windows.Forms.Button();
			this.label_filtro4 = new System.Windows.Forms.Label();
			this.label_fechaHasta = new System.Windows.Forms.Label();
			this.comboBox_filtro3 = new System.Windows.Forms.ComboBox();
			this.maskedTextBox_fechaHasta = new System.Windows.Forms.MaskedTextBox();
			this.comboBox_filtro4 = new System.Windows.Forms.ComboBox();
			this.maskedTextBox_fechaDesde = new System.Windows.Forms.MaskedTextBox();
			this.button_agregar = new System.Windows.Forms.Button();
			this.label_fechaDesde = new System.Windows.Forms.Label();
			this.comboBox_tipoGrafico = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.button_guardar = new System.Windows.Forms.Button();
			this.button_exportar = new System.Windows.Forms.Button();
			this.button_atras = new System.Windows.Forms.Button();
			this.chart_grafico = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button_centroInformacion = new System.Windows.Forms.Button();
			this.button_cerrar = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_series)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MMP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MME)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_diasPrediccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_intervaloY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_intervaloX)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultados)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart_grafico)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(970, 675);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.comboBox_tipoGrafico);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(962, 649);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Configuración";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tabControl2);
			this.groupBox3.Controls.Add(this.button_ver);
			this.groupBox3.Location = new System.Drawing.Point(6, 360);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(950, 283);
			this.groupBox3.TabIndex = 85;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "4. Revise los ítems a graficar y sus opciones, para ver el gráfico haga click en \"Ver Gráfico\"";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Location = new System.Drawing.Point(6, 19);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(938, 229);
			this.tabControl2.TabIndex = 82;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.dataGridView_series);
			this.tabPage3.Controls.Add(this.button_quitar);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(930, 203);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Ítems a graficar";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// dataGridView_series
			// 
			this.dataGridView_series.AllowUserToAddRows = false;
			this.dataGridView_series.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView_series.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_series.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DGV1,
			this.DGV2,
			this.DGV3,
			this.DGV4,
			this.DGV5,
			this.DGV6,
			this.DGV7});
			this.dataGridView_series.Location = new System.Drawing.Point(6, 6);
			this.dataGridView_series.MultiSelect = false;
			this.dataGridView_series.Name = "dataGridView_series";
			this.dataGridView_series.ReadOnly = true;
			this.dataGridView_series.Size = new System.Drawing.Size(837, 183);
			this.dataGridView_series.TabIndex = 11;
			// 
			// DGV1
			// 
			this.DGV1.HeaderText = "Valor1";
			this.DGV1.Name = "DGV1";
			this.DGV1.ReadOnly = true;
			// 
			// DGV2
			// 
			this.DGV2.HeaderText = "Descripción";
			this.DGV2.Name = "DGV2";
			this.DGV2.ReadOnly = true;
			// 
			// DGV3
			// 
			this.DGV3.HeaderText = "Valor3";
			this.DGV3.Name = "DGV3";
			this.DGV3.ReadOnly = true;
			// 
			// DGV4
			// 
			this.DGV4.HeaderText = "Valor4";
			this.DGV4.Name = "DGV4";
			this.DGV4.ReadOnly = true;
			// 
			// DGV5
			// 
			this.DGV5.HeaderText = "Valor5";
			this.DGV5.Name = "DGV5";
			this.DGV5.ReadOnly = true;
			// 
			// DGV6
			// 
			this.DGV6.HeaderText = "Valor6";
			this.DGV6.Name = "DGV6";
			this.DGV6.ReadOnly = true;
			// 
			// DGV7
			// 
			this.DGV7.HeaderText = "Valor7";
			this.DGV7.Name = "DGV7";
			this.DGV7.ReadOnly = true;
			// 
			// button_quitar
			// 
			this.button_quitar.Image = global::SyviNor.Properties.Resources.minus;
			this.button_quitar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_quitar.Location = new System.Drawing.Point(849, 6);
			this.button_quitar.Name = "button_quitar";
			this.button_quitar.Size = new System.Drawing.Size(75, 23);
			this.button_quitar.TabIndex = 10;
			this.button_quitar.Text = "Quitar   ";
			this.button_quitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_quitar.UseVisualStyleBackColor = true;
			this.button_quitar.Click += new System.EventHandler(this.button_quitar_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox5);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(930, 203);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Opciones";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.numericUpDown_DS);
			this.groupBox5.Controls.Add(this.checkBox_DS);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.numericUpDown_MMS);
			this.groupBox5.Controls.Add(this.checkBox_MMS);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.numericUpDown_MMP);
			this.groupBox5.Controls.Add(this.checkBox_MMP);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.checkBox_MME);
			this.groupBox5.Controls.Add(this.numericUpDown_MME);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.numericUpDown_diasPrediccion);
			this.groupBox5.Controls.Add(this.checkBox_mostrarValores);
			this.groupBox5.Controls.Add(this.checkBox_margenError);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.comboBox_lineaTendencia);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.numericUpDown_intervaloY);
			this.groupBox5.Controls.Add(this.checkBox_intervaloY);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.numericUpDown_intervaloX);
			this.groupBox5.Controls.Add(this.checkBox_intervaloX);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Location = new System.Drawing.Point(6, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(918, 194);
			this.groupBox5.TabIndex = 69;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Seleccione las opciones (Aplica a todos los ítems)";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(644, 50);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 13);
			this.label15.TabIndex = 30;
			this.label15.Text = "Períodos:";
			// 
			// numericUpDown_DS
			// 
			this.numericUpDown_DS.Location = new System.Drawing.Point(703, 48);
			this.numericUpDown_DS.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown_DS.Name = "numericUpDown_DS";
			this.numericUpDown_DS.Size = new System.Drawing.Size(39, 20);
			this.numericUpDown_DS.TabIndex = 27;
			this.numericUpDown_DS.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			// 
			// checkBox_DS
			// 
			this.checkBox_DS.AutoSize = true;
			this.checkBox_DS.Location = new System.Drawing.Point(593, 25);
			this.checkBox_DS.Name = "checkBox_DS";
			this.checkBox_DS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_DS.Size = new System.Drawing.Size(124, 17);
			this.checkBox_DS.TabIndex = 26;
			this.checkBox_DS.Text = "Desviación Estándar";
			this.checkBox_DS.UseVisualStyleBackColor = true;
			this.checkBox_DS.CheckedChanged += new System.EventHandler(this.checkBox_DS_CheckedChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(377, 73);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "Períodos:";
			// 
			// numericUpDown_MMS
			// 
			this.numericUpDown_MMS.Location = new System.Drawing.Point(436, 71);
			this.numericUpDown_MMS.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown_MMS.Name = "numericUpDown_MMS";
			this.numericUpDown_MMS.Size = new System.Drawing.Size(39, 20);
			this.numericUpDown_MMS.TabIndex = 21;
			this.numericUpDown_MMS.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			// 
			// checkBox_MMS
			// 
			this.checkBox_MMS.AutoSize = true;
			this.checkBox_MMS.Location = new System.Drawing.Point(337, 48);
			this.checkBox_MMS.Name = "checkBox_MMS";
			this.checkBox_MMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_MMS.Size = new System.Drawing.Size(117, 17);
			this.checkBox_MMS.TabIndex = 20;
			this.checkBox_MMS.Text = "Media Móvil Simple";
			this.checkBox_MMS.UseVisualStyleBackColor = true;
			this.checkBox_MMS.CheckedChanged += new System.EventHandler(this.checkBox_MMS_CheckedChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(402, 124);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 13);
			this.label13.TabIndex = 23;
			this.label13.Text = "Períodos:";
			// 
			// numericUpDown_MMP
			// 
			this.numericUpDown_MMP.Location = new System.Drawing.Point(461, 120);
			this.numericUpDown_MMP.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown_MMP.Name = "numericUpDown_MMP";
			this.numericUpDown_MMP.Size = new System.Drawing.Size(39, 20);
			this.numericUpDown_MMP.TabIndex = 23;
			this.numericUpDown_MMP.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			// 
			// checkBox_MMP
			// 
			this.checkBox_MMP.AutoSize = true;
			this.checkBox_MMP.Location = new System.Drawing.Point(337, 97);
			this.checkBox_MMP.Name = "checkBox_MMP";
			this.checkBox_MMP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_MMP.Size = new System.Drawing.Size(138, 17);
			this.checkBox_MMP.TabIndex = 22;
			this.checkBox_MMP.Text = "Media Móvil Ponderada";
			this.checkBox_MMP.UseVisualStyleBackColor = true;
			this.checkBox_MMP.CheckedChanged += new System.EventHandler(this.checkBox_MMP_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(402, 171);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 13);
			this.label12.TabIndex = 18;
			this.label12.Text = "Períodos:";
			// 
			// checkBox_MME
			// 
			this.checkBox_MME.AutoSize = true;
			this.checkBox_MME.Location = new System.Drawing.Point(337, 146);
			this.checkBox_MME.Name = "checkBox_MME";
			this.checkBox_MME.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_MME.Size = new System.Drawing.Size(144, 17);
			this.checkBox_MME.TabIndex = 24;
			this.checkBox_MME.Text = "Media Móvil Exponencial";
			this.checkBox_MME.UseVisualStyleBackColor = true;
			this.checkBox_MME.CheckedChanged += new System.EventHandler(this.checkBox_MME_CheckedChanged);
			// 
			// numericUpDown_MME
			// 
			this.numericUpDown_MME.Location = new System.Drawing.Point(461, 169);
			this.numericUpDown_MME.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown_MME.Name = "numericUpDown_MME";
			this.numericUpDown_MME.Size = new System.Drawing.Size(39, 20);
			this.numericUpDown_MME.TabIndex = 25;
			this.numericUpDown_MME.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(197, 170);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(119, 13);
			this.label11.TabIndex = 15;
			this.label11.Text = "intervalos de predicción";
			// 
			// numericUpDown_diasPrediccion
			// 
			this.numericUpDown_diasPrediccion.Location = new System.Drawing.Point(141, 168);
			this.numericUpDown_diasPrediccion.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numericUpDown_diasPrediccion.Name = "numericUpDown_diasPrediccion";
			this.numericUpDown_diasPrediccion.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown_diasPrediccion.TabIndex = 18;
			this.numericUpDown_diasPrediccion.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// 
			// checkBox_mostrarValores
			// 
			this.checkBox_mostrarValores.AutoSize = true;
			this.checkBox_mostrarValores.Location = new System.Drawing.Point(337, 25);
			this.checkBox_mostrarValores.Name = "checkBox_mostrarValores";
			this.checkBox_mostrarValores.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox_mostrarValores.Size = new System.Drawing.Size(181, 17);
			this.checkBox_mostrarValores.TabIndex = 19;
			this.checkBox_mostrarValores.Text = "Mostrar Valores Y de cada punto";
			this.checkBox_mostrarValores.UseVisualStyleBackColor = true;
			// 
			// checkBox_margenError
			// 
			this.checkBox_margenError.AutoSize = true;
			this.checkBox_margenError.Checked = true;
			this.checkBox_margenError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_margenError.Location = new System.Drawing.Point(141, 145);
			this.checkBox_margenError.Name = "checkBox_margenError";
			this.checkBox_margenError.Size = new System.Drawing.Size(140, 17);
			this.checkBox_margenError.TabIndex = 17;
			this.checkBox_margenError.Text = "Mostrar Margen de Error";
			this.checkBox_margenError.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 121);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(107, 13);
			this.label10.TabIndex = 11;
			this.label10.Text = "Línea de Tendencia:";
			// 
			// comboBox_lineaTendencia
			// 
			this.comboBox_lineaTendencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_lineaTendencia.FormattingEnabled = true;
			this.comboBox_lineaTendencia.Items.AddRange(new object[] {
			"Ninguna",
			"Lineal",
			"Exponencial",
			"Logaritmica",
			"Potencial"});
			this.comboBox_lineaTendencia.Location = new System.Drawing.Point(141, 118);
			this.comboBox_lineaTendencia.Name = "comboBox_lineaTendencia";
			this.comboBox_lineaTendencia.Size = new System.Drawing.Size(121, 21);
			this.comboBox_lineaTendencia.TabIndex = 16;
			this.comboBox_lineaTendencia.SelectedIndexChanged += new System.EventHandler(this.comboBox_lineaTendencia_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(252, 94);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 9;
			this.label7.Text = "valores";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(138, 94);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(69, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Uno de cada";
			// 
			// numericUpDown_intervaloY
			// 
			this.numericUpDown_intervaloY.Location = new System.Drawing.Point(209, 92);
			this.numericUpDown_intervaloY.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_intervaloY.Name = "numericUpDown_intervaloY";
			this.numericUpDown_intervaloY.Size = new System.Drawing.Size(37, 20);
			this.numericUpDown_intervaloY.TabIndex = 15;
			this.numericUpDown_intervaloY.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// checkBox_intervaloY
			// 
			this.checkBox_intervaloY.AutoSize = true;
			this.checkBox_intervaloY.Location = new System.Drawing.Point(141, 69);
			this.checkBox_intervaloY.Name = "checkBox_intervaloY";
			this.checkBox_intervaloY.Size = new System.Drawing.Size(79, 17);
			this.checkBox_intervaloY.TabIndex = 14;
			this.checkBox_intervaloY.Text = "Automático";
			this.checkBox_intervaloY.UseVisualStyleBackColor = true;
			this.checkBox_intervaloY.CheckedChanged += new System.EventHandler(this.checkBox_intervaloY_CheckedChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 70);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(123, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Escala de Valores Eje Y:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(252, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "valores";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(138, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Uno de cada";
			// 
			// numericUpDown_intervaloX
			// 
			this.numericUpDown_intervaloX.Location = new System.Drawing.Point(209, 43);
			this.numericUpDown_intervaloX.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_intervaloX.Name = "numericUpDown_intervaloX";
			this.numericUpDown_intervaloX.Size = new System.Drawing.Size(37, 20);
			this.numericUpDown_intervaloX.TabIndex = 13;
			this.numericUpDown_intervaloX.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// checkBox_intervaloX
			// 
			this.checkBox_intervaloX.AutoSize = true;
			this.checkBox_intervaloX.Location = new System.Drawing.Point(141, 25);
			this.checkBox_intervaloX.Name = "checkBox_intervaloX";
			this.checkBox_intervaloX.Size = new System.Drawing.Size(79, 17);
			this.checkBox_intervaloX.TabIndex = 12;
			this.checkBox_intervaloX.Text = "Automático";
			this.checkBox_intervaloX.UseVisualStyleBackColor = true;
			this.checkBox_intervaloX.CheckedChanged += new System.EventHandler(this.checkBox_intervaloX_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(123, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Escala de Valores Eje X:";
			// 
			// button_ver
			// 
			this.button_ver.Image = global::SyviNor.Properties.Resources.eye;
			this.button_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_ver.Location = new System.Drawing.Point(861, 254);
			this.button_ver.Name = "button_ver";
			this.button_ver.Size = new System.Drawing.Size(83, 23);
			this.button_ver.TabIndex = 28;
			this.button_ver.Text = "Ver Gráfico";
			this.button_ver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_ver.UseVisualStyleBackColor = true;
			this.button_ver.Click += new System.EventHandler(this.button_ver_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label_buscar);
			this.groupBox1.Controls.Add(this.textBox_filtro);
			this.groupBox1.Controls.Add(this.button_buscar);
			this.groupBox1.Controls.Add(this.dataGridView_resultados);
			this.groupBox1.Location = new System.Drawing.Point(6, 38);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(950, 230);
			this.groupBox1.TabIndex = 84;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "2. Busque un ítem y seleccionelo";
			// 
			// label_buscar
			// 
			this.label_buscar.AutoSize = true;
			this.label_buscar.Location = new System.Drawing.Point(6, 19);
			this.label_buscar.Name = "label_buscar";
			this.label_buscar.Size = new System.Drawing.Size(43, 13);
			this.label_buscar.TabIndex = 68;
			this.label_buscar.Text = "Buscar:";
			// 
			// textBox_filtro
			// 
			this.textBox_filtro.Location = new System.Drawing.Point(122, 14);
			this.textBox_filtro.Name = "textBox_filtro";
			this.textBox_filtro.Size = new System.Drawing.Size(186, 20);
			this.textBox_filtro.TabIndex = 1;
			// 
			// button_buscar
			// 
			this.button_buscar.Image = global::SyviNor.Properties.Resources.find;
			this.button_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_buscar.Location = new System.Drawing.Point(314, 14);
			this.button_buscar.Name = "button_buscar";
			this.button_buscar.Size = new System.Drawing.Size(75, 23);
			this.button_buscar.TabIndex = 2;
			this.button_buscar.Text = "Buscar   ";
			this.button_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_buscar.UseVisualStyleBackColor = true;
			this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
			// 
			// dataGridView_resultados
			// 
			this.dataGridView_resultados.AllowUserToAddRows = false;
			this.dataGridView_resultados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_resultados.Location = new System.Drawing.Point(6, 43);
			this.dataGridView_resultados.Name = "dataGridView_resultados";
			this.dataGridView_resultados.ReadOnly = true;
			this.dataGridView_resultados.Size = new System.Drawing.Size(938, 181);
			this.dataGridView_resultados.StandardTab = true;
			this.dataGridView_resultados.TabIndex = 3;
			this.dataGridView_resultados.Click += new System.EventHandler(this.dataGridView_resultados_Click);
			this.dataGridView_resultados.DoubleClick += new System.EventHandler(this.dataGridView_resultados_DoubleClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.comboBox_filtro2);
			this.groupBox2.Controls.Add(this.label_filtro2);
			this.groupBox2.Controls.Add(this.label_filtro3);
			this.groupBox2.Controls.Add(this.button_hoy);
			this.groupBox2.Controls.Add(this.label_filtro4);
			this.groupBox2.Controls.Add(this.label_fechaHasta);
			this.groupBox2.Controls.Add(this.comboBox_filtro3);
			this.groupBox2.Controls.Add(this.maskedTextBox_fechaHasta);
			this.groupBox2.Controls.Add(this.comboBox_filtro4);
			this.groupBox2.Controls.Add(this.maskedTextBox_fechaDesde);
			this.groupBox2.Controls.Add(this.button_agregar);
			this.groupBox2.Controls.Add(this.label_fechaDesde);
			this.groupBox2.Location = new System.Drawing.Point(6, 274);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(950, 80);
			this.groupBox2.TabIndex = 83;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "3. Configure los filtros y haga click en \"Agregar\"";
			// 
			// comboBox_filtro2
			// 
			this.comboBox_filtro2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_filtro2.DropDownWidth = 150;
			this.comboBox_filtro2.FormattingEnabled = true;
			this.comboBox_filtro2.Location = new System.Drawing.Point(135, 19);
			this.comboBox_filtro2.Name = "comboBox_filtro2";
			this.comboBox_filtro2.Size = new System.Drawing.Size(121, 21);
			this.comboBox_filtro2.TabIndex = 4;
			// 
			// label_filtro2
			// 
			this.label_filtro2.AutoSize = true;
			this.label_filtro2.Location = new System.Drawing.Point(10, 22);
			this.label_filtro2.Name = "label_filtro2";
			this.label_filtro2.Size = new System.Drawing.Size(38, 13);
			this.label_filtro2.TabIndex = 57;
			this.label_filtro2.Text = "Filtro 2";
			// 
			// label_filtro3
			// 
			this.label_filtro3.AutoSize = true;
			this.label_filtro3.Location = new System.Drawing.Point(288, 23);
			this.label_filtro3.Name = "label_filtro3";
			this.label_filtro3.Size = new System.Drawing.Size(38, 13);
			this.label_filtro3.TabIndex = 59;
			this.label_filtro3.Text = "Filtro 3";
			// 
			// button_hoy
			// 
			this.button_hoy.Location = new System.Drawing.Point(723, 44);
			this.button_hoy.Name = "button_hoy";
			this.button_hoy.Size = new System.Drawing.Size(35, 23);
			this.button_hoy.TabIndex = 80;
			this.button_hoy.TabStop = false;
			this.button_hoy.Text = "Hoy";
			this.button_hoy.UseVisualStyleBackColor = true;
			this.button_hoy.Click += new System.EventHandler(this.button_hoy_Click);
			// 
			// label_filtro4
			// 
			this.label_filtro4.AutoSize = true;
			this.label_filtro4.Location = new System.Drawing.Point(288, 49);
			this.label_filtro4.Name = "label_filtro4";
			this.label_filtro4.Size = new System.Drawing.Size(38, 13);
			this.label_filtro4.TabIndex = 60;
			this.label_filtro4.Text = "Filtro 4";
			// 
			// label_fechaHasta
			// 
			this.label_fechaHasta.AutoSize = true;
			this.label_fechaHasta.Location = new System.Drawing.Point(541, 49);
			this.label_fechaHasta.Name = "label_fechaHasta";
			this.label_fechaHasta.Size = new System.Drawing.Size(69, 13);
			this.label_fechaHasta.TabIndex = 79;
			this.label_fechaHasta.Text = "Fecha hasta:";
			// 
			// comboBox_filtro3
			// 
			this.comboBox_filtro3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_filtro3.FormattingEnabled = true;
			this.comboBox_filtro3.Location = new System.Drawing.Point(389, 19);
			this.comboBox_filtro3.Name = "comboBox_filtro3";
			this.comboBox_filtro3.Size = new System.Drawing.Size(121, 21);
			this.comboBox_filtro3.TabIndex = 5;
			this.comboBox_filtro3.SelectedIndexChanged += new System.EventHandler(this.comboBox_filtro3_SelectedIndexChanged);
			// 
			// maskedTextBox_fechaHasta
			// 
			this.maskedTextBox_fechaHasta.Location = new System.Drawing.Point(619, 46);
			this.maskedTextBox_fechaHasta.Mask = "00/00/0000";
			this.maskedTextBox_fechaHasta.Name = "maskedTextBox_fechaHasta";
			this.maskedTextBox_fechaHasta.Size = new System.Drawing.Size(100, 20);
			this.maskedTextBox_fechaHasta.TabIndex = 8;
			this.maskedTextBox_fechaHasta.ValidatingType = typeof(System.DateTime);
			// 
			// comboBox_filtro4
			// 
			this.comboBox_filtro4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_filtro4.DropDownWidth = 150;
			this.comboBox_filtro4.FormattingEnabled = true;
			this.comboBox_filtro4.Location = new System.Drawing.Point(389, 46);
			this.comboBox_filtro4.Name = "comboBox_filtro4";
			this.comboBox_filtro4.Size = new System.Drawing.Size(121, 21);
			this.comboBox_filtro4.TabIndex = 6;
			// 
			// maskedTextBox_fechaDesde
			// 
			this.maskedTextBox_fechaDesde.Location = new System.Drawing.Point(619, 19);
			this.maskedTextBox_fechaDesde.Mask = "00/00/0000";
			this.maskedTextBox_fechaDesde.Name = "maskedTextBox_fechaDesde";
			this.maskedTextBox_fechaDesde.Size = new System.Drawing.Size(100, 20);
			this.maskedTextBox_fechaDesde.TabIndex = 7;
			this.maskedTextBox_fechaDesde.ValidatingType = typeof(System.DateTime);
			// 
			// button_agregar
			// 
			this.button_agregar.Image = global::SyviNor.Properties.Resources.arrow_down;
			this.button_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_agregar.Location = new System.Drawing.Point(778, 44);
			this.button_agregar.Name = "button_agregar";
			this.button_agregar.Size = new System.Drawing.Size(75, 23);
			this.button_agregar.TabIndex = 9;
			this.button_agregar.Text = "Agregar  ";
			this.button_agregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_agregar.UseVisualStyleBackColor = true;
			this.button_agregar.Click += new System.EventHandler(this.button_agregar_Click);
			// 
			// label_fechaDesde
			// 
			this.label_fechaDesde.AutoSize = true;
			this.label_fechaDesde.Location = new System.Drawing.Point(541, 23);
			this.label_fechaDesde.Name = "label_fechaDesde";
			this.label_fechaDesde.Size = new System.Drawing.Size(72, 13);
			this.label_fechaDesde.TabIndex = 76;
			this.label_fechaDesde.Text = "Fecha desde:";
			// 
			// comboBox_tipoGrafico
			// 
			this.comboBox_tipoGrafico.AutoCompleteCustomSource.AddRange(new string[] {
			"Precio Unitario vs Tiempo",
			"Pagos vs Tiempo",
			"Precio Unitario vs Cantidad",
			"Precio Unitario ponderado vs Periodo",
			"Precio Ponderado vs Proveedor",
			"Mis Compras en este Periodo"});
			this.comboBox_tipoGrafico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_tipoGrafico.DropDownWidth = 250;
			this.comboBox_tipoGrafico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_tipoGrafico.FormattingEnabled = true;
			this.comboBox_tipoGrafico.Items.AddRange(new object[] {
			"Ventas Mensuales"});
			this.comboBox_tipoGrafico.Location = new System.Drawing.Point(137, 9);
			this.comboBox_tipoGrafico.MaxDropDownItems = 20;
			this.comboBox_tipoGrafico.Name = "comboBox_tipoGrafico";
			this.comboBox_tipoGrafico.Size = new System.Drawing.Size(186, 23);
			this.comboBox_tipoGrafico.TabIndex = 0;
			this.comboBox_tipoGrafico.SelectedIndexChanged += new System.EventHandler(this.comboBox_tipoGrafico_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 13);
			this.label1.TabIndex = 58;
			this.label1.Text = "1. Seleccione un gráfico:";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.button_guardar);
			this.tabPage2.Controls.Add(this.button_exportar);
			this.tabPage2.Controls.Add(this.button_atras);
			this.tabPage2.Controls.Add(this.chart_grafico);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(962, 649);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Gráfico";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// button_guardar
			// 
			this.button_guardar.Image = global::SyviNor.Properties.Resources.disk;
			this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_guardar.Location = new System.Drawing.Point(688, 620);
			this.button_guardar.Name = "button_guardar";
			this.button_guardar.Size = new System.Drawing.Size(75, 23);
			this.button_guardar.TabIndex = 9;
			this.button_guardar.Text = "Guardar ";
			this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_guardar.UseVisualStyleBackColor = true;
			this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
			// 
			// button_exportar
			// 
			this.button_exportar.Image = global::SyviNor.Properties.Resources.LO_16_icon;
			this.button_exportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_exportar.Location = new System.Drawing.Point(769, 620);
			this.button_exportar.Name = "button_exportar";
			this.button_exportar.Size = new System.Drawing.Size(75, 23);
			this.button_exportar.TabIndex = 8;
			this.button_exportar.Text = "Exportar ";
			this.button_exportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_exportar.UseVisualStyleBackColor = true;
			this.button_exportar.Click += new System.EventHandler(this.button_exportar_Click);
			// 
			// button_atras
			// 
			this.button_atras.Image = global::SyviNor.Properties.Resources.arrow_left;
			this.button_atras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_atras.Location = new System.Drawing.Point(850, 620);
			this.button_atras.Name = "button_atras";
			this.button_atras.Size = new System.Drawing.Size(106, 23);
			this.button_atras.TabIndex = 5;
			this.button_atras.Text = "Volver a Config.";
			this.button_atras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_atras.UseVisualStyleBackColor = true;
			this.button_atras.Click += new System.EventHandler(this.button_atras_Click);
			// 
			// chart_grafico
			// 
			this.chart_grafico.Location = new System.Drawing.Point(6, 6);
			this.chart_grafico.Name = "chart_grafico";
			this.chart_grafico.Size = new System.Drawing.Size(950, 637);
			this.chart_grafico.TabIndex = 0;
			this.chart_grafico.Text = "chart1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button_centroInformacion);
			this.panel1.Controls.Add(this.button_cerrar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 693);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(994, 29);
			this.panel1.TabIndex = 46;
			// 
			// button_centroInformacion
			// 
			this.button_centroInformacion.Image = global::SyviNor.Properties.Resources.exclamation;
			this.button_centroInformacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_centroInformacion.Location = new System.Drawing.Point(12, 3);
			this.button_centroInformacion.Name = "button_centroInformacion";
			this.button_centroInformacion.Size = new System.Drawing.Size(156, 23);
			this.button_centroInformacion.TabIndex = 30;
			this.button_centroInformacion.Text = "Ir al Centro de Información";
			this.button_centroInformacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_centroInformacion.UseVisualStyleBackColor = true;
			this.button_centroInformacion.Click += new System.EventHandler(this.button_centroInformacion_Click);
			// 
			// button_cerrar
			// 
			this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
			this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_cerrar.Location = new System.Drawing.Point(907, 3);
			this.button_cerrar.Name = "button_cerrar";
			this.button_cerrar.Size = new System.Drawing.Size(75, 23);
			this.button_cerrar.TabIndex = 29;
			this.button_cerrar.Text = "Cerrar   ";
			this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_cerrar.UseVisualStyleBackColor = true;
			this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
			// 
			// G_Grafico3
			// 
			this.AcceptButton = this.button_buscar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.button_cerrar;
			this.ClientSize = new System.Drawing.Size(994, 722);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "G_Grafico3";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Estadísticas";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_series)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MMP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MME)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_diasPrediccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_intervaloY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_intervaloX)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultados)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chart_grafico)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
