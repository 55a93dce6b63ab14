/*
 * Shows one quotation read from the database (client, product lines, totals and whether it is in
 * force) and lets the user print or cancel it. The form opens in two modes: given a quotation, it
 * hides the search box and loads at once; given an option, it keeps the search grid, and clicking
 * a result row sets the current quotation and loads it. getDatos is the single loader, called on
 * open, on row click and after cancelling, and it is where the print and cancel buttons get
 * re-enabled from the Vigente column. Each database action runs under a wait cursor that is
 * restored in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Detalle de una cotización (solo lectura): imprimir y anular. Abierta desde el menú
    /// (S_Opcion.Imprimir) primero deja buscar la cotización.
    /// </summary>
    public partial class G_DetalleCotizacion : Form
    {
        #region Constructores

        /// <summary>
        /// Solo CodCotizacion viene asignado; lo demás se lee de la base de datos.
        /// </summary>
        Obj_Cotizacion cotizacion;

        public G_DetalleCotizacion(Obj_Cotizacion c)
        {
            InitializeComponent();
            groupBox_buscar.Visible = false;
            // The form shrinks by the hidden group's height so no empty band is left where the
            // search controls were.
            Height -= groupBox_buscar.Height;
            // This must be set before getDatos, which reads its code.
            cotizacion = c;
            getDatos();
        }

        /// <summary>
        /// Desde el menú: imprimir y anular quedan deshabilitados hasta elegir una cotización.
        /// </summary>
        public G_DetalleCotizacion(S_Opcion o)
        {
            InitializeComponent();
            button_imprimir.Enabled = false;
            // cotizacion is still null in this mode, so both buttons stay off until getDatos loads
            // a quotation that is in force.
            button_anular.Enabled = false;
        }

        #endregion

        #region Datos

        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The quotation is looked up by its code column and the first row is used. If no
                // row comes back, Rows[0] throws and the catch leaves the labels and buttons as
                // they were.
                DataRow r = new BD_Cotizacion().getCotizacion(cotizacion.CodCotizacion, "Código Cotización", false, null).Rows[0];
                S_Convertir c = new S_Convertir();

                label_codigo.Text = "Código Cotización: " + cotizacion.CodCotizacion;
                label_fecha.Text = "Fecha: " + Convert.ToDateTime(r["Fecha"]).ToShortDateString();
                label_cliente.Text = "Cliente: " + r["Cliente"];
                label_rut.Text = "Rut: " + r["Rut"];
                label_giro.Text = "Giro: " + r["Giro"];
                label_direccion.Text = "Dirección: " + r["Dirección"] + ", " + r["Comuna"] + ", " + r["Ciudad"];
                label_fono.Text = "Teléfonos: " + r["Teléfono1"] + " " + r["Teléfono2"];
                label_email.Text = "Email: " + r["Email"];
                richTextBox_observacion.Text = r["Observación"].ToString();

                DataTable detalle = new BD_Cotizacion().getDetalleProductos(cotizacion);
                // The code column is dropped before binding, so the grid does not show it;
                // label_codigo already shows the code.
                detalle.Columns.Remove("Código Cotización");
                dataGridView_detalle.DataSource = detalle;
                c.FillAllCells(dataGridView_detalle, true);

                // The amounts are read as text and formatted by ToMoneda. The 19% in the VAT label
                // is fixed text and is not computed here.
                label_neto.Text = "Neto: $" + c.ToMoneda(r["Neto"].ToString());
                label_iva.Text = "I.V.A. 19%: $" + c.ToMoneda(r["Iva"].ToString());
                label_impuesto.Text = "Otros Impuestos: $" + c.ToMoneda(r["Impuesto"].ToString());
                label_total.Text = "Total: $" + c.ToMoneda(r["Total"].ToString());

                // Una cotización anulada no se imprime ni se anula otra vez.
                bool vigente = bool.Parse(r["Vigente"].ToString());
                button_imprimir.Enabled = vigente;
                button_anular.Enabled = vigente;
                // The empty text for a quotation in force clears a notice left over from a
                // previously loaded quotation.
                label_vigente.Text = vigente ? "" : "Cotización anulada o NO vigente";
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Eventos

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The typed text is matched against any column, with the newest codes first, and
                // the grid is rebound on each search.
                dataGridView_cotizaciones.DataSource = new BD_Cotizacion().getCotizacion(textBox_buscar.Text, "Cualquiera", false, " order by [Código Cotización] desc");
                foreach (DataGridViewColumn col in dataGridView_cotizaciones.Columns)
                {
                    // Every column whose name is not in this list is hidden; hidden values stay in
                    // the row's cells.
                    col.Visible = Array.IndexOf(new string[] { "Código Cotización", "Cliente", "Rut", "Fecha", "Total", "Vigente" }, col.Name) >= 0;
                }
                new S_Convertir().FillAllCells(dataGridView_cotizaciones, false);
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_cotizaciones_Click(object sender, EventArgs e)
        {
            if (dataGridView_cotizaciones.CurrentRow != null)
            {
                // A new object replaces the previous one, so print and cancel act on the row
                // clicked last.
                cotizacion = new Obj_Cotizacion();
                cotizacion.CodCotizacion = dataGridView_cotizaciones.CurrentRow.Cells["Código Cotización"].Value.ToString();
                getDatos();
            }
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // getCotizacionImprime anota la fecha de impresión.
                new P_Cotizacion().Imprimir(new BD_Cotizacion().getCotizacionImprime(cotizacion));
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
                new BD_Cotizacion().anular(cotizacion);
                new S_Excepcion("I", "Cotización anulada con éxito.");
                // Reloading reads Vigente again; a cancelled quotation turns it false, which
                // disables both buttons and shows the notice.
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
