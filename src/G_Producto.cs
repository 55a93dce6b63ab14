/*
 * Manages finished products and their formats in two tabs. The first tab filters finished products
 * into a grid, and clicking a row copies its fields into the editors so it can be updated. The
 * second tab lists the formats of whichever row is selected in the first grid. The selection in
 * dataGridView_productoTerminado is the state the whole form shares: loading the format tab,
 * updating a product and saving any format all read that row's "Código Producto" cell. Which save
 * path is reachable is governed only by button enablement, which setDatos resets and the grid
 * click handlers switch. Each save builds an Obj_Producto from the editors, hands it to
 * BD_Producto with an S_Opcion, shows a message through S_Excepcion and then clears the editors.
 */
#region

using System;
using System.Diagnostics;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

#endregion

namespace SyviNor
{
    public partial class G_Producto : Form
    {
        /// <summary>
        /// setDatos runs after InitializeComponent because it sets the Enabled state of buttons
        /// that the designer code creates.
        /// </summary>
        public G_Producto()
        {
            InitializeComponent();
            setDatos();
        }

        /// <summary>
        /// The designer creates the tab control with TabStop off, and it is switched on only here,
        /// after focus has been put on the filter box.
        /// </summary>
        private void G_Producto_Shown(object sender, EventArgs e)
        {
            textBox_filtroValor.Focus();
            tabControl1.TabStop = true;
        }

        /// <summary>
        /// This is the state with no product selected: only a new finished product can be saved,
        /// and both format buttons stay off because a format needs a selected product.
        /// </summary>
        private void setDatos()
        {
            button_nuevoPterminado.Enabled = true;
            button_modificarPterminado.Enabled = false;
            button_nuevoPformato.Enabled = false;
            button_modificarPformato.Enabled = false;
        }

        /// <summary>
        /// Resets both tabs and unbinds the format grid. The tax box is left empty rather than at
        /// the designer's "0,00". Index 0 of the unit list is "Gr", so the Kg copy in
        /// comboBox_unidadMedida_SelectedIndexChanged does not fire here.
        /// </summary>
        private void limpiarTodo()
        {
            setDatos();
            richTextBox_descripcion.Clear();
            textBox_precioListaRacion.Clear();
            textBox_impuestoAdicional.Clear();
            checkBox_vigente.Checked = true;
            textBox_productoTerminado.Clear();
            dataGridView_productoFormato.DataSource = null;
            richTextBox_formato.Clear();
            textBox_tamano.Clear();
            comboBox_unidadMedida.SelectedIndex = 0;
            textBox_pesoVolumetrico.Clear();
            textBox_precioLista.Clear();
            checkBox_vigenteFormato.Checked = true;
            textBox_pesoBruto.Clear();
        }

        /// <summary>
        /// Clears only the format editors, leaving the finished-product selection in place so the
        /// format grid can be reloaded for the same product.
        /// </summary>
        private void limpiarFormato()
        {
            richTextBox_formato.Clear();
            textBox_tamano.Clear();
            comboBox_unidadMedida.SelectedIndex = 0;
            textBox_pesoVolumetrico.Clear();
            textBox_pesoBruto.Clear();
            textBox_precioLista.Clear();
            checkBox_vigenteFormato.Checked = true;
            // With the fields cleared only a new format can be saved, until a format row is clicked.
            button_nuevoPformato.Enabled = true;
            button_modificarPformato.Enabled = false;
            // Calls the tab handler directly to rebind the format grid, so a format that was just
            // saved shows up; the sender argument is never read.
            tabControl1_SelectedIndexChanged(new object(), new EventArgs());
        }

        #region "PRODUCTO TERMINADO"

        /// <summary>
        /// Any exception in loading or binding ends the handler with only the cursor restored, and
        /// the grid keeps whatever it showed before.
        /// </summary>
        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                dataGridView_productoTerminado.DataSource = new BD_Producto().getProductoTerminado(textBox_filtroValor.Text,
                    "Cualquiera", false, null);
                // With the selection cleared, opening the format tab or saving a format fails
                // until the user clicks a row.
                dataGridView_productoTerminado.ClearSelection();
                new S_Convertir().FillAllCells(dataGridView_productoTerminado, true);
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the editors from the clicked row's cells, looked up by header text. A click with
        /// no selected cell, a null cell value or a Vigente value that bool.Parse rejects (it takes
        /// "True"/"False") falls into the catch. The catch restores the no-selection button state.
        /// </summary>
        private void dataGridView_productoTerminado_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox_descripcion.Text =
                    dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Descripción"].Value.ToString();
                textBox_precioListaRacion.Text =
                    dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Precio Lista"].Value.ToString();
                textBox_impuestoAdicional.Text =
                    dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Impuesto"].Value.ToString();
                checkBox_vigente.Checked =
                    bool.Parse(dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Vigente"].Value
                        .ToString());

                button_nuevoPterminado.Enabled = false;
                button_modificarPterminado.Enabled = true;
                button_nuevoPformato.Enabled = true;
                button_modificarPformato.Enabled = false;
            }
            catch
            {
                button_nuevoPterminado.Enabled = true;
                button_modificarPterminado.Enabled = false;
                button_nuevoPformato.Enabled = false;
                button_modificarPformato.Enabled = false;
            }
        }

        private void button_calculadora1_Click(object sender, EventArgs e)
        {
            try
            {
                // Launches the system calculator; a failure to start it is ignored.
                Process.Start("calc");
            }
            catch
            {
            }
        }

        /// <summary>
        /// For Insertar no product code is set, so the new row's code comes from BD_Producto. Any
        /// other option takes the code from the selected grid row. The price and tax are passed as
        /// the raw text typed, with no parsing here.
        /// </summary>
        private Obj_Producto armarPTerminado(S_Opcion contexto)
        {
            var producto = new Obj_Producto();

            if (contexto != S_Opcion.Insertar)
                producto.CodProducto =
                    dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Código Producto"].Value.ToString();

            producto.Descripcion = richTextBox_descripcion.Text;
            producto.PrecioListaRacion = textBox_precioListaRacion.Text;
            producto.Impuesto = textBox_impuestoAdicional.Text;
            producto.Vigente = checkBox_vigente.Checked;

            return producto;
        }

        private void button_nuevoPterminado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Producto producto = armarPTerminado(S_Opcion.Insertar);
                new BD_Producto().setProductoTerminado(producto, S_Opcion.Insertar);

                // The message is shown only if setProductoTerminado returned without throwing; on
                // an exception the editors keep their contents.
                new S_Excepcion("I", "Producto creado con éxito");
                limpiarTodo();

                // The description was captured in producto before limpiarTodo cleared the editor.
                // Placing it in the filter box lets Enter (Filtrar is the AcceptButton) find the
                // new product.
                textBox_filtroValor.Text = producto.Descripcion;
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_modificarPterminado_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Producto producto = armarPTerminado(S_Opcion.Actualizar);
                new BD_Producto().setProductoTerminado(producto, S_Opcion.Actualizar);

                new S_Excepcion("I", "Producto guardado con éxito");
                // limpiarTodo turns Modificar off again, so a further update needs a fresh row
                // click.
                limpiarTodo();
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region "PRODUCTO FORMATO"

        /// <summary>
        /// Only the second tab triggers work. With no selected product row, reading
        /// SelectedCells[0] throws, the catch sends the user back to the first tab and an error
        /// message is shown. That reassignment re-enters this handler with index 0, which does
        /// nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    var producto = new Obj_Producto();
                    producto.CodProducto =
                        dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Código Producto"]
                            .Value.ToString();
                    textBox_productoTerminado.Text =
                        dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Descripción"].Value.ToString();

                    dataGridView_productoFormato.DataSource = new BD_Producto().getProductoFormato(producto, false);
                    // These columns stay bound but are hidden from the format grid.
                    dataGridView_productoFormato.Columns["Código Producto"].Visible = false;
                    dataGridView_productoFormato.Columns["Impuesto"].Visible = false;

                    new S_Convertir().FillAllCells(dataGridView_productoFormato, false);
                }
            }
            catch
            {
                tabControl1.SelectedIndex = 0;
                new S_Excepcion("E",
                    "Debe seleccionar un producto terminado antes de continuar");
            }
        }

        /// <summary>
        /// Mirrors the finished-product grid click: on any failure the user can only create a new
        /// format.
        /// </summary>
        private void dataGridView_productoFormato_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox_formato.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Formato"].Value.ToString();
                textBox_tamano.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Tamaño"].Value.ToString();
                // The list is DropDownList, so setting Text selects the matching item and may
                // raise SelectedIndexChanged. The Kg copy it triggers is overwritten below,
                // because Peso Bruto is assigned after this line.
                comboBox_unidadMedida.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Unidad Medida"].Value.ToString();
                textBox_pesoVolumetrico.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Peso Volumétrico"].Value.ToString();
                textBox_precioLista.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Precio Lista"].Value.ToString();
                textBox_pesoBruto.Text =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Peso Bruto"].Value.ToString();
                checkBox_vigenteFormato.Checked =
                    bool.Parse(
                        dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Vigente"].Value.ToString());

                button_nuevoPformato.Enabled = false;
                button_modificarPformato.Enabled = true;
            }
            catch
            {
                button_nuevoPformato.Enabled = true;
                button_modificarPformato.Enabled = false;
            }
        }

        /// <summary>
        /// Peso bruto defaults to the size when the unit is Kg. For example, size "5" with Kg
        /// chosen and peso bruto empty gives peso bruto "5". Other units, or a peso bruto already
        /// filled, leave it untouched.
        /// </summary>
        private void comboBox_unidadMedida_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_unidadMedida.Text.Equals("Kg") && textBox_pesoBruto.Text.Equals(""))
                textBox_pesoBruto.Text = textBox_tamano.Text;
        }

        private void button_calculadora2_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("calc");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The product code always comes from the selected finished-product row, for inserts as
        /// well as updates. The format code is read from the format grid only when not inserting.
        /// </summary>
        private Obj_Producto armarPFormato(S_Opcion contexto)
        {
            var producto = new Obj_Producto();

            if (contexto != S_Opcion.Insertar)
                producto.CodFormato =
                    dataGridView_productoFormato.SelectedCells[0].OwningRow.Cells["Código Formato"].Value.ToString();

            producto.CodProducto =
                dataGridView_productoTerminado.SelectedCells[0].OwningRow.Cells["Código Producto"].Value.ToString();
            producto.Formato = richTextBox_formato.Text;
            producto.Tamano = textBox_tamano.Text;
            producto.UnidadMedida = comboBox_unidadMedida.Text;
            producto.PesoVolumetrico = textBox_pesoVolumetrico.Text;
            producto.PesoBruto = textBox_pesoBruto.Text;
            producto.PrecioLista = textBox_precioLista.Text;
            producto.Vigente = checkBox_vigenteFormato.Checked;

            return producto;
        }

        private void button_nuevoPformato_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Producto producto = armarPFormato(S_Opcion.Insertar);
                new BD_Producto().setProductoFormato(producto, S_Opcion.Insertar);

                new S_Excepcion("I", "Producto formato creado con éxito");
                // limpiarFormato also reloads the grid, so the new format appears under the same
                // product.
                limpiarFormato();
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_modificarPformato_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Producto producto = armarPFormato(S_Opcion.Actualizar);
                new BD_Producto().setProductoFormato(producto, S_Opcion.Actualizar);

                new S_Excepcion("I", "Producto formato guardado con éxito");
                limpiarFormato();
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// button_cerrar is also the CancelButton, so Escape runs this handler and disposes the
        /// form as well.
        /// </summary>
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        #endregion
    }
}
