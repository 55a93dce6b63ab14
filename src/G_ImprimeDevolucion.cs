/*
 * Collects a client name, rut, dispatch address and comuna on a form and prints them as a return
 * dispatch guide. The constructor fills the comuna list from BD_Util with a blank first entry. The
 * print button packs the four values into a one-row DataTable and passes it to
 * P_GuiaDespachoDevolucion; errors in either step are swallowed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace SyviNor
{
    public partial class G_ImprimeDevolucion : Form
    {
        public G_ImprimeDevolucion()
        {
            InitializeComponent();

            try
            {
                ArrayList comunas = new ArrayList();
                // The leading blank entry lets the user leave the comuna empty.
                comunas.Add("");

                foreach (object o in new BD_Util().getNombreComunas(""))
                {
                    comunas.Add(o.ToString());
                }

                comboBox_comuna.DataSource = comunas.Clone();
                // In a DropDownList, setting Text selects the matching entry if the list contains
                // it.
                comboBox_comuna.Text = "Los Angeles";
            }
            catch
            {

            }
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable datos = new DataTable();
                datos.Columns.Add("Razón Social Cliente");
                datos.Columns.Add("Rut Cliente");
                datos.Columns.Add("Dirección Despacho");
                datos.Columns.Add("Comuna Despacho");

                // Values are given in the same order as the columns added above.
                datos.Rows.Add(
                    textBox_razonSocial.Text, 
                    textBox_rut.Text,
                    textBox_direccion.Text, 
                    comboBox_comuna.Text
                );

                new P_GuiaDespachoDevolucion().Imprimir(datos);
            }
            catch
            {

            }
        }
    }
}
