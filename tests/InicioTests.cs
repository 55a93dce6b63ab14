/*
 * Exercises the main window G_Principal and parts reached from it. It checks which menus show with
 * and without a connection, and what the Desconectar and Salir items leave behind. It also covers
 * the update window outside ClickOnce and CSV export from G_CentroBusquedas. Menu items are
 * private fields, so they are read through Entorno.Campo, and texts that would appear in message
 * boxes are read through Entorno.UltimoMensaje.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SyviNor;
using Util;
using Xunit;

namespace Tests
{
    [Collection("Servidor")]
    public class InicioTests
    {
        /// <summary>
        /// Reports whether the named private menu item of the window is visible.
        /// </summary>
        private static bool Visible(G_Principal p, string menu)
        {
            return Entorno.Campo<ToolStripMenuItem>(p, menu).Visible;
        }

        [Fact]
        public void sin_conexion_solo_quedan_Archivo_y_Ayuda()
        {
            // Disconnects first, because an earlier test in the shared collection may have left a
            // session open.
            S_ConexionBD.Desconectar();
            using (var p = new G_Principal())
            {
                p.Show();
                Assert.Equal("Sistema de Ventas", p.Text);
                Assert.True(Visible(p, "archivoToolStripMenuItem") && Visible(p, "ayudaToolStripMenuItem"));
                Assert.False(Visible(p, "búsquedasEInformaciónToolStripMenuItem") || Visible(p, "ventasToolStripMenuItem")
                    || Visible(p, "documentosToolStripMenuItem") || Visible(p, "configuraciónToolStripMenuItem")
                    || Visible(p, "registroDeActividadesToolStripMenuItem"));
            }
        }

        [Fact]
        public void desconectar_oculta_los_menus()
        {
            Entorno.Conectar("administrador", "Sistema.2024");
            using (var p = new G_Principal())
            {
                p.Show();
                Assert.True(Visible(p, "ventasToolStripMenuItem"));
                Assert.Equal("Sistema de Ventas - administrador", p.Text);

                // Disconnecting must hide the data menus, drop the user name from the title and
                // leave S_ConexionBD with no connection.
                Entorno.Campo<ToolStripMenuItem>(p, "desconectarToolStripMenuItem").PerformClick();

                Assert.False(Visible(p, "ventasToolStripMenuItem") || Visible(p, "documentosToolStripMenuItem"));
                Assert.Equal("Sistema de Ventas", p.Text);
                Assert.Null(S_ConexionBD.getConexion());
            }
        }

        [Fact]
        public void salir_desconecta_y_cierra()
        {
            Entorno.Conectar("administrador", "Sistema.2024");
            var p = new G_Principal();
            p.Show();
            // Salir must both close the form, leaving it disposed, and clear the logged-in user
            // name kept in S_NivelAcceso.
            Entorno.Campo<ToolStripMenuItem>(p, "salirToolStripMenuItem").PerformClick();
            Assert.True(p.IsDisposed);
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
        }

        [Fact]
        public void sin_ClickOnce_no_hay_actualizaciones()
        {
            using (var p = new G_Principal())
            {
                p.Show();
                // The test run is not a ClickOnce install, so the update check opens an owned
                // G_Actualizacion window whose text explains that no updates apply.
                Entorno.Campo<ToolStripMenuItem>(p, "buscarActualizacionesToolStripMenuItem").PerformClick();
                var ventana = p.OwnedForms.OfType<G_Actualizacion>().Single();
                Assert.StartsWith("No hay actualizaciones para este tipo de instalación",
                    Entorno.Control<RichTextBox>(ventana, "richTextBox_mensajes").Text);
                ventana.Close();
            }
        }

        [Fact]
        public void exportar_la_busqueda_rapida_a_CSV()
        {
            Entorno.Conectar("administrador", "Sistema.2024");
            // With Abrir false the export only writes the file and does not try to open it.
            S_Import_Export_CSV.Abrir = false;
            using (var centro = new G_CentroBusquedas())
            {
                centro.Show();
                Entorno.Control<ComboBox>(centro, "comboBox_consulta").SelectedItem = "Clientes";
                Entorno.Control<Button>(centro, "button_buscarRapido").PerformClick();
                var grilla = Entorno.Control<DataGridView>(centro, "dataGridView_resultadosRapidos");
                Assert.True(grilla.Rows.Count > 0);

                // The loop tolerates the file path being set after PerformClick returns. It polls
                // up to 100 times at 50 ms, about five seconds, until UltimoArchivo changes.
                string anterior = S_Import_Export_CSV.UltimoArchivo;
                Entorno.Control<Button>(centro, "button_exportarRapido").PerformClick();
                for (int i = 0; i < 100 && S_Import_Export_CSV.UltimoArchivo == anterior; i++)
                    Thread.Sleep(50);

                string[] lineas = File.ReadAllLines(S_Import_Export_CSV.UltimoArchivo);
                // Expects one line per data row, skipping the grid's blank new-row placeholder,
                // plus one header line. The header starts with a quote and fields are separated by
                // semicolons.
                Assert.Equal(grilla.Rows.Cast<DataGridViewRow>().Count(f => !f.IsNewRow) + 1, lineas.Length);
                Assert.StartsWith("\"", lineas[0]);
                Assert.Contains(";", lineas[1]);
            }
        }

        /// <summary>Where the desktop has no program for .csv (Mono without xdg-open, as here).</summary>
        [Fact]
        public void Exportar_CSV_que_no_se_puede_abrir_dice_donde_quedo()
        {
            // With Abrir true but no program to open a .csv, the export must still write the
            // header and one row. It must then report the saved path through S_Excepcion.Mostrar.
            var tabla = new System.Data.DataTable();
            tabla.Columns.Add("Mes");
            tabla.Rows.Add("Enero");
            S_Import_Export_CSV.Abrir = true;
            // The finally block restores Abrir to false, so later tests never try to open their
            // exported files.
            try { new S_Import_Export_CSV().ExportarCSV(tabla, ";", "\""); }
            finally { S_Import_Export_CSV.Abrir = false; }
            Assert.Equal(2, File.ReadAllLines(S_Import_Export_CSV.UltimoArchivo).Length);
            Assert.Equal("El archivo CSV fue guardado en:\n" + S_Import_Export_CSV.UltimoArchivo, Entorno.UltimoMensaje());
        }
    }
}
