using System;
using System.Windows.Forms;
using Util;

namespace SyviNor
{
    public partial class G_CambiaPassword : Form
    {
        /// <summary>
        /// Connection string of the login that must change its password (SQL error 18488).
        /// </summary>
        private string cadenaConexion;

        public G_CambiaPassword(string cadenaConexion)
        {
            InitializeComponent();
            this.cadenaConexion = cadenaConexion;
        }

        private void button_aceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!textBox_contrasena.Text.Equals(textBox_repetir.Text))
                    throw new S_Excepcion("E", "Las contraseñas no coinciden");

                Obj_Usuario usuario = new Obj_Usuario();
                usuario.Contrasena = textBox_contrasena.Text;
                new BD_Usuario().setCambiaContrasena(cadenaConexion, usuario);

                // The session goes on with the new password (S_ConexionBD.getConexion reads it
                // when this window returns OK).
                S_ConexionBD.setConnectionString(cadenaConexion, usuario.Contrasena);
                new S_Excepcion("I", "La contraseña fue cambiada con éxito");
                DialogResult = DialogResult.OK;
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
