/*
 * Shows one credit or debit note, loaded from the database by its code, and lets the user record
 * its number and date and print it, or void it. The constructor fills every control through
 * getDatos, and the Shown handler hides the code column again and sizes the grids. Printing saves
 * the number and date, prints from data read back, then closes. Voiding saves the new state and
 * calls getDatos again, so the buttons follow the stored Vigente value. Every handler swallows its
 * exceptions, and user messages come from S_Excepcion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    public partial class G_DetalleNota : Form
    {
        /// <summary>
        /// Only CodNota is set by the callers; the rest is read from the database.
        /// </summary>
        Obj_Nota no;

        public G_DetalleNota(Obj_Nota n)
        {
            InitializeComponent();
            no = n;
            // Loading here fills the form before it is shown, and any failure is swallowed inside
            // getDatos, so construction itself does not throw.
            getDatos();
        }

        #region Eventos
        private void G_DetalleNota_Shown(object sender, EventArgs e)
        {
            try
            {
                // If getDatos failed before binding, the column lookup finds no column, and the
                // empty catch skips the sizing calls.
                ocultarColumnas();
                new S_Convertir().FillAllCells(dataGridView_facturas, true);
                new S_Convertir().FillAllCells(dataGridView_detalleNota, true);
            }
            catch { }
        }

        // The bound columns are made again when the grids are first shown, so they are hidden then too.
        private void ocultarColumnas()
        {
            dataGridView_facturas.Columns["Código Nota"].Visible = false;
            dataGridView_detalleNota.Columns["Código Nota"].Visible = false;
        }

        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Every field below comes from row 0. An empty table, or a missing or unparsable
                // value, throws, and the empty catch leaves the remaining controls as the designer
                // set them, with both buttons still enabled.
                DataTable dt = new BD_Nota().getNota(no.CodNota, "Código Nota", false, null);

                label_codigoNota.Text = "Código Nota: " + no.CodNota;
                label_tipoNota.Text = "Nota de " + dt.Rows[0]["Tipo Nota"].ToString();
                textBox_numeroNota.Text = dt.Rows[0]["Número Nota"].ToString();
                // An empty date keeps the picker's current value; any other text is parsed with
                // the current culture.
                if (!dt.Rows[0]["Fecha Nota"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Nota"].ToString());
                }
                label_razonSocial.Text = "Cliente: " + dt.Rows[0]["Cliente"].ToString();
                label_rut.Text = "Rut: " + dt.Rows[0]["Rut Cliente"].ToString();

                // Facturas y detalle
                dataGridView_facturas.DataSource = new BD_Factura().getFactura(no);
                dataGridView_detalleNota.DataSource = new BD_Nota().getDetalleNota(no);
                ocultarColumnas();

                // Montos
                label_neto.Text = "Neto: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Neto"].ToString());
                label_iva.Text = "I.V.A.: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Iva"].ToString());
                label_impuesto.Text = "Otros Impuestos: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Otros Impuestos"].ToString());
                label_total.Text = "Total: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Total"].ToString());
                // bool.Parse accepts only true or false text, in any letter case and with
                // surrounding spaces.
                checkBox_exenta.Checked = bool.Parse(dt.Rows[0]["Exenta"].ToString());
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();

                // A voided note can be neither printed nor voided again.
                bool vigente = bool.Parse(dt.Rows[0]["Vigente"].ToString());
                button_imprimir.Enabled = vigente;
                button_anular.Enabled = vigente;
                label_vigente.Text = vigente ? "" : "Nota anulada o NO vigente";
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                long numero;
                // With the default number style, surrounding spaces and leading zeros are
                // accepted, so " 0012 " is saved as "12". Empty or non-numeric text stops here
                // with a message.
                if (!long.TryParse(textBox_numeroNota.Text, out numero))
                {
                    throw new S_Excepcion("E", "Debe ingresar el número de la nota.");
                }
                Obj_Nota n = new Obj_Nota();
                n.CodNota = no.CodNota;
                n.NumeroNota = numero.ToString();
                n.Electronica = false;
                n.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                n.Vigente = true;

                // The number and date are stored first, and the print data is read back with
                // getNotaImprime, so the printout reflects what was just saved.
                new BD_Nota().setImpresion(n);

                // This object is built only for its side effect and not thrown, so execution
                // continues to printing.
                new S_Excepcion("I", "Nota guardada con éxito.\nHaga click en aceptar para comenzar la impresión");

                new P_Nota().Imprimir(new BD_Nota().getNotaImprime(n), new BD_Factura().getFactura(n));

                // Close is reached only if saving and printing both succeed; otherwise the form
                // stays open.
                Close();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Only CodNota and Vigente are set on the object passed to anularNota.
                Obj_Nota n = new Obj_Nota();
                n.CodNota = no.CodNota;
                n.Vigente = false;
                new BD_Nota().anularNota(n);
                new S_Excepcion("I", "Nota anulada con éxito.");
                // Reloading reads the stored Vigente again, which now disables both buttons and
                // shows the voided label.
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
