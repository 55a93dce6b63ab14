/*
 * Shows a borderless splash window with a logo and a caption, then runs the main window's message
 * loop. The splash lives in a static field shared with CloseSplash, which closes it once and
 * clears the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyviNor
{
    static class Program
    {
        /// <summary>
        /// Null before Main creates it and again after CloseSplash has closed it.
        /// </summary>
        private static Form splash;

        /// <summary>
        /// Punto de entrada: muestra la pantalla de presentación y luego la ventana principal,
        /// que la cierra al cargarse (CloseSplash).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region Pantalla de presentación
            splash = new Form();
            splash.FormBorderStyle = FormBorderStyle.None;
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.ShowInTaskbar = false;
            splash.Size = new Size(300, 280);
            splash.Controls.Add(new PictureBox { Image = Properties.Resources.Logo_con_letras_ventas, SizeMode = PictureBoxSizeMode.CenterImage, Dock = DockStyle.Fill });
            splash.Controls.Add(new Label { Text = "Sistema de Ventas", Font = new Font(FontFamily.GenericSansSerif, 14), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Bottom, Height = 40 });
            splash.Show();
            // No message loop runs yet, so Refresh paints the splash now instead of leaving it
            // blank until Application.Run starts.
            splash.Refresh();
            #endregion

            Application.Run(new G_Principal());
        }

        /// <summary>
        /// Cierra la pantalla de presentación (G_Principal_Load).
        /// </summary>
        internal static void CloseSplash()
        {
            if (splash != null)
            {
                splash.Close();
                // Clearing the field makes any later call do nothing.
                splash = null;
            }
        }
    }
}
