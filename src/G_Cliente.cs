/*
 * Lets the user search clients, create or edit one, and manage the contacts of the selected
 * client. A search fills the client grid with nothing selected. Picking a row copies its cells
 * into the client fields, enables the modify and new-contact buttons, and loads that client's
 * contacts into the second grid, which fills the contact fields the same way. Each save builds an
 * object from the fields, writes it through BD_Cliente, shows a message and reloads the grid. The
 * empty catch blocks leave the form as it was when a step throws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    public partial class G_Cliente : Form
    {
        public G_Cliente()
        {
            // Must run first, since the lines after it use the combo boxes and text boxes it
            // creates.
            InitializeComponent();
            // If the commune lists fail to load, the combos stay empty and the form still opens.
            try
            {
                comboBox_comuna.DataSource = new BD_Util().getNombreComunas("");
                comboBox_comunaContacto.DataSource = new BD_Util().getNombreComunas("");
            }
            catch
            {
            }
            // Starts blank, with modify and new-contact disabled until a client row is selected.
            limpiarCliente();
        }

        private void limpiarCliente()
        {
            textBox_razonSocial.Clear();
            textBox_giro.Clear();
            textBox_nombreFantasia.Clear();
            textBox_rut.Clear();
            textBox_dv.Clear();
            textBox_direccion.Clear();
            textBox_ciudad.Clear();
            textBox_telefono.Clear();
            textBox_email.Clear();
            // The price factor defaults to "1" rather than empty.
            textBox_factorPrecio.Text = "1";
            checkBox_vigente.Checked = true;
            button_modificar.Enabled = false;
            button_nuevoContacto.Enabled = false;
            dataGridView_contactos.DataSource = null;
            // Clearing the client also clears the contact fields, since contacts belong to the
            // selected client.
            limpiarContacto();
        }

        private void limpiarContacto()
        {
            textBox_nombreContacto.Clear();
            textBox_telefonoContacto.Clear();
            textBox_emailContacto.Clear();
            textBox_direccionContacto.Clear();
            checkBox_vigenteContacto.Checked = true;
            button_modificarContacto.Enabled = false;
        }

        #region CLIENTES

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                dataGridView_clientes.DataSource = new BD_Cliente().getClientes(textBox_buscar.Text, "Cualquiera", false);
                // No row stays selected, so the fields fill only when the user picks a client.
                dataGridView_clientes.ClearSelection();
                // Runs after ClearSelection on the bound grid.
                new S_Convertir().FillAllCells(dataGridView_clientes, false);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_clientes_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, index 0 throws and the catch clears the form, so
                // deselecting a row leaves the client fields empty.
                DataGridViewRow fila = dataGridView_clientes.SelectedRows[0];
                textBox_razonSocial.Text = fila.Cells["Razón Social"].Value.ToString();
                textBox_giro.Text = fila.Cells["Giro"].Value.ToString();
                textBox_nombreFantasia.Text = fila.Cells["Nombre Fantasía"].Value.ToString();
                // The view shows the rut with its check digit ("12345678-9").
                String[] rut = fila.Cells["Rut"].Value.ToString().Split('-');
                // For "12345678-9" the rut is "12345678" and the dv is "9"; a value without a dash
                // gives an empty dv.
                textBox_rut.Text = rut[0];
                textBox_dv.Text = rut.Length > 1 ? rut[1] : "";
                textBox_direccion.Text = fila.Cells["Dirección Facturación"].Value.ToString();
                comboBox_comuna.Text = fila.Cells["Comuna Facturación"].Value.ToString();
                textBox_ciudad.Text = fila.Cells["Ciudad Facturación"].Value.ToString();
                textBox_telefono.Text = fila.Cells["Teléfono"].Value.ToString();
                textBox_email.Text = fila.Cells["Email"].Value.ToString();
                textBox_factorPrecio.Text = fila.Cells["Factor Precio"].Value.ToString();
                // bool.Parse accepts only "True" or "False" in any case; any other text throws,
                // and the catch clears every field.
                checkBox_vigente.Checked = bool.Parse(fila.Cells["Vigente"].Value.ToString());

                button_modificar.Enabled = true;
                button_nuevoContacto.Enabled = true;
                // Reads the client code from the same selected row, so it must run while that row
                // is still selected.
                cargarContactos();
            }
            catch
            {
                limpiarCliente();
            }
        }

        private Obj_Cliente getCliente(S_Opcion contexto)
        {
            Obj_Cliente cliente = new Obj_Cliente();
            // An insert sends no client code; an update takes it from the selected grid row and
            // throws if none is selected.
            if (contexto != S_Opcion.Insertar)
                cliente.CodCliente = dataGridView_clientes.SelectedRows[0].Cells["Código Cliente"].Value.ToString();
            cliente.RazonSocial = textBox_razonSocial.Text;
            cliente.Giro = textBox_giro.Text;
            cliente.NombreFantasia = textBox_nombreFantasia.Text;
            cliente.Rut = textBox_rut.Text;
            cliente.Dv = textBox_dv.Text;
            cliente.DireccionFacturacion = textBox_direccion.Text;
            cliente.ComunaFacturacion = comboBox_comuna.Text;
            cliente.CiudadFacturacion = textBox_ciudad.Text;
            cliente.Telefono = textBox_telefono.Text;
            cliente.Email = textBox_email.Text;
            // Passed on as typed, with no numeric check here.
            cliente.FactorPrecio = textBox_factorPrecio.Text;
            cliente.Vigente = checkBox_vigente.Checked;
            return cliente;
        }

        private void guardarCliente(S_Opcion contexto, String mensaje)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // If this throws, the message and the new search are skipped and the fields keep
                // what the user typed.
                new BD_Cliente().setCliente(getCliente(contexto), contexto);
                new S_Excepcion("I", mensaje);

                // The saved client is searched again by its business name.
                textBox_buscar.Text = textBox_razonSocial.Text;
                // The new search clears the selection. If a row was selected, the selection
                // handler then empties the fields.
                button_buscar_Click(this, EventArgs.Empty);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_nuevo_Click(object sender, EventArgs e)
        {
            // Writes a new client from whatever is in the fields, even when they were filled by
            // selecting an existing row.
            guardarCliente(S_Opcion.Insertar, "Cliente creado con éxito");
        }

        private void button_modificar_Click(object sender, EventArgs e)
        {
            guardarCliente(S_Opcion.Actualizar, "Cliente guardado con éxito");
        }

        #endregion

        #region CONTACTOS

        private void cargarContactos()
        {
            // One row per contact of the selected client; a client without contacts gives one row
            // with no contact, which the filter hides.
            DataTable dt = new BD_Cliente().getClienteContacto(
                dataGridView_clientes.SelectedRows[0].Cells["Código Cliente"].Value.ToString(), "Código Cliente", false, null);
            // Rows with a null contact code, such as the single row for a client with no contacts,
            // stay in the table but are not shown.
            dt.DefaultView.RowFilter = "[Código Contacto] is not null";
            dataGridView_contactos.DataSource = dt;
            // Hides the first twelve columns by position, so the query must keep them first; a
            // table with fewer columns throws here.
            for (int i = 0; i < 12; i++)
                dataGridView_contactos.Columns[i].Visible = false;
            // No contact starts selected, so modify-contact stays disabled until the user picks
            // one.
            dataGridView_contactos.ClearSelection();
            new S_Convertir().FillAllCells(dataGridView_contactos, false);
        }

        private void dataGridView_contactos_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_contactos.SelectedRows[0];
                textBox_nombreContacto.Text = fila.Cells["Nombre Contacto"].Value.ToString();
                textBox_telefonoContacto.Text = fila.Cells["Teléfono1 Contacto"].Value.ToString();
                textBox_emailContacto.Text = fila.Cells["Email Contacto"].Value.ToString();
                textBox_direccionContacto.Text = fila.Cells["Dirección Contacto"].Value.ToString();
                comboBox_comunaContacto.Text = fila.Cells["Comuna Contacto"].Value.ToString();
                // As with the client, a value bool.Parse rejects makes the catch clear the contact
                // fields.
                checkBox_vigenteContacto.Checked = bool.Parse(fila.Cells["Contacto Vigente"].Value.ToString());
                button_modificarContacto.Enabled = true;
            }
            catch
            {
                limpiarContacto();
            }
        }

        private void guardarContacto(S_Opcion contexto, String mensaje)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Obj_Contacto contacto = new Obj_Contacto();
                // An update needs a selected contact row; an insert leaves the contact code unset.
                if (contexto != S_Opcion.Insertar)
                    contacto.CodContacto = dataGridView_contactos.SelectedRows[0].Cells["Código Contacto"].Value.ToString();
                // The owning client always comes from the selected client row, so adding a contact
                // throws when no client is selected.
                contacto.CodCliente = dataGridView_clientes.SelectedRows[0].Cells["Código Cliente"].Value.ToString();
                contacto.Nombre = textBox_nombreContacto.Text;
                contacto.Telefono = textBox_telefonoContacto.Text;
                contacto.Email = textBox_emailContacto.Text;
                contacto.DireccionDespacho = textBox_direccionContacto.Text;
                contacto.ComunaDespacho = comboBox_comunaContacto.Text;
                contacto.Vigente = checkBox_vigenteContacto.Checked;

                new BD_Cliente().setContacto(contacto, contexto);
                new S_Excepcion("I", mensaje);
                // Clears first, then reloads, which leaves the contact grid with no selection.
                limpiarContacto();
                cargarContactos();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_nuevoContacto_Click(object sender, EventArgs e)
        {
            guardarContacto(S_Opcion.Insertar, "Contacto creado con éxito");
        }

        private void button_modificarContacto_Click(object sender, EventArgs e)
        {
            guardarContacto(S_Opcion.Actualizar, "Contacto guardado con éxito");
        }

        #endregion

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and frees its controls.
            Dispose();
        }
    }
}
