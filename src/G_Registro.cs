/*
 * Shows the activity log in a grid through two searches, both via BD_Util.getRegistro. The quick
 * search takes free text, and the advanced search takes three column and value pairs plus an
 * optional date range. The constructor fills the three column pickers from getNombreColumnas, and
 * showing the form runs the quick search. Failures in each step end in empty catch blocks.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace SyviNor
{
    public partial class G_Registro : Form
    {
        public G_Registro()
        {
            InitializeComponent();
            try
            {
                // The column filters offer the columns of the log view.
                ArrayList columnas = new BD_Util().getNombreColumnas("getRegistro");
                // Each combo gets its own clone because combos bound to the same list share one
                // binding position, so picking a column in one would change the others.
                comboBox_buscar1.DataSource = columnas.Clone();
                comboBox_buscar2.DataSource = columnas.Clone();
                comboBox_buscar3.DataSource = columnas.Clone();
            }
            catch
            {
            }
        }

        private void G_Registro_Shown(object sender, EventArgs e)
        {
            // An empty quick search lists the whole log, newest first.
            button_buscarRapido_Click(sender, e);
        }

        #region BUSQUEDAS

        private void button_buscarRapido_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Assigning the returned table as DataSource replaces the previous result in the
                // grid.
                dataGridView_registro.DataSource = new BD_Util().getRegistro(textBox_buscarRapido.Text);
                new S_Convertir().FillAllCells(dataGridView_registro, false);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_buscarAvanzado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Without the date range the range column goes empty, which adds no condition.
                String rango = checkBox_habilitarFechas.Checked ? "Fecha Registro" : "";
                // Both dates are always passed as short date strings in the current culture, even
                // when the range is off and rango is empty.
                dataGridView_registro.DataSource = new BD_Util().getRegistro(
                    comboBox_buscar1.Text, textBox_buscar1.Text,
                    comboBox_buscar2.Text, textBox_buscar2.Text,
                    comboBox_buscar3.Text, textBox_buscar3.Text,
                    rango, dateTimePicker_desde.Value.ToShortDateString(), dateTimePicker_hasta.Value.ToShortDateString());
                new S_Convertir().FillAllCells(dataGridView_registro, false);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void checkBox_habilitarFechas_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are editable only while the box is checked, which is also when the
            // search uses the range.
            dateTimePicker_desde.Enabled = checkBox_habilitarFechas.Checked;
            dateTimePicker_hasta.Enabled = checkBox_habilitarFechas.Checked;
        }

        #endregion

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
