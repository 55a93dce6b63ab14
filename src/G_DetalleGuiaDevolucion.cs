/*
 * Shows a return guide read-only. getDatos reads the guide's header row by its code, fills the
 * labels and totals, and binds two grids: one with the returned products and one with the return
 * rows filtered to this guide. Both grids share a DataBindingComplete handler that hides the
 * columns listed in ocultas. The void button is enabled only for a vigente guide with no linked
 * invoice, and after voiding the form reloads so that this state is recomputed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Detalle de solo lectura de una guía de devolución: cabecera, productos devueltos y guías
    /// rechazadas. Se puede anular mientras esté vigente y sin factura.
    /// </summary>
    public partial class G_DetalleGuiaDevolucion : Form
    {
        Obj_GuiaDespacho codG;

        public G_DetalleGuiaDevolucion(Obj_GuiaDespacho g)
        {
            InitializeComponent();
            codG = g;
            getDatos();
        }

        private void getDatos()
        {
            // Disabled before the try so that any failure while loading leaves voiding
            // unavailable.
            button_anular.Enabled = false;
            try
            {
                Cursor = Cursors.WaitCursor;

                DataRow r = new BD_GuiaDespacho().getGuiaDespacho(codG.CodGuia, "Código Guía", false, null).Rows[0];
                S_Convertir c = new S_Convertir();
                label_codigoGuia.Text = "Código Guía: " + codG.CodGuia;
                label_numero.Text = "Número: " + r["Número Guía"];
                // The cast requires a DateTime value. A null date throws and skips the rest of the
                // load.
                label_fecha.Text = "Fecha: " + ((DateTime)r["Fecha Guía"]).ToShortDateString();
                label_cliente.Text = "Señor(es): " + r["Razón Social"] + "    R.U.T.: " + r["Rut"];
                label_direccion.Text = "Dirección: " + r["Dirección Despacho"] + ", " + r["Comuna Despacho"];
                label_observacion.Text = "Observación: " + r["Observación"];
                label_neto.Text = "Neto: $" + c.ToMoneda(r["Neto"].ToString());
                label_iva.Text = "I.V.A.: $" + c.ToMoneda(r["Iva"].ToString());
                label_impuesto.Text = "Impuesto: $" + c.ToMoneda(r["Impuesto"].ToString());
                label_total.Text = "Total: $" + c.ToMoneda(r["Total"].ToString());

                dataGridView_detalle.DataSource = new BD_GuiaDespacho().getDetalleGuia(codG);
                // The filter is appended as text built from the guide code; for example, code 42
                // gives " and [Código Guía]=42".
                dataGridView_devoluciones.DataSource = new BD_GuiaDespacho().getDevoluciones("", "Cualquiera", " and [Código Guía]=" + codG.CodGuia);

                bool vigente = bool.Parse(r["Vigente"].ToString());
                label_vigente.Text = vigente ? "" : "Guía anulada o NO vigente";
                // A missing invoice code converts to an empty string, so a vigente guide without
                // an invoice enables voiding. A guide with any invoice code, or one that is not
                // vigente, keeps the button disabled.
                button_anular.Enabled = vigente && r["Código Factura"].ToString().Equals("");
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Oculta los códigos y columnas internas cada vez que una grilla se enlaza (Mono vuelve a
        /// crear las columnas al mostrar la ventana).
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in ((DataGridView)sender).Columns)
            {
                // Matching is exact and case-sensitive on the column name, and any column not in
                // the list is set visible again.
                c.Visible = Array.IndexOf(ocultas, c.Name) < 0;
            }
        }

        /// <summary>
        /// One list serves both grids. A name absent from a grid simply never matches.
        /// </summary>
        static readonly string[] ocultas = { "Código Guía", "Código Formato", "Precio Lista", "Peso Bruto", "Impuesto", "Valor Impuesto",
            "Código Devolución", "Tipo Guía", "Código Cliente", "Código Contacto" };

        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // getDatos then reloads Vigente, so the button turns off once the void is stored.
                new BD_GuiaDespacho().anularGuiaDespacho(codG);
                new S_Excepcion("I", "Guía de devolución anulada con éxito.");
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
    }
}
