/*
 * About dialog that replaces the designer's placeholder version text with the running assembly's
 * version; the close button disposes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SyviNor
{
    public partial class G_Acercade : Form
    {
        public G_Acercade()
        {
            InitializeComponent();
            label_version.Text = "Versión " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
