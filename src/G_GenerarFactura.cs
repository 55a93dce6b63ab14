/*
 * Lets the user pick any date within the period to invoice and asks BD_Factura to generate that
 * period's invoices. On success it reports the result, opens a G_Actualizar invoice view owned by
 * the main window p, and disposes itself.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using SyviNor.Properties;
using Util;
using Obj_SyviNor;

namespace SyviNor
{
    public partial class G_GenerarFactura : Form
    {
        public G_GenerarFactura(G_Principal p)
        {
            InitializeComponent();
            this.p = p;
        }

        private void button_generar_Click(object sender, EventArgs e)
        {
            // Any exception from generation or the follow-up steps is caught and dropped, so the
            // form stays open with no message.
            try
            {
                // The date is sent as a short date string in the current culture's format.
                new BD_Factura().generarFacturas(dateTimePicker_periodo.Value.ToShortDateString());
                
                new S_Excepcion("I", "Facturas generadas con éxito.");
                new G_Actualizar(p, S_TipoBusqueda.Factura).Show(p);
                Dispose();
            }
            catch { }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

    }
}
