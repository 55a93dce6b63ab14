/*
 * Shows one product read-only, either a finished product or a format, chosen by the tipoProducto
 * string passed to the constructor. The constructor hides the group box for the other kind and
 * moves the remaining box and the close button up, so the auto-sizing form shrinks around what is
 * visible. It then queries BD_Producto and copies the first row's columns into the controls.
 */
using Obj_SyviNor;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyviNor
{
    public partial class G_DetalleProducto : Form
    {
        Obj_Producto p;

        public G_DetalleProducto(Obj_Producto p, String tipoProducto)
        {
            InitializeComponent();
            this.p = p;

            // Only the exact string "Terminado" selects the finished-product view. Any other
            // value, including "", shows the format view.
            if (tipoProducto.Equals("Terminado"))
            {
                Text = "Producto Terminado";
                groupBox_productoFormato.Visible = false;
                // The button is placed 5 pixels below the visible group, so the GrowAndShrink form
                // ends just under it.
                button_cerrar.Location = new Point(button_cerrar.Location.X, groupBox_productoTerminado.Bottom + 5);
                DataTable dt = new BD_Producto().getProductoTerminado(p.CodProducto, "Código Producto", false, null);

                // Rows[0] needs at least one row. An empty result throws IndexOutOfRangeException
                // before the form is shown.
                richTextBox_descripcion.Text = dt.Rows[0]["Descripción"].ToString();
                textBox_precioListaRacion.Text = dt.Rows[0]["Precio Lista"].ToString();
                textBox_impuestoAdicional.Text = dt.Rows[0]["Impuesto"].ToString();
                // bool.Parse accepts only "True" or "False", ignoring case. Any other text in
                // Vigente throws FormatException.
                checkBox_vigente.Checked = bool.Parse(dt.Rows[0]["Vigente"].ToString());
            }
            else
            {
                Text = "Producto Formato";
                // The format group takes the top position left free by the hidden finished-product
                // group.
                groupBox_productoFormato.Location = new Point(12, 12);
                groupBox_productoTerminado.Visible = false;
                button_cerrar.Location = new Point(button_cerrar.Location.X, groupBox_productoFormato.Bottom + 5);

                DataTable dt = new BD_Producto().getProductoFormato(p);

                richTextBox_formato.Text = dt.Rows[0]["Formato"].ToString();
                textBox_tamano.Text = dt.Rows[0]["Tamaño"].ToString();
                comboBox_unidadMedida.Text = dt.Rows[0]["Unidad Medida"].ToString();
                textBox_pesoVolumetrico.Text = dt.Rows[0]["Peso Volumétrico"].ToString();
                textBox_pesoBruto.Text = dt.Rows[0]["Peso Bruto"].ToString();
                textBox_precioLista.Text = dt.Rows[0]["Precio Lista"].ToString();
                checkBox_vigenteFormato.Checked = bool.Parse(dt.Rows[0]["Vigente"].ToString());
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
