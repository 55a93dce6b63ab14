/*
 * Builds an invoice from freely typed lines for one client, either new or loaded from an existing
 * invoice. The line grid is the shared state: getDatos and button_agregar_Click add rows,
 * button_quitar_Click removes them, and validar recomputes net, 19% VAT, extra taxes and total
 * from it after each change. codCliente is set by loading or by choosing a row in the client
 * search grid, and is copied into the client column of every line. guardarFactura needs a client
 * and at least one line, recalculates the totals, saves through BD_Factura, reads the print data
 * back and prints either a pro-forma or the numbered invoice before closing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// An invoice written line by line (lines with no guide), for one client chosen from the
    /// client list. It is saved as a pro-forma or with its number for printing.
    /// </summary>
    public partial class G_FacturaManual : Form
    {
        /// <summary>
        /// Decides at save time whether guardarFactura keeps the loaded invoice's code or takes a
        /// new one from setFactura; it is compared with Insertar.
        /// </summary>
        private S_Opcion contexto;
        //factura a modificar (solo en modo Actualizar)
        private Obj_Factura f;
        //un texto vacío indica que aún no se elige el cliente
        private String codCliente = "";

        #region Constructores
        /// <summary>
        /// f stays null here, and guardarFactura reads f only when contexto is not Insertar, so
        /// this constructor fits new invoices.
        /// </summary>
        public G_FacturaManual(S_Opcion contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
        }

        /// <summary>
        /// Constructor para modificar una factura
        /// </summary>
        public G_FacturaManual(Obj_Factura f, S_Opcion contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            this.f = f;
            this.Text = "Modificar Factura por Descripción";
            // Runs after InitializeComponent, so every control it fills already exists.
            getDatos();
        }
        #endregion

        #region Eventos de los controles
        //metodo para cargar los datos de la factura a actualizar
        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Row 0 of dt holds the header (client, numbers, taxes, exemption, date) and dd
                // holds the lines; both are read before any control is filled.
                DataTable dt = new BD_Factura().getFactura(f.CodFactura, "Código Factura", false, null);
                DataTable dd = new BD_Factura().getDetalleFactura(f);
                codCliente = dt.Rows[0]["Código Cliente"].ToString();
                label_cliente.Text = "Cliente: " + dt.Rows[0]["Cliente"].ToString() + "  Rut: " + dt.Rows[0]["Rut Cliente"].ToString();
                textBox_numeroFactura.Text = dt.Rows[0]["Número Factura"].ToString();
                textBox_condVenta.Text = dt.Rows[0]["Condiciones Venta"].ToString();
                textBox_ordenCompra.Text = dt.Rows[0]["Orden Compra"].ToString();
                textBox_impuestoAdic.Text = dt.Rows[0]["Otros Impuestos"].ToString();
                textBox_impuestoAdicRecuperable.Text = dt.Rows[0]["Otros Impuestos Recuperables"].ToString();
                // Parses the text of Exenta, so "True" or "False" work; any other text throws and
                // the empty catch leaves the form partly filled.
                checkBox_exenta.Checked = bool.Parse(dt.Rows[0]["Exenta"].ToString());
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();
                // An empty date keeps the picker's current value.
                if (!dt.Rows[0]["Fecha Factura"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Factura"].ToString());
                }
                foreach (DataRow dr in dd.Rows)
                {
                    // A line with no guide carries the "null" marker, as in G_FacturaGuia.
                    String guia = dr["Código Guía"].ToString();
                    // Column order is guide, client, description, quantity, net price, the same
                    // order button_agregar_Click uses.
                    dataGridView_detalleFactura.Rows.Add(guia.Equals("") ? "null" : guia, codCliente,
                        dr["Descripción"].ToString(), dr["Cantidad"].ToString(), dr["Precio Neto"].ToString());
                }
                // Totals are computed once all loaded lines are in the grid.
                validar();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_buscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Código Cliente is hidden, not removed, because button_seleccionarCliente_Click
                // reads it from the selected row.
                dataGridView_clientes.DataSource = new BD_Cliente().getClientes(textBox_filtroCliente.Text, "Cualquiera", true);
                dataGridView_clientes.Columns["Código Cliente"].Visible = false;
                dataGridView_clientes.Columns["Ciudad Facturación"].Visible = false;
                dataGridView_clientes.Columns["Email"].Visible = false;
                dataGridView_clientes.Columns["Factor Precio"].Visible = false;
                dataGridView_clientes.Columns["Vigente"].Visible = false;
                new S_Convertir().FillAllCells(dataGridView_clientes, false);
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void textBox_filtroCliente_Enter(object sender, EventArgs e)
        {
            // Pressing Enter in the filter box runs the search; textBox_descripcion_Enter switches
            // Enter to the add button.
            this.AcceptButton = button_buscarCliente;
        }

        private void button_seleccionarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_clientes.CurrentRow;
                if (fila == null)
                {
                    throw new S_Excepcion("E", "Debe seleccionar un cliente del listado.");
                }
                // Every existing line is restamped so all lines carry the newly chosen client.
                codCliente = fila.Cells["Código Cliente"].Value.ToString();
                label_cliente.Text = "Cliente: " + fila.Cells["Razón Social"].Value.ToString() + "  Rut: " + fila.Cells["Rut"].Value.ToString();
                foreach (DataGridViewRow dgr in dataGridView_detalleFactura.Rows)
                {
                    dgr.Cells["DGVCodCliente"].Value = codCliente;
                }
            }
            catch { }
        }

        private void textBox_descripcion_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = button_agregar;
        }

        private void button_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal cantidad, precio;
                if (textBox_descripcion.Text.Trim().Equals(""))
                {
                    throw new S_Excepcion("E", "Debe ingresar la descripción del ítem.");
                }
                // Both fields must parse as decimals in the current culture, e.g. "2" and "1500"
                // pass while "abc" stops the add.
                if (!decimal.TryParse(textBox_cantidad.Text, out cantidad) || !decimal.TryParse(textBox_precioNeto.Text, out precio))
                {
                    throw new S_Excepcion("E", "La cantidad y el precio neto deben ser números.");
                }
                // The check comes before the add, so with 30 rows the 31st is rejected.
                if (dataGridView_detalleFactura.Rows.Count >= 30)
                {
                    throw new S_Excepcion("E", "No puede agregar más de 30 ítems a una factura");
                }
                // Typed lines get the "null" guide marker; quantity and price are stored as text,
                // and validar parses them again.
                dataGridView_detalleFactura.Rows.Add("null", codCliente, textBox_descripcion.Text.Trim(), cantidad.ToString(), precio.ToString());
                textBox_descripcion.Clear();
                textBox_cantidad.Clear();
                textBox_precioNeto.Clear();
                textBox_descripcion.Focus();
                validar();
            }
            catch { }
        }

        private void button_quitar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_detalleFactura.CurrentRow;
                // A line of a guide (an invoice made by guide and edited here) releases its guide.
                long codGuia;
                // "null" does not parse as a long, so typed lines are just removed; only numeric
                // guide codes call desAsociarFactura, and if that call throws the row stays in the
                // grid.
                if (long.TryParse(fila.Cells["DGVCodGuia"].Value.ToString(), out codGuia))
                {
                    Obj_GuiaDespacho gd = new Obj_GuiaDespacho();
                    gd.CodGuia = codGuia.ToString();
                    new BD_GuiaDespacho().desAsociarFactura(gd);
                }
                dataGridView_detalleFactura.Rows.Remove(fila);
                validar();
            }
            catch { }
        }

        private void dataGridView_detalleFactura_RowsChanged(object sender, EventArgs e)
        {
            // Keeps the caption's count in step with the 30-item limit checked in
            // button_agregar_Click.
            groupBox2.Text = "Detalle de la Factura ( " + dataGridView_detalleFactura.Rows.Count.ToString() + " de 30 ítems )";
        }

        private void montos_Changed(object sender, EventArgs e)
        {
            try
            {
                // A half-typed amount makes a Parse throw midway, so fields validar wrote before
                // the failing parse keep their new values.
                validar();
            }
            catch { }
        }

        //calcula los totales como G_FacturaGuia.validar
        private void validar()
        {
            decimal neto = 0, iva = 0, adicional = 0, adicionalRec = 0;
            foreach (DataGridViewRow dr in dataGridView_detalleFactura.Rows)
            {
                neto = neto + decimal.Parse(dr.Cells["DGVPrecioNeto"].Value.ToString()) * decimal.Parse(dr.Cells["DGVCantidad"].Value.ToString());
            }
            textBox_neto.Text = Decimal.Round(neto, 0).ToString();
            if (!checkBox_exenta.Checked)
            {
                // Exempt invoices keep iva at 0.
                iva = neto * 0.19M;
            }
            textBox_iva.Text = Decimal.Round(iva, 0).ToString();
            if (!textBox_impuestoAdic.Text.Equals(""))
            {
                // Extra taxes are rounded before summing, while neto and iva enter the total
                // unrounded.
                adicional = Decimal.Round(Decimal.Parse(textBox_impuestoAdic.Text), 0);
            }
            if (!textBox_impuestoAdicRecuperable.Text.Equals(""))
            {
                adicionalRec = Decimal.Round(Decimal.Parse(textBox_impuestoAdicRecuperable.Text), 0);
            }
            // Decimal.Round rounds halves to even, so neto 0.5 shows 0 and its iva 0.095 shows 0,
            // yet the total is Round(0.595) = 1.
            textBox_total.Text = Decimal.Round(neto + iva + adicional + adicionalRec, 0).ToString();
        }

        private void button_proForma_Click(object sender, EventArgs e)
        {
            guardarFactura(false);
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            guardarFactura(true);
        }

        //guarda la factura e imprime la proforma o la factura
        private void guardarFactura(bool imprimir)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (codCliente.Equals(""))
                {
                    throw new S_Excepcion("E", "Debe seleccionar un cliente.");
                }
                // The grid becomes a table so setFactura receives all lines in one object.
                DataTable dt = new S_Convertir().DataGridView_a_DataTable(dataGridView_detalleFactura);
                if (dt.Rows.Count < 1)
                {
                    throw new S_Excepcion("E", "Debe agregar al menos 1 ítem.");
                }
                // Recomputes so the saved amounts match the current grid and tax fields.
                validar();

                Obj_Factura fa = new Obj_Factura();
                if (contexto != S_Opcion.Insertar)
                {
                    // An update keeps the loaded code; an insert leaves it for setFactura to
                    // return.
                    fa.CodFactura = f.CodFactura;
                }
                fa.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                fa.Neto = textBox_neto.Text;
                fa.Iva = textBox_iva.Text;
                fa.OtrosImpuestos = textBox_impuestoAdic.Text;
                fa.OtrosImpuestosRecuperables = textBox_impuestoAdicRecuperable.Text;
                fa.Total = textBox_total.Text;
                fa.Exenta = checkBox_exenta.Checked;
                fa.Observacion = richTextBox_observacion.Text;
                fa.Electronica = false;
                fa.Vigente = true;
                //una proforma no tiene aún los datos de impresión; el número se valida al asignarlo
                fa.NumeroFactura = imprimir ? textBox_numeroFactura.Text : "null";
                fa.CondicionesVenta = imprimir ? textBox_condVenta.Text : "null";
                fa.OrdenCompra = imprimir ? textBox_ordenCompra.Text : "null";
                // Only a printed invoice records when it was printed.
                fa.FechaImpresion = imprimir ? DateTime.Now.ToString() : "null";

                Obj_Cliente cliente = new Obj_Cliente();
                cliente.CodCliente = codCliente;
                // The returned code replaces CodFactura, and getFacturaImprime uses it to read the
                // print data.
                fa.CodFactura = new BD_Factura().setFactura(fa, cliente, dt, contexto);

                DataTable dtImprimir = new BD_Factura().getFacturaImprime(fa);
                if (imprimir)
                {
                    new S_Excepcion("I", "Factura guardada, haga click en Aceptar para comenzar la impresión");
                    new P_Factura().Imprimir(dtImprimir);
                }
                else
                {
                    new S_Excepcion("I", "Factura ProForma " + fa.CodFactura + " guardada, haga click en Aceptar para comenzar la impresión");
                    new P_Proforma().Imprimir(dtImprimir);
                }
                // Reached only if saving and printing did not throw, so on an error the form stays
                // open with its data.
                Close();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            Close();
        }
        #endregion
    }
}
