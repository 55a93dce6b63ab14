using System;
using System.Windows.Forms;
using Util;

namespace SyviNor
{
    public partial class G_Conectar : Form
    {
        /// <summary>
        /// Main window whose menus follow the role of the user once connected.
        /// </summary>
        private G_Principal principal;

        public G_Conectar(G_Principal p)
        {
            InitializeComponent();
            principal = p;
        }

        private void button_conectar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The setters check every field and show their own message.
                Obj_Conectar con = new Obj_Conectar();
                con.Nombre_Usuario = textBox_usuario.Text;
                con.Contrasena = textBox_contrasena.Text;
                con.Servidor = textBox_servidor.Text;
                con.Base_Datos = textBox_baseDatos.Text;

                // A new login replaces the session: the previous user's connection is dropped
                // first, or getConexion would keep returning it. A failed login has already shown
                // its message and leaves this window open.
                S_ConexionBD.Desconectar();
                new BD_Conectar().Conectar(con);
                new BD_Usuario().setVersion();
                Dispose();
            }
            catch
            {
            }
            finally
            {
                // The menus follow whoever is connected now (nobody after a failed login).
                principal.setAcceso();
                Cursor = Cursors.Default;
            }
        }

        private void button_cancelar_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
