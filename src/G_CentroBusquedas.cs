/*
 * Runs the search window: the user picks a query type, then searches either by one keyword (quick
 * tab) or by up to three column/operator/value conditions plus an optional date range (advanced
 * tab). Picking a query type loads that query's column names into the selector combos and clears
 * all inputs and results. Both search buttons go through doBusqueda, which calls the matching BD_
 * data class; the advanced path first builds a filter string in getFiltroAvanzado. Double-clicking
 * a result row reads a code column by header name and opens the matching detail dialog. All shared
 * state lives in the form's controls, and the text of comboBox_consulta is the key that every
 * handler branches on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SyviNor.Properties;
using Util;

namespace SyviNor
{
    public partial class G_CentroBusquedas : Form
    {
        /// <summary>
        /// Sets the starting state: date controls disabled, and the date checkbox and both search
        /// tabs locked until a query type is chosen in comboBox_consulta_SelectedIndexChanged.
        /// </summary>
        public G_CentroBusquedas()
        {
            InitializeComponent();
            // The handler ignores its arguments, so dummy ones are enough; with the box unchecked
            // it disables the date combo and both date pickers.
            checkBox_habilitarFechas_CheckedChanged(new object(), new EventArgs());
            this.checkBox_habilitarFechas.Enabled = false;
            this.tabControl1.Enabled = false;
            setOpcionesConsulta();
        }

        /// <summary>
        /// Fills the query selector and sets all three operator combos to their first item. The
        /// strings added here must match, letter for letter, the ones compared in
        /// comboBox_consulta_SelectedIndexChanged, doBusqueda and dobleClick, or a choice will
        /// match no branch.
        /// </summary>
        private void setOpcionesConsulta()
        {
            ArrayList opciones = new ArrayList();
            // The empty first entry is the initial selection; the change handler treats empty text
            // as "no query" and keeps the tabs disabled.
            opciones.Add("");
            opciones.Add("Guías de Despacho");
            opciones.Add("Facturas");
            opciones.Add("Notas de Crédito y Débito");
            opciones.Add("Cotizaciones");
            opciones.Add("Listado de Precios");
            opciones.Add("Productos Vendidos");
            opciones.Add("Clientes");
            opciones.Add("Productos");
            opciones.Add("Productos Formato");

            this.comboBox_consulta.DataSource = opciones;

            // Index 0 is "Contiene" in the designer item lists, so a new condition defaults to a
            // "like '%…%'" match.
            this.comboBox_operador1.SelectedIndex = 0;
            this.comboBox_operador2.SelectedIndex = 0;
            this.comboBox_operador3.SelectedIndex = 0;
        }

        #region EVENTOS

        /// <summary>
        /// Refits the result grid columns whenever the form or the tab control is resized, as both
        /// SizeChanged events point here. Any exception is swallowed, so a failed resize leaves the
        /// columns as they were.
        /// </summary>
        private void G_CentroBusquedas_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                S_Convertir convertir = new S_Convertir();
                //autoredimensionar columnas de tablas
                convertir.FillAllCells(this.dataGridView_resultadosAvanzados, false);
                convertir.FillAllCells(this.dataGridView_resultadosRapidos, false);
            }
            catch
            { }
        }

        /// <summary>
        /// Resets the form for the newly chosen query type, then loads that query's column names
        /// into the three column selectors and the date column selector. Empty text disables the
        /// tabs; any other text enables them, even one that matches no branch below.
        /// </summary>
        private void comboBox_consulta_SelectedIndexChanged(object sender, EventArgs e)
        {
            //opciones de busqueda habilitadas
            if (comboBox_consulta.Text.Equals(""))
            {
                this.tabControl1.Enabled = false;
            }
            else
            {
                this.tabControl1.Enabled = true;
            }

            // Stays an empty list if no branch matches, which leaves the date column list empty
            // further down.
            ArrayList columnas = new ArrayList();
            // Unchecking first also disables the date controls through the CheckedChanged handler;
            // the box is turned back on at the end only if the new query has date columns.
            this.checkBox_habilitarFechas.Checked = false;
            this.checkBox_habilitarFechas.Enabled = false;
            comboBox_fechas.DataSource = null;

            // Old criteria and old results are cleared so nothing from the previous query type is
            // applied to the new one.
            this.textBox_buscar1.Clear();
            this.textBox_buscar2.Clear();
            this.textBox_buscar3.Clear();
            this.textBox_buscarRapido.Clear();
            this.dataGridView_resultadosAvanzados.DataSource = null;
            this.dataGridView_resultadosRapidos.DataSource = null;

            if (comboBox_consulta.Text.Equals("Guías de Despacho"))
            {
                columnas = new BD_Util().getNombreColumnas("getGuiaDespacho");
                // Each combo gets its own copy because controls bound to the same list share one
                // currency manager in WinForms, so their selections would move together.
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                // The combos are drop-down lists, so setting Text selects the item with that text
                // if the column list has it; this is the default first search column.
                comboBox_buscar1.Text = "Número Guía";
            }
            else if (comboBox_consulta.Text.Equals("Facturas"))
            {
                columnas = new BD_Util().getNombreColumnas("getFactura");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Número Factura";
            }
            else if (comboBox_consulta.Text.Equals("Notas de Crédito y Débito"))
            {
                columnas = new BD_Util().getNombreColumnas("getNota");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Número Nota";
            }
            else if (comboBox_consulta.Text.Equals("Cotizaciones"))
            {
                columnas = new BD_Util().getNombreColumnas("getCotizacion");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Cliente";
            }
            else if (comboBox_consulta.Text.Equals("Listado de Precios"))
            {
                columnas = new BD_Util().getNombreColumnas("getListadoPrecios");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Producto";
            }
            else if (comboBox_consulta.Text.Equals("Clientes"))
            {
                columnas = new BD_Util().getNombreColumnas("getClienteContacto");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Nombre Fantasía";
            }
            else if (comboBox_consulta.Text.Equals("Productos"))
            {
                columnas = new BD_Util().getNombreColumnas("getProductoTerminado");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Producto";
            }
            else if (comboBox_consulta.Text.Equals("Productos Formato"))
            {
                columnas = new BD_Util().getNombreColumnas("getProductoFormato");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Producto";
            }
            else if (comboBox_consulta.Text.Equals("Productos Vendidos"))
            {
                columnas = new BD_Util().getNombreColumnas("getProductosVendidos");
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
                comboBox_buscar1.Text = "Producto";
            }
            else
            {
                // Reached only for the empty entry here; the selectors are emptied, and since
                // columnas is still empty no date columns are offered.
                comboBox_buscar1.DataSource = null;
                comboBox_buscar2.DataSource = null;
                comboBox_buscar3.DataSource = null;
                dataGridView_resultadosAvanzados.DataSource = null;
            }

            // Date filtering is offered only on columns whose name begins with "Fecha"; with
            // columns {"Número Guía", "Fecha Emisión", "Cliente"}, only "Fecha Emisión" is listed.
            ArrayList columnasFechas = new ArrayList();
            foreach (object o in columnas)
            {
                if (o.ToString().StartsWith("Fecha"))
                {
                    columnasFechas.Add(o.ToString());
                }
            }
            comboBox_fechas.DataSource = columnasFechas;

            // With no date columns the checkbox stays disabled, as it was set at the top of this
            // method.
            if (comboBox_fechas.Items.Count > 0)
            {
                checkBox_habilitarFechas.Enabled = true;
            }
        }

        private void button_buscarRapido_Click(object sender, EventArgs e)
        {
            doBusqueda(true);
        }

        private void button_buscarAvanzado_Click(object sender, EventArgs e)
        {
            doBusqueda(false);
        }

        /// <summary>
        /// Runs the search for the current query type and fills one grid: busquedaRapida true fills
        /// the quick grid from the keyword box with a null filter; false fills the advanced grid
        /// with an empty keyword and the string from getFiltroAvanzado. Any exception is swallowed
        /// with no message, and the cursor is always restored in finally.
        /// </summary>
        private void doBusqueda(bool busquedaRapida)
        {
            try
            {
                // Shown while the data class call blocks the UI thread.
                this.Cursor = Cursors.WaitCursor;

                //ajusta las columnas de los resultados
                if (busquedaRapida)
                {
                    // Restores AllCells before binding new data so the columns are measured
                    // against the new rows.
                    this.dataGridView_resultadosRapidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }
                else
                {
                    this.dataGridView_resultadosAvanzados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }

                //Aqui se aplican todos los filtros
                if (comboBox_consulta.Text.Equals("Guías de Despacho"))
                {
                    if (busquedaRapida)
                    {
                        // The "Cualquiera" and false arguments are passed unchanged by every quick
                        // and advanced call in this method; only the keyword and the filter differ
                        // between the two paths.
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_GuiaDespacho().getGuiaDespacho(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        // getFiltroAvanzado runs at this point, so the advanced filter is built
                        // from the control values at the moment the button is pressed.
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_GuiaDespacho().getGuiaDespacho("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Facturas"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Factura().getFactura(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Factura().getFactura("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Notas de Crédito y Débito"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Nota().getNota(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Nota().getNota("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Cotizaciones"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Cotizacion().getCotizacion(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Cotizacion().getCotizacion("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Listado de Precios"))
                {
                    if (busquedaRapida)
                    {
                        // The BD_Estadistica queries (price list and products sold) take three
                        // arguments and no boolean flag, unlike the other data classes.
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Estadistica().getListadoPrecios(textBox_buscarRapido.Text, "Cualquiera", null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Estadistica().getListadoPrecios("", "Cualquiera", getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Clientes"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Cliente().getClienteContacto(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Cliente().getClienteContacto("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Productos"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Producto().getProductoTerminado(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Producto().getProductoTerminado("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Productos Formato"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Producto().getProductoFormato(textBox_buscarRapido.Text, "Cualquiera", false, null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Producto().getProductoFormato("", "Cualquiera", false, getFiltroAvanzado());
                    }
                }
                else if (comboBox_consulta.Text.Equals("Productos Vendidos"))
                {
                    if (busquedaRapida)
                    {
                        this.dataGridView_resultadosRapidos.DataSource =
                            new BD_Estadistica().getProductosVendidos(textBox_buscarRapido.Text, "Cualquiera", null);
                    }
                    else
                    {
                        this.dataGridView_resultadosAvanzados.DataSource =
                            new BD_Estadistica().getProductosVendidos("", "Cualquiera", getFiltroAvanzado());
                    }
                }

                // Runs even when no branch matched, so the title then shows the row count of
                // whatever the grid already held.
                if (busquedaRapida)
                {
                    // RowCount counts the displayed rows; AllowUserToAddRows is false in the
                    // designer, so no blank new-row line adds to the count.
                    groupBox4.Text = dataGridView_resultadosRapidos.RowCount.ToString() + " Resultados (Doble Click para Detalles)";
                    new S_Convertir().FillAllCells(dataGridView_resultadosRapidos, false);
                }
                else
                {
                    groupBox3.Text = dataGridView_resultadosAvanzados.RowCount.ToString() + " Resultados (Doble Click para Detalles)";
                    new S_Convertir().FillAllCells(dataGridView_resultadosAvanzados, false);
                }
            }
            catch
            { }
            finally
            {
                // Runs on success and after a swallowed exception alike, so the wait cursor never
                // stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables or disables the date column combo and both pickers to match the checkbox; the
        /// constructor also calls this directly to set the starting state.
        /// </summary>
        private void checkBox_habilitarFechas_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_fechas.Enabled = checkBox_habilitarFechas.Checked;
            dateTimePicker_desde.Enabled = checkBox_habilitarFechas.Checked;
            dateTimePicker_hasta.Enabled = checkBox_habilitarFechas.Checked;
        }

        /// <summary>
        /// Builds the advanced filter as a chain of " and …" conditions, one for each non-empty
        /// value box and one more for the date range when enabled. Example: column "Cliente",
        /// operator "Contiene", text "O'Neil" gives " and [Cliente] like '%O''Neil%' ". With no
        /// text in any box and dates off, it returns "".
        /// </summary>
        private String getFiltroAvanzado()
        {
            String filtro = "";
            String comparador = "";
            // The boxes get the quotes doubled for the filter and are given back what was typed.
            String[] textos = { textBox_buscar1.Text, textBox_buscar2.Text, textBox_buscar3.Text };

            // Doubling the single quotes is done before the checks for empty text, and the Trim
            // means a box with only spaces adds no condition.
            this.textBox_buscar1.Text = textBox_buscar1.Text.Replace("'", "''").Trim();
            this.textBox_buscar2.Text = textBox_buscar2.Text.Replace("'", "''").Trim();
            this.textBox_buscar3.Text = textBox_buscar3.Text.Replace("'", "''").Trim();

            //eliminar puntos y espacios al buscar rut
            if (comboBox_buscar1.Text.Contains("Rut"))
            {
                // For any column whose name contains "Rut", dots and spaces are removed:
                // "12.345.678-9" becomes "12345678-9".
                textBox_buscar1.Text = textBox_buscar1.Text.Replace(".", "").Replace(" ", "");
            }
            if (comboBox_buscar2.Text.Contains("Rut"))
            {
                textBox_buscar2.Text = textBox_buscar2.Text.Replace(".", "").Replace(" ", "");
            }
            if (comboBox_buscar3.Text.Contains("Rut"))
            {
                textBox_buscar3.Text = textBox_buscar3.Text.Replace(".", "").Replace(" ", "");
            }

            // The condition uses the column chosen in the matching combo as a bracketed name,
            // followed by the comparison built from the selected operator.
            if (!textBox_buscar1.Text.Equals(""))
            {
                if (this.comboBox_operador1.Text.Equals("Contiene"))
                {
                    // "Contiene" and "Igual a" use the text as typed; only the ordering and
                    // "Distinto de" operators change commas to dots.
                    comparador = " like '%" + this.textBox_buscar1.Text + "%' ";
                }
                else if (this.comboBox_operador1.Text.Equals("Igual a"))
                {
                    comparador = " = '" + this.textBox_buscar1.Text + "' ";
                }
                else if (this.comboBox_operador1.Text.Equals("Mayor que"))
                {
                    // The comma becomes a dot so a value like "3,5" is sent as "3.5"; the value is
                    // still written as a quoted string.
                    comparador = " > '" + this.textBox_buscar1.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador1.Text.Equals("Mayor o igual que"))
                {
                    comparador = " >= '" + this.textBox_buscar1.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador1.Text.Equals("Menor que"))
                {
                    comparador = " < '" + this.textBox_buscar1.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador1.Text.Equals("Menor o igual que"))
                {
                    comparador = " <= '" + this.textBox_buscar1.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador1.Text.Equals("Distinto de"))
                {
                    comparador = " <> '" + this.textBox_buscar1.Text.Replace(",", ".") + "'";
                }

                // Every condition, including the first, starts with " and ", so a filter with two
                // boxes filled reads " and [A] like '%x%'  and [B] = 'y' ".
                filtro = filtro + " and [" + this.comboBox_buscar1.Text + "]" + comparador;
            }
            if (!textBox_buscar2.Text.Equals(""))
            {
                if (this.comboBox_operador2.Text.Equals("Contiene"))
                {
                    comparador = " like '%" + this.textBox_buscar2.Text + "%' ";
                }
                else if (this.comboBox_operador2.Text.Equals("Igual a"))
                {
                    comparador = " = '" + this.textBox_buscar2.Text + "' ";
                }
                else if (this.comboBox_operador2.Text.Equals("Mayor que"))
                {
                    comparador = " > '" + this.textBox_buscar2.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador2.Text.Equals("Mayor o igual que"))
                {
                    comparador = " >= '" + this.textBox_buscar2.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador2.Text.Equals("Menor que"))
                {
                    comparador = " < '" + this.textBox_buscar2.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador2.Text.Equals("Menor o igual que"))
                {
                    comparador = " <= '" + this.textBox_buscar2.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador2.Text.Equals("Distinto de"))
                {
                    comparador = " <> '" + this.textBox_buscar2.Text.Replace(",", ".") + "'";
                }

                filtro = filtro + " and [" + this.comboBox_buscar2.Text + "]" + comparador;
            }
            if (!textBox_buscar3.Text.Equals(""))
            {
                if (this.comboBox_operador3.Text.Equals("Contiene"))
                {
                    comparador = " like '%" + this.textBox_buscar3.Text + "%' ";
                }
                else if (this.comboBox_operador3.Text.Equals("Igual a"))
                {
                    comparador = " = '" + this.textBox_buscar3.Text + "' ";
                }
                else if (this.comboBox_operador3.Text.Equals("Mayor que"))
                {
                    comparador = " > '" + this.textBox_buscar3.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador3.Text.Equals("Mayor o igual que"))
                {
                    comparador = " >= '" + this.textBox_buscar3.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador3.Text.Equals("Menor que"))
                {
                    comparador = " < '" + this.textBox_buscar3.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador3.Text.Equals("Menor o igual que"))
                {
                    comparador = " <= '" + this.textBox_buscar3.Text.Replace(",", ".") + "'";
                }
                else if (this.comboBox_operador3.Text.Equals("Distinto de"))
                {
                    comparador = " <> '" + this.textBox_buscar3.Text.Replace(",", ".") + "'";
                }

                filtro = filtro + " and [" + this.comboBox_buscar3.Text + "]" + comparador;
            }
            if (checkBox_habilitarFechas.Checked)
            {
                // Style 105 in SQL Server's convert reads dd-mm-yyyy text. The picker dates come
                // from ToShortDateString, which follows the current culture, and " 23:59:59" on
                // the upper bound takes in the whole last day, so a range from 01-03 to 05-03 ends
                // at the last second of 05-03.
                filtro = filtro + " and convert(datetime,[" + this.comboBox_fechas.Text + "],105) between '" +
                    this.dateTimePicker_desde.Value.ToShortDateString() + "' and '" + this.dateTimePicker_hasta.Value.ToShortDateString()
                    + " 23:59:59'";
            }

            // The boxes get back the text saved before the quote doubling and Rut cleanup, so the
            // user sees what they typed.
            textBox_buscar1.Text = textos[0];
            textBox_buscar2.Text = textos[1];
            textBox_buscar3.Text = textos[2];
            return filtro;
        }

        /// <summary>
        /// Exports the quick results grid on a new thread, using ";" between fields and a double
        /// quote around values. The try here only covers creating and starting the thread; an
        /// exception inside ExportarCSV happens on the other thread and is not caught here.
        /// </summary>
        private void button_exportarRapido_Click(object sender, EventArgs e)
        {
            try
            {
                new System.Threading.Thread(() =>
                {
                    new S_Import_Export_CSV().ExportarCSV(this.dataGridView_resultadosRapidos, ";", "\"");
                }).Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does the same as the quick export, with the advanced results grid and the same separator
        /// and quote.
        /// </summary>
        private void button_exportarAvanzado_Click(object sender, EventArgs e)
        {
            try
            {
                new System.Threading.Thread(() =>
                {
                    new S_Import_Export_CSV().ExportarCSV(this.dataGridView_resultadosAvanzados, ";", "\"");
                }).Start();
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Disposing closes the form. The designer also makes this the cancel button, so Escape
        /// ends up here too.
        /// </summary>
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Index 0 is the "Búsqueda Rápida" page, added first in the designer, and index 1 is
        /// "Búsqueda Avanzada". Switching tabs moves the Enter key to that tab's search button; the
        /// designer starts it on the quick search button.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                this.AcceptButton = this.button_buscarRapido;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                this.AcceptButton = this.button_buscarAvanzado;
            }
        }

        private void dataGridView_resultadosRapidos_DoubleClick(object sender, EventArgs e)
        {
            dobleClick(true);
        }

        private void dataGridView_resultadosAvanzados_DoubleClick(object sender, EventArgs e)
        {
            dobleClick(false);
        }

        /// <summary>
        /// Opens a modal detail dialog for the row holding the first selected cell of the chosen
        /// grid. The code is read from a column found by its header text, so renaming a column in
        /// the query results makes the lookup throw; that exception, like having no selection, is
        /// swallowed and no dialog opens.
        /// </summary>
        private void dobleClick(bool busquedaRapida)
        {
            try
            {
                // The price list results share the guide columns "Código Guía" and "Tipo Guía", so
                // both query types open guide details.
                if (comboBox_consulta.Text.Equals("Guías de Despacho") || comboBox_consulta.Text.Equals("Listado de Precios"))
                {
                    Obj_SyviNor.Obj_GuiaDespacho guia = new Obj_SyviNor.Obj_GuiaDespacho();
                    if (busquedaRapida)
                    {
                        guia.CodGuia = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    }
                    else
                    {
                        guia.CodGuia = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    }

                    // A guide whose "Tipo Guía" is "Devolución" opens the return guide dialog; any
                    // other value opens the normal guide dialog.
                    if (!busquedaRapida && dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Tipo Guía"].Value.ToString().Equals("Devolución"))
                    {
                        new G_DetalleGuiaDevolucion(guia).ShowDialog(this);
                    }
                    else if (busquedaRapida && dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Tipo Guía"].Value.ToString().Equals("Devolución"))
                    {
                        new G_DetalleGuiaDevolucion(guia).ShowDialog(this);
                    }
                    else
                    {
                        new G_DetalleGuia(guia).ShowDialog(this);
                    }
                }
                else if (comboBox_consulta.Text.Equals("Facturas"))
                {
                    Obj_SyviNor.Obj_Factura factura = new Obj_SyviNor.Obj_Factura();
                    if (busquedaRapida)
                    {
                        factura.CodFactura = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Factura"].Value.ToString();
                    }
                    else
                    {
                        factura.CodFactura = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Factura"].Value.ToString();
                    }
                    new G_DetalleFactura(factura).ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Notas de Crédito y Débito"))
                {
                    Obj_SyviNor.Obj_Nota nota = new Obj_SyviNor.Obj_Nota();
                    if (busquedaRapida)
                    {
                        nota.CodNota = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Nota"].Value.ToString();
                    }
                    else
                    {
                        nota.CodNota = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Nota"].Value.ToString();
                    }
                    new G_DetalleNota(nota).ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Cotizaciones"))
                {
                    Obj_SyviNor.Obj_Cotizacion cotizacion = new Obj_SyviNor.Obj_Cotizacion();
                    if (busquedaRapida)
                    {
                        cotizacion.CodCotizacion = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Cotización"].Value.ToString();
                    }
                    else
                    {
                        cotizacion.CodCotizacion = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Cotización"].Value.ToString();
                    }
                    new G_DetalleCotizacion(cotizacion).ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Clientes"))
                {
                    Obj_SyviNor.Obj_Cliente cliente = new Obj_SyviNor.Obj_Cliente();
                    if (busquedaRapida)
                    {
                        cliente.CodCliente = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Cliente"].Value.ToString();
                    }
                    else
                    {
                        cliente.CodCliente = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Cliente"].Value.ToString();
                    }
                    new G_DetalleCliente(cliente).ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Productos"))
                {
                    Obj_SyviNor.Obj_Producto producto = new Obj_SyviNor.Obj_Producto();
                    if (busquedaRapida)
                    {
                        producto.CodProducto = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Producto"].Value.ToString();
                    }
                    else
                    {
                        producto.CodProducto = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Producto"].Value.ToString();
                    }
                    // Products and product formats use the same detail form; the second argument
                    // selects "Terminado" or "Formato", and only the matching code field is set on
                    // the object.
                    new G_DetalleProducto(producto, "Terminado").ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Productos Formato"))
                {
                    Obj_SyviNor.Obj_Producto formato = new Obj_SyviNor.Obj_Producto();
                    if (busquedaRapida)
                    {
                        formato.CodFormato = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Formato"].Value.ToString();
                    }
                    else
                    {
                        formato.CodFormato = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Formato"].Value.ToString();
                    }
                    new G_DetalleProducto(formato, "Formato").ShowDialog(this);
                }
                else if (comboBox_consulta.Text.Equals("Productos Vendidos"))
                {
                    // A sold-products row opens its guide by "Código Guía" with the normal guide
                    // dialog; "Tipo Guía" is not checked here.
                    Obj_SyviNor.Obj_GuiaDespacho guia = new Obj_SyviNor.Obj_GuiaDespacho();
                    if (busquedaRapida)
                    {
                        guia.CodGuia = dataGridView_resultadosRapidos.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    }
                    else
                    {
                        guia.CodGuia = dataGridView_resultadosAvanzados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    }
                    new G_DetalleGuia(guia).ShowDialog(this);
                }
            }
            catch
            { }
        }
    }
}
