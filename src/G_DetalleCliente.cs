using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;

namespace SyviNor
{
    public partial class G_DetalleCliente : Form
    {
        public G_DetalleCliente(Obj_Cliente c)
        {
            InitializeComponent();

            // Only CodCliente is set; the rest is read from the database. A missing client
            // throws, and the caller's catch leaves the window unshown.
            DataRow dr = new BD_Cliente().getDetalleCliente(c).Rows[0];
            textBox_razonSocial.Text = dr["Razón Social"].ToString();
            textBox_giro.Text = dr["Giro"].ToString();
            textBox_nombreFantasia.Text = dr["Nombre Fantasía"].ToString();
            String[] rut = dr["Rut"].ToString().Split('-');
            textBox_rut.Text = rut[0];
            textBox_dv.Text = rut.Length > 1 ? rut[1] : "";
            textBox_direccion.Text = dr["Dirección Facturación"].ToString();
            textBox_comuna.Text = dr["Comuna Facturación"].ToString();
            textBox_ciudad.Text = dr["Ciudad Facturación"].ToString();
            textBox_telefono.Text = dr["Teléfono"].ToString();
            textBox_email.Text = dr["Email"].ToString();
            textBox_factorPrecio.Text = dr["Factor Precio"].ToString();
            checkBox_vigente.Checked = bool.Parse(dr["Vigente"].ToString());

            // The client's contacts; a client without contacts gives one row with none, filtered out.
            DataTable dt = new BD_Cliente().getClienteContacto(c.CodCliente, "Código Cliente", false, null);
            dt.DefaultView.RowFilter = "[Código Contacto] is not null";
            dataGridView_contactos.DataSource = dt;
        }

        private void G_DetalleCliente_Shown(object sender, EventArgs e)
        {
            // Contacts only: the client's own columns (the first twelve) are hidden.
            for (int i = 0; i < 12; i++)
                dataGridView_contactos.Columns[i].Visible = false;
            new Util.S_Convertir().FillAllCells(dataGridView_contactos, false);
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
