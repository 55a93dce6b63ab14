/*
 * Lets the user create or edit a credit or debit note for one client in a Windows Forms dialog;
 * passing an existing note loads its header, lines and invoices from the database first. The user
 * searches and selects a client, which lists that client's issued invoices; chosen invoices and
 * typed item lines collect in two grids. validar recomputes net, VAT and total whenever lines or
 * amounts change. Saving checks for a client, at least one invoice and one line, turns both grids
 * into DataTables and passes them with the note to BD_Nota.setNota under the given context.
 * codCliente is the state that ties client choice, invoice listing and saving together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// A credit or debit note for one client: the client's invoices it refers to and its lines.
    /// </summary>
    public partial class G_Nota : Form
    {
        /// <summary>
        /// Decides insert versus update when saving: any value other than S_Opcion.Insertar reads
        /// n.CodNota, so n must be set in that case.
        /// </summary>
        private S_Opcion contexto;
        //nota a modificar (solo en modo Actualizar)
        private Obj_Nota n;
        //un texto vacío indica que aún no se elige el cliente
        private String codCliente = "";

        #region Constructores
        public G_Nota(S_Opcion contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            // Picks the first note type so the type text is never empty for a new note.
            comboBox_tipoNota.SelectedIndex = 0;
        }

        /// <summary>
        /// Constructor para modificar una nota
        /// </summary>
        public G_Nota(Obj_Nota n, S_Opcion contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            this.n = n;
            this.Text = "Modificar Nota de Crédito o Débito";
            // Set before getDatos so the stored "Tipo Nota" loaded there replaces this default.
            comboBox_tipoNota.SelectedIndex = 0;
            getDatos();
        }
        #endregion

        #region Eventos de los controles
        //metodo para cargar los datos de la nota a actualizar
        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the first row is read; if the query returns none, Rows[0] throws and the
                // catch leaves the remaining fields at their defaults.
                DataTable dt = new BD_Nota().getNota(n.CodNota, "Código Nota", false, null);
                codCliente = dt.Rows[0]["Código Cliente"].ToString();
                label_cliente.Text = "Cliente: " + dt.Rows[0]["Cliente"].ToString() + "  Rut: " + dt.Rows[0]["Rut Cliente"].ToString();
                comboBox_tipoNota.Text = dt.Rows[0]["Tipo Nota"].ToString();
                textBox_impuestoAdic.Text = dt.Rows[0]["Otros Impuestos"].ToString();
                textBox_impuestoAdicRecuperable.Text = dt.Rows[0]["Otros Impuestos Recuperables"].ToString();
                // bool.Parse accepts only "True" or "False" text (any case); any other value
                // throws and stops loading at this point.
                checkBox_exenta.Checked = bool.Parse(dt.Rows[0]["Exenta"].ToString());
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();
                // An empty stored date keeps the picker's current value.
                if (!dt.Rows[0]["Fecha Nota"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Nota"].ToString());
                }
                foreach (DataRow dr in new BD_Nota().getDetalleNota(n).Rows)
                {
                    // Rows.Add is positional: description, quantity, unit price, matching the
                    // DGVCantidad and DGVPrecioUnitario columns that validar reads.
                    dataGridView_detalleNota.Rows.Add(dr["Descripción"].ToString(), dr["Cantidad"].ToString(), dr["Precio Unitario"].ToString());
                }
                foreach (DataRow dr in new BD_Factura().getFactura(n).Rows)
                {
                    // Same column order as button_agregarFactura uses (code first, since the
                    // duplicate check reads DGVCodFactura), with the date in short form.
                    dataGridView_facturas.Rows.Add(dr["Código Factura"].ToString(), dr["Número Factura"].ToString(), Convert.ToDateTime(dr["Fecha Factura"]).ToShortDateString(), dr["Total"].ToString());
                }
                // Totals are recomputed from the loaded lines, not read from the stored note.
                validar();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void G_Nota_Shown(object sender, EventArgs e)
        {
            try
            {
                // Editing: the client's invoices, once the grid is shown (its columns are made then).
                if (!codCliente.Equals(""))
                {
                    // Only true when editing, because getDatos sets codCliente before the form is
                    // shown.
                    getFacturasCliente();
                }
            }
            catch { }
        }

        private void button_buscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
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
            // While the filter box has focus, pressing Enter runs the client search.
            this.AcceptButton = button_buscarCliente;
        }

        private void button_seleccionarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_clientes.CurrentRow;
                // CurrentRow is null when the grid is empty or has no current cell.
                if (fila == null)
                {
                    throw new S_Excepcion("E", "Debe seleccionar un cliente del listado.");
                }
                // The invoices chosen belong to the previous client.
                if (!fila.Cells["Código Cliente"].Value.ToString().Equals(codCliente))
                {
                    dataGridView_facturas.Rows.Clear();
                }
                codCliente = fila.Cells["Código Cliente"].Value.ToString();
                label_cliente.Text = "Cliente: " + fila.Cells["Razón Social"].Value.ToString() + "  Rut: " + fila.Cells["Rut"].Value.ToString();
                getFacturasCliente();
            }
            catch { }
        }

        //facturas vigentes y ya emitidas (con número) del cliente
        private void getFacturasCliente()
        {
            // The appended fragment also lists the newest invoice code first.
            dataGridView_facturasCliente.DataSource = new BD_Factura().getFactura(codCliente, "Código Cliente", true, " and [Número Factura] is not null order by [Código Factura] desc");
            foreach (DataGridViewColumn c in dataGridView_facturasCliente.Columns)
            {
                // The code column stays hidden but is still read by button_agregarFactura.
                c.Visible = Array.IndexOf(new String[] { "Número Factura", "Fecha Factura", "Total" }, c.Name) >= 0;
            }
            new S_Convertir().FillAllCells(dataGridView_facturasCliente, true);
        }

        private void button_agregarFactura_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_facturasCliente.CurrentRow;
                // With no current row, fila is null and the handler ends in the catch without
                // adding anything.
                String codFactura = fila.Cells["Código Factura"].Value.ToString();
                foreach (DataGridViewRow dgr in dataGridView_facturas.Rows)
                {
                    // Duplicates are matched on the invoice code text, so the same invoice cannot
                    // be listed twice.
                    if (dgr.Cells["DGVCodFactura"].Value.ToString().Equals(codFactura))
                    {
                        throw new S_Excepcion("E", "La factura ya está dentro del listado.");
                    }
                }
                dataGridView_facturas.Rows.Add(codFactura, fila.Cells["Número Factura"].Value.ToString(),
                    Convert.ToDateTime(fila.Cells["Fecha Factura"].Value).ToShortDateString(), fila.Cells["Total"].Value.ToString());
            }
            catch { }
        }

        private void button_quitarFactura_Click(object sender, EventArgs e)
        {
            try
            {
                // Removing a null CurrentRow throws, which the catch absorbs.
                dataGridView_facturas.Rows.Remove(dataGridView_facturas.CurrentRow);
            }
            catch { }
        }

        private void textBox_detalle_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = button_agregarDetalle;
        }

        private void button_agregarDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                decimal cantidad, precio;
                if (textBox_detalle.Text.Trim().Equals(""))
                {
                    throw new S_Excepcion("E", "Debe ingresar el detalle del ítem.");
                }
                // Both must parse in the current culture; the grid then stores the decimals' text,
                // which validar parses back with the same culture.
                if (!decimal.TryParse(textBox_cantidad.Text, out cantidad) || !decimal.TryParse(textBox_precioUnitario.Text, out precio))
                {
                    throw new S_Excepcion("E", "La cantidad y el precio unitario deben ser números.");
                }
                dataGridView_detalleNota.Rows.Add(textBox_detalle.Text.Trim(), cantidad.ToString(), precio.ToString());
                textBox_detalle.Clear();
                textBox_cantidad.Clear();
                textBox_precioUnitario.Clear();
                // Fields are cleared and focus returns to the detail box so the next item can be
                // typed at once.
                textBox_detalle.Focus();
                validar();
            }
            catch { }
        }

        private void button_quitarDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView_detalleNota.Rows.Remove(dataGridView_detalleNota.CurrentRow);
                validar();
            }
            catch { }
        }

        /// <summary>
        /// A value that does not parse as a number, such as a half-typed tax amount, makes validar
        /// throw; net and VAT may already be updated while the total keeps its old text.
        /// </summary>
        private void montos_Changed(object sender, EventArgs e)
        {
            try
            {
                validar();
            }
            catch { }
        }

        //calcula los totales como G_FacturaGuia.validar
        private void validar()
        {
            decimal neto = 0, iva = 0;
            foreach (DataGridViewRow dr in dataGridView_detalleNota.Rows)
            {
                neto = neto + decimal.Parse(dr.Cells["DGVPrecioUnitario"].Value.ToString()) * decimal.Parse(dr.Cells["DGVCantidad"].Value.ToString());
            }
            textBox_neto.Text = Decimal.Round(neto, 0).ToString();
            if (!checkBox_exenta.Checked)
            {
                // VAT is 19% of the unrounded net and stays zero for an exempt note.
                iva = neto * 0.19M;
            }
            textBox_iva.Text = Decimal.Round(iva, 0).ToString();
            textBox_total.Text = Decimal.Round(neto + iva + impuesto(textBox_impuestoAdic) + impuesto(textBox_impuestoAdicRecuperable), 0).ToString();
        }

        //un cuadro de impuesto vacío vale cero
        private decimal impuesto(TextBox t)
        {
            // The tax is rounded to a whole amount; text that is not a number throws
            // FormatException.
            return t.Text.Equals("") ? 0 : Decimal.Round(Decimal.Parse(t.Text), 0);
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Checks run in order (client, invoices, lines) and the first failure ends the
                // save before anything is written.
                if (codCliente.Equals(""))
                {
                    throw new S_Excepcion("E", "Debe seleccionar un cliente.");
                }
                DataTable facturas = new S_Convertir().DataGridView_a_DataTable(dataGridView_facturas);
                if (facturas.Rows.Count < 1)
                {
                    throw new S_Excepcion("E", "Debe agregar al menos 1 factura.");
                }
                DataTable detalle = new S_Convertir().DataGridView_a_DataTable(dataGridView_detalleNota);
                if (detalle.Rows.Count < 1)
                {
                    throw new S_Excepcion("E", "Debe agregar al menos 1 ítem.");
                }
                // Recomputed here so the total boxes copied below match the current lines and tax
                // boxes.
                validar();

                Obj_Nota nota = new Obj_Nota();
                if (contexto != S_Opcion.Insertar)
                {
                    // Updates keep the loaded note's code; for Insertar CodNota is left unset for
                    // setNota.
                    nota.CodNota = n.CodNota;
                }
                // Every note saved from this form is non-electronic and saved as current (Vigente
                // true).
                nota.Electronica = false;
                nota.Neto = textBox_neto.Text;
                nota.Iva = textBox_iva.Text;
                nota.Exenta = checkBox_exenta.Checked;
                // Taxes are saved as their rounded values, not as the raw box text.
                nota.OtrosImpuestos = impuesto(textBox_impuestoAdic).ToString();
                nota.OtrosImpuestosRecuperables = impuesto(textBox_impuestoAdicRecuperable).ToString();
                nota.Total = textBox_total.Text;
                // The date is stored as text in the current culture's short date format.
                nota.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                nota.Observacion = richTextBox_observacion.Text;
                nota.DebitoCredito = comboBox_tipoNota.Text;
                nota.Vigente = true;

                Obj_Cliente cliente = new Obj_Cliente();
                cliente.CodCliente = codCliente;
                // setNota returns the note's code for the message; if it throws, Close is skipped
                // and the form stays open with its data.
                String codNota = new BD_Nota().setNota(nota, cliente, detalle, facturas, contexto);
                new S_Excepcion("I", "Nota " + codNota + " guardada con éxito.");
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
            Close();
        }
        #endregion
    }
}
