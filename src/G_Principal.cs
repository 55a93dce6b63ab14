/*
 * Main window of the sales system, acting as a menu launcher that opens the other forms and shows
 * only the menus the current user's access level allows. The constructor builds the controls,
 * applies the access rules in setAcceso and centres the logo. setAcceso can be called again, as
 * the disconnect handler does, and is internal so other code in the assembly can call it too.
 * Nearly every menu handler follows one pattern: show the wait cursor, create a form, show it
 * owned by this window (non-modal), ignore any exception, and restore the default cursor in
 * finally. The statistics handler has no catch, and the update handler reports its failure instead
 * of ignoring it.
 */
using Util;
using System;
using System.Windows.Forms;

namespace SyviNor
{
    public partial class G_Principal : Form
    {
        /** Constructor de objetos.
        */
        public G_Principal()
        {
            // InitializeComponent must run first because it creates the menu items and picture box
            // that setAcceso and the resize handler read and change.
            InitializeComponent();
            // Menus start hidden or shown according to the access state at construction time.
            setAcceso();
            // Calls the resize handler directly so the logo is centred before the first resize,
            // instead of staying at the position the designer gave it; the sender and arguments
            // are ignored.
            G_Principal_SizeChanged(new Object(), new EventArgs());
        }


        /* Ocultar Splash Screen.
         */
        private void G_Principal_Load(Object sender, EventArgs e)
        {
            // Closes the splash screen once the window loads, then brings this window to the front
            // and activates it so it takes the focus.
            Program.CloseSplash();
            BringToFront();
            Activate();
        }


        /// <summary>
        /// Centres the logo using the outer Width and Height, which include borders and title bar,
        /// and raises it by the menu height. Example: an 800x600 form, a 275x250 picture and a
        /// 24-pixel menu give x = 400 - 137 = 263 (integer division) and y = 300 - 125 - 24 = 151.
        /// </summary>
        private void G_Principal_SizeChanged(Object sender, EventArgs e)
        {
            // Posicionamiento de imagen en ventana.
            pictureBox1.Location = new System.Drawing.Point((Width / 2) - (pictureBox1.Width / 2), (Height / 2) - (pictureBox1.Height / 2) - menuStrip1.Height);
        }


        // Modificar visualización de opciones con relación al acceso de usuario.
        internal void setAcceso()
        {
            // Ocultar opciones del menú.
            búsquedasEInformaciónToolStripMenuItem.Visible =
            registroDeActividadesToolStripMenuItem.Visible =
            ventasToolStripMenuItem.Visible =
            documentosToolStripMenuItem.Visible =
            configuraciónToolStripMenuItem.Visible =
            pictureBox1.Enabled = false;

            // The role checks are exclusive (else-if), so only the first matching role applies. An
            // administrator gets every menu. A Jefe gets searches, the activity log and
            // configuration. A Usuario gets only searches. If no role matches, everything stays
            // hidden and the logo stays disabled.
            if (S_NivelAcceso.Administrador())
            {
                // Chained assignment: true flows from right to left, so every listed property gets
                // the same value. The block above uses the same pattern to reset them all to
                // false.
                búsquedasEInformaciónToolStripMenuItem.Visible =
                registroDeActividadesToolStripMenuItem.Visible = 
                ventasToolStripMenuItem.Visible =
                documentosToolStripMenuItem.Visible =
                configuraciónToolStripMenuItem.Visible = 
                pictureBox1.Enabled = true;
            }
            else if (S_NivelAcceso.Jefe())
            {
                búsquedasEInformaciónToolStripMenuItem.Visible =
                registroDeActividadesToolStripMenuItem.Visible =
                configuraciónToolStripMenuItem.Visible =
                pictureBox1.Enabled = true;
            }
            else if (S_NivelAcceso.Usuario())
            {
                búsquedasEInformaciónToolStripMenuItem.Visible =
                pictureBox1.Enabled = true;
            }

            // The Ventas and Facturas checks run whatever the role is and only add visibility,
            // never remove it. For example, a Usuario with Ventas sees both searches and Ventas.
            // These checks do not enable the logo.
            if (S_NivelAcceso.Ventas())
            {
                búsquedasEInformaciónToolStripMenuItem.Visible = 
                ventasToolStripMenuItem.Visible = true;
            }

            if (S_NivelAcceso.Facturas())
            {
                búsquedasEInformaciónToolStripMenuItem.Visible = 
                documentosToolStripMenuItem.Visible = true;
            }

            // The title shows the user name only when one is set, so a disconnected or anonymous
            // state shows the plain title.
            if (S_NivelAcceso.Nombre_Usuario == null)
            {
                Text = "Sistema de Ventas";
            }
            else
            {
                Text = "Sistema de Ventas - " + S_NivelAcceso.Nombre_Usuario;
            }
        }


        // Acceso a Centro de Búsquedas (Clic).
        private void pictureBox1_Click(Object sender, EventArgs e)
        {
            // A logo click reuses the search-centre handler, so it opens the same form. It only
            // fires when setAcceso has enabled the picture box.
            centroDeBúsquedasToolStripMenuItem_Click(sender, e);
        }


        private void conectarToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The connect form receives this window as an argument as well as being shown as
                // its owner.
                new G_Conectar(this).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void desconectarToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // If Desconectar throws, the empty catch skips setAcceso and the title reset, so
                // the menus keep their current visibility.
                S_ConexionBD.Desconectar();
                // Re-applies the access rules after disconnecting, so the menus reflect whatever
                // S_NivelAcceso reports now.
                setAcceso();
                // Resets the title unconditionally, overriding whatever setAcceso set just before.
                Text = "Sistema de Ventas";
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void salirToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // A disconnect failure is ignored so that exiting still proceeds.
                S_ConexionBD.Desconectar();
            }
            catch {}

            // The window is disposed before Close is called on it.
            Dispose();
            Close();
        }


        private void centroDeBúsquedasToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_CentroBusquedas().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void estadísticasToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // With no catch here, an exception from creating or showing this form propagates
                // to the caller once the cursor has been restored.
                new G_Grafico3().Show(this);
            }
            finally { Cursor = Cursors.Default; }
        }


        private void registroDeActividadesToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Registro().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaVentaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // S_Opcion.Insertar opens the dispatch guide form in insert mode for a new sale.
                new G_GuiaDespacho(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void modificarVentaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // G_Actualizar is the shared selection form. The S_TipoBusqueda value chooses
                // which kind of record it works on, and several handlers below reuse it with
                // different values.
                new G_Actualizar(this, S_TipoBusqueda.GuiaDespacho).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void imprimirDetallesAnularVentasToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Opens the same G_Actualizar mode (DetalleGuia) as the dispatch-guide item in the
                // Documentos menu.
                new G_Actualizar(this, S_TipoBusqueda.DetalleGuia).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaDevoluciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Returns use their own form class, opened in insert mode.
                new G_GuiaDespachoDevolucion(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void modificarDevoluciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.Devolucion).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void imprimirDevoluciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_ImprimeDevolucion().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaCotizaciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Cotizacion().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void modificarCotizaciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.Cotización).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void imprimirCotizaciónDeVentaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The quotation detail form opens in print mode, S_Opcion.Imprimir.
                new G_DetalleCotizacion(S_Opcion.Imprimir).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaNotaDeCréditoODébitoToolStripMenuItem1_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Behaves the same as the credit/debit note item in the Documentos menu: both open
                // G_Nota in insert mode.
                new G_Nota(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void imprimirDetallesAnularNotasToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Same selection mode (DetalleNota) as the note print/void item in the Documentos
                // menu.
                new G_Actualizar(this, S_TipoBusqueda.DetalleNota).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaFacturaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Invoices by guide and invoices by description (G_FacturaManual) use different
                // form classes, but both open in insert mode.
                new G_FacturaGuia(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void modificarFacturaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.Factura).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaFacturaPorDescripciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_FacturaManual(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void modificarFacturaPorDescripciónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.FacturaManual).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void facturarCierreDeMesToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The month-end invoicing form receives this window as an argument.
                new G_GenerarFactura(this).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void detalleFacturaToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.DetalleFactura).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void facturasPendientesDeImpresiónToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Pending-print invoices use their own S_TipoBusqueda value, separate from
                // DetalleFactura.
                new G_Actualizar(this, S_TipoBusqueda.DetalleFacturaPendiente).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void detalleGuíaDeDespachoToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.DetalleGuia).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void nuevaNotaDeCréditoODébitoToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Nota(S_Opcion.Insertar).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizar(this, S_TipoBusqueda.DetalleNota).Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void preciosToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Precio().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void clientesYContactosToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Cliente().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void productosYFormatosToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Producto().Show(this);
            }
            catch {}
            finally { Cursor = Cursors.Default; }
        }


        private void acercaDeToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Acercade().Show(this);
            }
            catch {}
            finally {Cursor = Cursors.Default;}
        }


        private void buscarActualizacionesToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new G_Actualizacion().Show(this);
            }
            catch
            {
                // Failure to open the update form is reported by constructing an S_Excepcion with
                // kind "E" and a message, rather than being ignored like the other handlers.
                new S_Excepcion("E", "La instalación esta defectuosa, no se puede actualizar.");
            }
            finally {Cursor = Cursors.Default;}
        }
    }
}
