/*
 * Shows one invoice for reading and lets the user print or void it. The constructor stores the
 * passed invoice and calls getDatos, which reads the header row and the detail lines by its code,
 * fills the labels and fields, binds the grid and enables the buttons from the Vigente column.
 * Printing first saves the number, date, sale conditions and purchase order from the editable
 * fields, then reads the invoice back for the printer and closes the form. Voiding marks the
 * invoice not vigente and reloads through getDatos. getDatos and both button handlers reset the
 * wait cursor in a finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    public partial class G_DetalleFactura : Form
    {
        /// <summary>
        /// Only CodFactura is set by the callers; the rest is read from the database.
        /// </summary>
        Obj_Factura fa;

        /// <summary>
        /// Callers need only fill CodFactura in f. getDatos runs after InitializeComponent because
        /// it writes to the designer's controls.
        /// </summary>
        public G_DetalleFactura(Obj_Factura f)
        {
            InitializeComponent();
            fa = f;
            getDatos();
        }

        #region Eventos
        /// <summary>
        /// Runs after the form first appears. Any exception here is swallowed, so the window still
        /// opens.
        /// </summary>
        private void G_DetalleFactura_Shown(object sender, EventArgs e)
        {
            try
            {
                ocultarColumnas();
                new S_Convertir().FillAllCells(dataGridView_detalleFactura, true);
            }
            catch { }
        }

        // The bound columns are made again when the grid is first shown, so they are hidden then too.
        private void ocultarColumnas()
        {
            dataGridView_detalleFactura.Columns["Código Factura"].Visible = false;
            dataGridView_detalleFactura.Columns["Código Guía"].Visible = false;
        }

        /// <summary>
        /// Both queries key on fa.CodFactura, and only the first header row is read. If no row
        /// comes back, Rows[0] throws, the catch skips every later step, and the controls keep
        /// their designer values.
        /// </summary>
        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataTable dt = new BD_Factura().getFactura(fa.CodFactura, "Código Factura", false, null);
                DataTable dd = new BD_Factura().getDetalleFactura(fa);

                label_codigoFactura.Text = "Código Factura: " + fa.CodFactura;
                textBox_numeroFactura.Text = dt.Rows[0]["Número Factura"].ToString();
                // An empty date leaves the picker at its current value instead of letting
                // DateTime.Parse throw and skip the rest of the load.
                if (!dt.Rows[0]["Fecha Factura"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Factura"].ToString());
                }
                textBox_condVenta.Text = dt.Rows[0]["Condiciones Venta"].ToString();
                textBox_ordenCompra.Text = dt.Rows[0]["Orden Compra"].ToString();

                // Cliente
                label_razonSocial.Text = "Cliente: " + dt.Rows[0]["Cliente"].ToString();
                label_rut.Text = "Rut: " + dt.Rows[0]["Rut Cliente"].ToString();
                label_giro.Text = "Giro: " + dt.Rows[0]["Giro"].ToString();
                label_direccion.Text = "Dirección: " + dt.Rows[0]["Dirección Facturación"].ToString() + ", " + dt.Rows[0]["Comuna Facturación"].ToString();
                label_fono.Text = "Teléfono: " + dt.Rows[0]["Teléfono"].ToString();

                // Detalle
                dataGridView_detalleFactura.DataSource = dd;
                ocultarColumnas();

                // Montos
                label_neto.Text = "Neto: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Neto"].ToString());
                label_iva.Text = "I.V.A.: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Iva"].ToString());
                label_impuesto.Text = "Otros Impuestos: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Otros Impuestos"].ToString());
                label_total.Text = "Total: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Total"].ToString());
                // bool.Parse accepts only True or False in any case. Anything else throws and
                // leaves the observation, the buttons and the Vigente label unset.
                checkBox_exenta.Checked = bool.Parse(dt.Rows[0]["Exenta"].ToString());
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();

                // A voided invoice can be neither printed nor voided again.
                bool vigente = bool.Parse(dt.Rows[0]["Vigente"].ToString());
                button_imprimir.Enabled = vigente;
                button_anular.Enabled = vigente;
                // Example: a Vigente value of False disables both buttons and shows the voided
                // text, while True clears the label.
                label_vigente.Text = vigente ? "" : "Factura anulada o NO vigente";
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a fresh invoice from the editable fields instead of reusing fa, so what the user
        /// sees on screen is what gets saved.
        /// </summary>
        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Factura f = new Obj_Factura();
                f.CodFactura = fa.CodFactura;
                // The setter refuses an empty or non-numeric number.
                f.NumeroFactura = textBox_numeroFactura.Text;
                f.Electronica = false;
                f.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                f.CondicionesVenta = textBox_condVenta.Text;
                f.OrdenCompra = textBox_ordenCompra.Text;
                f.Vigente = true;

                // Saving comes before printing so that getFacturaImprime reads back the stored
                // values. If saving throws, nothing is printed and the form stays open.
                new BD_Factura().setImpresion(f);

                new S_Excepcion("I", "Factura guardada con éxito.\nHaga click en aceptar para comenzar la impresión");

                new P_Factura().Imprimir(new BD_Factura().getFacturaImprime(f));

                // Reached only when the save, the message and the print all finish without an
                // exception.
                Close();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only CodFactura and Vigente are set on the object passed to anularFactura.
        /// </summary>
        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Factura f = new Obj_Factura();
                f.CodFactura = fa.CodFactura;
                f.Vigente = false;
                new BD_Factura().anularFactura(f);
                new S_Excepcion("I", "Factura anulada con éxito.");
                // Reloading reads Vigente back from the database, which disables both buttons once
                // the void is stored.
                getDatos();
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
