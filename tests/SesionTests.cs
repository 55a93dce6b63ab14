/*
 * Drives the main window through its menus the way a user would, then checks window state, the
 * messages Entorno recorded and rows read back from the database. Each test builds and shows a
 * fresh G_Principal after dropping any database connection. Dispose disposes every open form and
 * disconnects again, so no window or session carries over to the next test. Helpers click menu
 * items found by field name and fill and click controls located through Entorno. Modal polls with
 * a timer so that a window shown by ShowDialog can be handled while the blocking call is still
 * running.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obj_SyviNor;
using SyviNor;
using Xunit;

namespace Tests
{
    /// <summary>Session, search centre and configuration tests, run from the main window.</summary>
    [Collection("Servidor")]
    public class SesionTests : IDisposable
    {
        /// <summary>
        /// The window every test starts from; its menu items are reached through its fields by name
        /// with Entorno.Campo.
        /// </summary>
        private readonly G_Principal principal;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own shown main
        /// window.
        /// </summary>
        public SesionTests()
        {
            // Disconnecting first means a session left by an earlier test cannot affect this one.
            S_ConexionBD.Desconectar();
            principal = new G_Principal();
            principal.Show();
        }

        public void Dispose()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // Application.OpenForms, and the loop must not enumerate a collection it is changing.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            S_ConexionBD.Desconectar();
        }

        /// <summary>Archivo > Conectar...: fills the login window and clicks Conectar.</summary>
        private G_Conectar Conectar(string usuario, string clave)
        {
            // Single fails the test if the menu opened no login window, or if more than one is
            // open.
            Menu("conectarToolStripMenuItem");
            var v = Application.OpenForms.OfType<G_Conectar>().Single();
            Entorno.Control<TextBox>(v, "textBox_usuario").Text = usuario;
            Entorno.Control<TextBox>(v, "textBox_contrasena").Text = clave;
            Entorno.Control<TextBox>(v, "textBox_servidor").Text = "localhost";
            Entorno.Control<TextBox>(v, "textBox_baseDatos").Text = "ventas";
            // The window is returned so that callers can tell a successful login, where the window
            // was disposed, from a failed one, where it stays open.
            Entorno.Control<Button>(v, "button_conectar").PerformClick();
            return v;
        }

        /// <summary>
        /// The name must match the main window's field name exactly, accents included, or Campo
        /// finds nothing.
        /// </summary>
        private ToolStripItem Item(string nombre) => Entorno.Campo<ToolStripItem>(principal, nombre);

        private void Menu(string nombre) => Item(nombre).PerformClick();

        private T Abrir<T>(string menu) where T : Form
        {
            // Single throws if the menu opened no T, or if another T was already open.
            Menu(menu);
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Runs abrir, which shows a T with ShowDialog, and hands that window to usar (which must close it).</summary>
        private static void Modal<T>(Action abrir, Action<T> usar) where T : Form
        {
            // Records whether the timer ever found the window, so a dialog that never appeared
            // fails the test instead of passing silently.
            bool visto = false;
            // A WinForms timer ticks on the UI thread inside the message loop that ShowDialog
            // runs, so usar runs while abrir is still blocked.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Only a visible form counts, so a T that exists but is not yet shown is skipped
                // until a later tick.
                var v = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (v == null) return;
                // The timer is stopped before usar so that the handler cannot fire again while
                // usar works or after the dialog closes.
                t.Stop();
                visto = true;
                usar(v);
            };
            t.Start();
            abrir();
            // Reached only after abrir returns, which for a ShowDialog call means after usar has
            // closed the window.
            t.Dispose();
            Assert.True(visto, typeof(T).Name + " no se abrió");
        }

        /// <summary>
        /// Invokes Control's protected On... method by reflection, which raises the event as a user
        /// action would; the method must be declared on Control and take one EventArgs, such as
        /// OnClick or OnDoubleClick.
        /// </summary>
        private static void Evento(Control c, string metodo) =>
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        private static void Elegir(DataGridView g, int fila)
        {
            // Setting CurrentCell to a hidden cell throws, so the row's first visible cell is
            // used; the row is also selected, as a click would do.
            g.CurrentCell = g.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.Rows[fila].Selected = true;
        }

        /// <summary>
        /// Each case gives a user, its password and whether each of the five menus is available, in
        /// the same order as the names in the assertion below.
        /// </summary>
        [Theory]
        [InlineData("administrador", "Sistema.2024", true, true, true, true, true)]
        [InlineData("jefe", "Gerencia.2024", true, true, false, false, true)]
        [InlineData("vendedor", "Ventas.2024", true, false, true, false, false)]
        [InlineData("facturador", "Documentos.2024", true, false, false, true, false)]
        public void ConectarMuestraLosMenusDelRol(string usuario, string clave, bool busquedas, bool registro, bool ventas, bool documentos, bool configuracion)
        {
            // The test logs in first as facturador, so each case connects over an existing session
            // and shows that the menus and title are replaced.
            Conectar("facturador", "Documentos.2024");
            // A successful login disposes the login window.
            Assert.True(Conectar(usuario, clave).IsDisposed);
            Assert.Equal("Sistema de Ventas - " + usuario, principal.Text);
            // Available is checked rather than Visible, because ToolStripItem.Visible reads false
            // while its parent menu is not shown.
            Assert.Equal(new[] { busquedas, registro, ventas, documentos, configuracion },
                new[] { "búsquedasEInformación", "registroDeActividades", "ventas", "documentos", "configuración" }
                    .Select(m => Item(m + "ToolStripMenuItem").Available));
            // The session is the new user's (the server's login name) and the version was recorded.
            Assert.Equal("1.0.0.0 " + usuario, new Util.S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                "select version + ' ' + suser_sname() from usuario where nombre_usuario='" + usuario + "'")[0]);
        }

        [Fact]
        public void UsuarioVacio()
        {
            // With an empty user name the login window stays open, and the last recorded message
            // is the validation text.
            Assert.False(Conectar("", "x").IsDisposed);
            Assert.Equal("El nombre de usuario no debe estar vacío", Entorno.UltimoMensaje());
        }

        [Fact]
        public void ContrasenaIncorrecta()
        {
            Assert.False(Conectar("administrador", "Otra.2024").IsDisposed);
            Assert.Equal("Error al conectar, verifique su nombre de usuario y contraseña", Entorno.UltimoMensaje());
            // The title keeps no user suffix, so a failed login leaves the main window as it was.
            Assert.Equal("Sistema de Ventas", principal.Text);
        }

        [Fact]
        public void CambioDeContrasenaObligatorio()
        {
            // The lambda assigns v, so the login window can still be checked after Modal returns.
            G_Conectar v = null;
            // Logging in as nuevo is expected to show G_CambiaPassword modally from inside the
            // login click; Modal enters the same new password twice and accepts.
            Modal<G_CambiaPassword>(() => v = Conectar("nuevo", "Cambiar.2024"), c =>
            {
                Entorno.Control<TextBox>(c, "textBox_contrasena").Text = "Clave.Nueva2025";
                Entorno.Control<TextBox>(c, "textBox_repetir").Text = "Clave.Nueva2025";
                Entorno.Control<Button>(c, "button_aceptar").PerformClick();
            });
            // The session goes on with the new password: the role queries ran on it.
            Assert.True(v.IsDisposed);
            Assert.True(Item("búsquedasEInformaciónToolStripMenuItem").Available);
            // Logging in again with the new password proves that the server stored it.
            Assert.True(Conectar("nuevo", "Clave.Nueva2025").IsDisposed);
        }

        [Fact]
        public void ContrasenaMuySimple()
        {
            // The dialog is built directly from a connection string, so no login is needed to test
            // its complexity check.
            var c = new G_CambiaPassword("Data Source=localhost\\SQLEXPRESS;Initial Catalog=ventas;User ID=vendedor;Password=Ventas.2024");
            c.Show();
            Entorno.Control<TextBox>(c, "textBox_contrasena").Text = "abc";
            Entorno.Control<TextBox>(c, "textBox_repetir").Text = "abc";
            Entorno.Control<Button>(c, "button_aceptar").PerformClick();
            Assert.StartsWith("La contraseña es muy simple", Entorno.UltimoMensaje());
            // A DialogResult of None means the dialog did not accept the weak password and would
            // stay open for a modal caller.
            Assert.Equal(DialogResult.None, c.DialogResult);
        }

        [Fact]
        public void AcercaDe()
        {
            // Runs with no connection, since the constructor leaves the main window disconnected.
            var v = Abrir<G_Acercade>("acercaDeToolStripMenuItem");
            Assert.Equal("Versión 1.0.0.0", Entorno.Control<Label>(v, "label_version").Text);
            Entorno.Control<Button>(v, "button_cerrar").PerformClick();
            Assert.True(v.IsDisposed);
        }

        [Fact]
        public void CentroDeBusquedas()
        {
            Conectar("administrador", "Sistema.2024");
            var v = Abrir<G_CentroBusquedas>("centroDeBúsquedasToolStripMenuItem");
            var consulta = Entorno.Control<ComboBox>(v, "comboBox_consulta");
            var rapidos = Entorno.Control<DataGridView>(v, "dataGridView_resultadosRapidos");
            var avanzados = Entorno.Control<DataGridView>(v, "dataGridView_resultadosAvanzados");
            var pestanas = Entorno.Control<TabControl>(v, "tabControl1");
            // The count is taken before the loop, so the later assertion shows that no query type
            // produced a message.
            int mensajes = Entorno.Mensajes.Count;
            // Skip(1) leaves out the first entry of the query list.
            foreach (string tipo in consulta.Items.Cast<string>().Skip(1))
            {
                consulta.SelectedItem = tipo;
                // Each search button is clicked with its own tab selected.
                pestanas.SelectedIndex = 0;
                Entorno.Control<Button>(v, "button_buscarRapido").PerformClick();
                pestanas.SelectedIndex = 1;
                // The date filter is switched on only where the current query type enables it, so
                // types without dates still search.
                Entorno.Control<CheckBox>(v, "checkBox_habilitarFechas").Checked = Entorno.Control<CheckBox>(v, "checkBox_habilitarFechas").Enabled;
                Entorno.Control<TextBox>(v, "textBox_buscar1").Text = "0";
                // An advanced condition on the first field, 'Distinto de' 0, makes every type run
                // a filtered query.
                Entorno.Control<ComboBox>(v, "comboBox_operador1").SelectedItem = "Distinto de";
                Entorno.Control<Button>(v, "button_buscarAvanzado").PerformClick();
                // tipo is the failure message, so a failure names the query type whose grid stayed
                // unbound.
                Assert.True(rapidos.DataSource != null && avanzados.DataSource != null, tipo);
            }
            Assert.Equal(mensajes, Entorno.Mensajes.Count);

            // Advanced search on clients, then a double click opens the detail of client, product and format.
            consulta.SelectedItem = "Clientes";
            Entorno.Control<ComboBox>(v, "comboBox_buscar1").SelectedItem = "Razón Social";
            Entorno.Control<ComboBox>(v, "comboBox_operador1").SelectedItem = "Igual a";
            Entorno.Control<TextBox>(v, "textBox_buscar1").Text = "no existe";
            Entorno.Control<Button>(v, "button_buscarAvanzado").PerformClick();
            // An exact match on a name that no row has gives an empty grid rather than a message.
            Assert.Equal(0, avanzados.RowCount);
            Entorno.Control<ComboBox>(v, "comboBox_operador1").SelectedItem = "Contiene";
            Entorno.Control<TextBox>(v, "textBox_buscar1").Text = "Ejemplo";
            Entorno.Control<Button>(v, "button_buscarAvanzado").PerformClick();
            // The group box caption begins with the row count; for example, 3 rows give a caption
            // starting '3 Resultados'.
            Assert.StartsWith(avanzados.RowCount + " Resultados", Entorno.Control<GroupBox>(v, "groupBox3").Text);
            // A row is made current before the double click, because the detail window is expected
            // to show that row.
            Elegir(avanzados, 0);
            string visto = null;
            // The detail window is modal, so the callback reads its field and closes it to let the
            // double-click handler return.
            Modal<G_DetalleCliente>(() => Evento(avanzados, "OnDoubleClick"), d => { visto = Entorno.Control<TextBox>(d, "textBox_razonSocial").Text; d.Close(); });
            Assert.Equal("Comercial Ejemplo Limitada", visto);
            // Both product queries use the quick search, and the title of the detail window tells
            // which kind of product it opened.
            foreach (string tipo in new[] { "Productos", "Productos Formato" })
            {
                consulta.SelectedItem = tipo;
                pestanas.SelectedIndex = 0;
                Entorno.Control<Button>(v, "button_buscarRapido").PerformClick();
                Elegir(rapidos, 0);
                Modal<G_DetalleProducto>(() => Evento(rapidos, "OnDoubleClick"), d => { visto = d.Text; d.Close(); });
                Assert.Equal(tipo == "Productos" ? "Producto Terminado" : "Producto Formato", visto);
            }
        }

        [Fact]
        public void RegistroDeActividades()
        {
            Conectar("jefe", "Gerencia.2024");
            // Changing a price through the data layer on jefe's connection gives the activity log
            // a fresh entry to find.
            new BD_Producto().setPrecioFormato(new Obj_Producto { CodFormato = "1", PrecioLista = "1000" });
            var v = Abrir<G_Registro>("registroDeActividadesToolStripMenuItem");
            var grilla = Entorno.Control<DataGridView>(v, "dataGridView_registro");
            Entorno.Control<TextBox>(v, "textBox_buscarRapido").Text = "Productos Formatos";
            Entorno.Control<Button>(v, "button_buscarRapido").PerformClick();
            // Row 0 must carry jefe, the user who just changed the price.
            Assert.Equal("jefe", grilla.Rows[0].Cells["Nombre Usuario"].Value);

            Entorno.Control<TabControl>(v, "tabControl1").SelectedIndex = 1;
            Entorno.Control<ComboBox>(v, "comboBox_buscar1").SelectedItem = "Acción Realizada";
            Entorno.Control<TextBox>(v, "textBox_buscar1").Text = "Precio";
            Entorno.Control<CheckBox>(v, "checkBox_habilitarFechas").Checked = true;
            // With the date filter on and the default dates, the search for 'Precio' in the action
            // text must still find rows.
            Entorno.Control<Button>(v, "button_buscarAvanzado").PerformClick();
            Assert.NotEqual(0, grilla.RowCount);
            // Moving the upper date to yesterday leaves no rows, so the date range is applied to
            // the search.
            Entorno.Control<DateTimePicker>(v, "dateTimePicker_hasta").Value = DateTime.Today.AddDays(-1);
            Entorno.Control<Button>(v, "button_buscarAvanzado").PerformClick();
            Assert.Equal(0, grilla.RowCount);
        }

        [Fact]
        public void Precios()
        {
            Conectar("jefe", "Gerencia.2024");
            var v = Abrir<G_Precio>("preciosToolStripMenuItem");
            var grilla = Entorno.Control<DataGridView>(v, "dataGridView_precios");
            // precio reads format 1's stored list price each time it is called, so each assertion
            // checks the database and not the grid.
            Func<decimal> precio = () => (decimal)new BD_Producto().getProductoFormato(new Obj_Producto { CodFormato = "1" }).Rows[0]["Precio Lista"];
            // The row is found by its format code, not assumed to sit at a fixed position.
            int fila = grilla.Rows.Cast<DataGridViewRow>().First(r => r.Cells["DGVCodFormato"].Value.ToString() == "1").Index;

            grilla.Rows[fila].Cells["DGVPrecioNuevo"].Value = "1500";
            // button_guardar saves the grid's new prices, and the 1500 typed into the row must
            // reach the database.
            Entorno.Control<Button>(v, "button_guardar").PerformClick();
            Assert.Equal(1500m, precio());

            // One format's price, back to the seeded one.
            grilla.Rows[fila].Cells["DGVPrecioNuevo"].Value = "1000";
            Elegir(grilla, fila);
            // This saves only the selected row, restoring the seeded 1000 so that other tests see
            // the original price.
            Entorno.Control<Button>(v, "button_guardarSeleccionado").PerformClick();
            Assert.Equal(1000m, precio());
        }

        [Fact]
        public void ClientesYContactos()
        {
            Conectar("jefe", "Gerencia.2024");
            var v = Abrir<G_Cliente>("clientesYContactosToolStripMenuItem");
            Action<string, string> escribir = (nombre, texto) => Entorno.Control<Control>(v, nombre).Text = texto;
            Action<string> clic = nombre => Entorno.Control<Button>(v, nombre).PerformClick();
            var clientes = Entorno.Control<DataGridView>(v, "dataGridView_clientes");
            var contactos = Entorno.Control<DataGridView>(v, "dataGridView_contactos");

            // The name holds an apostrophe, which must survive both the insert and the later
            // search.
            escribir("textBox_razonSocial", "Panadería O'Higgins Limitada");
            escribir("textBox_rut", "77.888.999");
            escribir("textBox_dv", "K");
            escribir("comboBox_comuna", "Temuco");
            clic("button_nuevo");
            // Exactly one client row is expected after creating the client.
            Assert.Equal(1, clientes.RowCount);
            Elegir(clientes, 0);
            escribir("textBox_giro", "Panadería");
            clic("button_modificar");
            // Searching 'Rut' for '77888999-K' finds the client entered as '77.888.999' with 'K';
            // Single fails unless exactly one matches.
            DataRow c = new BD_Cliente().getClientes("77888999-K", "Rut", false).Rows.Cast<DataRow>().Single();
            Assert.Equal("Panadería", c["Giro"]);
            // The name is still intact after the modify, apostrophe included.
            Assert.Equal("Panadería O'Higgins Limitada", c["Razón Social"]);

            // The client is selected again before adding the contact, which belongs to that
            // client.
            Elegir(clientes, 0);
            escribir("textBox_nombreContacto", "Ana Soto");
            escribir("textBox_direccionContacto", "Prat 45");
            clic("button_nuevoContacto");
            Elegir(contactos, 0);
            escribir("textBox_telefonoContacto", "9 1234567");
            clic("button_modificarContacto");
            // The contact is read back by the client's code to check the fields from the insert
            // and the later modify.
            DataRow k = new BD_Cliente().getClienteContacto(c["Código Cliente"].ToString(), "Código Cliente", false, null).Rows[0];
            Assert.Equal(new object[] { "Ana Soto", "Prat 45", "9 1234567" }, new[] { k["Nombre Contacto"], k["Dirección Contacto"], k["Teléfono1 Contacto"] });

            // The detail window, opened directly for that client code, must show the check digit
            // and exactly one contact.
            var d = new G_DetalleCliente(new Obj_Cliente { CodCliente = c["Código Cliente"].ToString() });
            d.Show();
            Assert.Equal("K", Entorno.Control<TextBox>(d, "textBox_dv").Text);
            Assert.Equal(1, Entorno.Control<DataGridView>(d, "dataGridView_contactos").RowCount);
        }

        [Fact]
        public void ProductosYFormatos()
        {
            Conectar("jefe", "Gerencia.2024");
            var v = Abrir<G_Producto>("productosYFormatosToolStripMenuItem");
            Action<string, string> escribir = (nombre, texto) => Entorno.Control<Control>(v, nombre).Text = texto;
            Action<string> clic = nombre => Entorno.Control<Button>(v, nombre).PerformClick();
            var productos = Entorno.Control<DataGridView>(v, "dataGridView_productoTerminado");

            escribir("richTextBox_descripcion", "Pan Amasado");
            escribir("textBox_precioListaRacion", "500");
            escribir("textBox_impuestoAdicional", "0");
            clic("button_nuevoPterminado");
            // The filter is run again after creating, so the new product appears in the grid.
            clic("button_filtrar");
            Elegir(productos, 0);
            // OnClick is raised so the form reacts to the selected row as it would to a user
            // click, before the fields are edited.
            Evento(productos, "OnClick");
            escribir("textBox_precioListaRacion", "550");
            clic("button_modificarPterminado");
            clic("button_filtrar");
            // Convert.ToDecimal accepts whatever numeric type the cell holds.
            Assert.Equal(550m, Convert.ToDecimal(productos.Rows[0].Cells["Precio Lista"].Value));

            Elegir(productos, 0);
            Evento(productos, "OnClick");
            // The second tab holds the format fields for the product selected above.
            Entorno.Control<TabControl>(v, "tabControl1").SelectedIndex = 1;
            escribir("richTextBox_formato", "Bolsa 12 unidades");
            escribir("textBox_tamano", "12");
            escribir("textBox_pesoVolumetrico", "1");
            escribir("textBox_pesoBruto", "1,2");
            escribir("textBox_precioLista", "6000");
            clic("button_nuevoPformato");
            Assert.Equal("Producto formato creado con éxito", Entorno.UltimoMensaje());
            var formatos = Entorno.Control<DataGridView>(v, "dataGridView_productoFormato");
            // The first row of the format grid must be the format just created.
            Assert.Equal("Bolsa 12 unidades", formatos.Rows[0].Cells["Formato"].Value);

            // After a modify the cleared fields can only go to a new format, not over the selected one.
            Elegir(formatos, 0);
            Evento(formatos, "OnClick");
            escribir("textBox_precioLista", "6500");
            clic("button_modificarPformato");
            Assert.Equal("Producto formato guardado con éxito", Entorno.UltimoMensaje());
            // After the save the modify button is disabled until another format is selected.
            Assert.False(Entorno.Control<Button>(v, "button_modificarPformato").Enabled);
        }
    }
}
