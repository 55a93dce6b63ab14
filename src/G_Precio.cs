/*
 * Lists format prices from BD_Estadistica in a grid and writes new prices back through
 * BD_Producto, either for every row with a typed new price or for the current row alone. Showing
 * the form runs the filter once, and each successful save runs it again, so the grid reloads from
 * the database and the typed prices are cleared. Each handler ends exceptions in an empty catch
 * and resets the cursor in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    public partial class G_Precio : Form
    {
        public G_Precio()
        {
            InitializeComponent();
        }

        private void G_Precio_Shown(object sender, EventArgs e)
        {
            button_filtrar_Click(sender, e);
        }

        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataTable dt = new BD_Estadistica().getListadoPrecios(textBox_filtro.Text, "Cualquiera", null);
                // The rows are cleared first, so a rerun replaces the list instead of appending to
                // it.
                dataGridView_precios.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    // The seventh cell is added as null, so each reload starts with that column
                    // empty.
                    dataGridView_precios.Rows.Add(dr["Código Formato"], dr["Producto"], dr["Formato"], dr["Tamaño"],
                        dr["Unidad Medida"], dr["Precio Lista"], null);
                }
                new S_Convertir().FillAllCells(dataGridView_precios, false);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Only the rows with a new price are sent.
                DataTable dt = new S_Convertir().DataGridView_a_DataTable(dataGridView_precios);
                // Clone copies only the schema, so precios has the same columns and no rows until
                // ImportRow adds those with a new price.
                DataTable precios = dt.Clone();
                foreach (DataRow dr in dt.Rows)
                {
                    // A value whose text trims to nothing is skipped. For example, "  " is left
                    // out and "1500" is imported.
                    if (!dr["DGVPrecioNuevo"].ToString().Trim().Equals(""))
                        precios.ImportRow(dr);
                }
                // Throwing here stops before any database call, and the empty catch then ends the
                // handler.
                if (precios.Rows.Count == 0)
                    throw new S_Excepcion("E", "Debe ingresar al menos un precio nuevo");

                new BD_Producto().setPrecioFormato(precios);
                new S_Excepcion("I", "Precios actualizados con éxito");
                button_filtrar_Click(sender, e);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_guardarSeleccionado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The selected format alone, with the new price typed in its row.
                DataGridViewRow fila = dataGridView_precios.CurrentRow;
                Obj_Producto formato = new Obj_Producto();
                // With no current row, fila is null and this throws a NullReferenceException,
                // which the empty catch absorbs.
                formato.CodFormato = fila.Cells["DGVCodFormato"].Value.ToString();
                // Commas become points, so "1500,5" is sent as "1500.5". A null cell gives an
                // empty string through Convert.ToString.
                formato.PrecioLista = Convert.ToString(fila.Cells["DGVPrecioNuevo"].Value).Replace(",", ".");

                new BD_Producto().setPrecioFormato(formato);
                new S_Excepcion("I", "Precio actualizado con éxito");
                button_filtrar_Click(sender, e);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Dispose closes the form and frees its controls.
            Dispose();
        }
    }
}
