/*
 * Drives the quote windows through their controls as a user would: it sets text, presses buttons
 * with PerformClick and clicks grid rows by raising the grid's protected OnClick. Each result is
 * checked in two places, the last message the program showed (Entorno.UltimoMensaje) and the rows
 * BD_Cotizacion reads back. The constructor calls Entorno.Conectar with the vendedor login before
 * every test, and Dispose frees the timer and every open form so that no window leaks into the
 * next test. Nueva saves a quote on the seeded client and returns the code parsed from its save
 * message, which the other tests use to find that quote again.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obj_SyviNor;
using SyviNor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Cotizaciones: new quote, modify, and detail with print and void. Printouts go to
    /// the PDF printer.
    /// </summary>
    [Collection("Servidor")]
    public class CotizacionesTests : IDisposable
    {
        /// <summary>
        /// This timer accepts the next modal dialog. It is kept in a field so that Dispose can free
        /// it even when no dialog ever appeared.
        /// </summary>
        private Timer pendiente;

        public CotizacionesTests()
        {
            Entorno.Conectar("vendedor", "Ventas.2024");
        }

        public void Dispose()
        {
            pendiente?.Dispose();
            // The open forms are copied with ToList first, because disposing a shown form removes
            // it from Application.OpenForms while the loop would still be enumerating that
            // collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        #region Ayudas
        private static T C<T>(Control v, string nombre) where T : Control => Entorno.Control<T>(v, nombre);
        private static void Click(Control v, string boton) => C<Button>(v, boton).PerformClick();
        private static string Mensaje() => Entorno.UltimoMensaje();

        /// <summary>
        /// pares alternates control name and text. For example, ("textBox_cantidad", "2",
        /// "textBox_precio", "1500") sets two controls; an odd count throws
        /// IndexOutOfRangeException when it reaches the last name.
        /// </summary>
        private static void Escribir(Control v, params string[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
                C<Control>(v, pares[i]).Text = pares[i + 1];
        }

        /// <summary>Clicks the row whose column holds the value, as a user does.</summary>
        private static void Elegir(DataGridView g, string columna, string valor)
        {
            // Convert.ToString lets a numeric cell compare equal to a code given as text. First
            // throws when no row holds the value, so a record that is missing fails the test here.
            DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[columna].Value) == valor);
            g.ClearSelection();
            // CurrentCell cannot be set to a cell of a hidden column, so the first visible cell of
            // the row is taken.
            g.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.CurrentCell.Selected = true;
            // OnClick is protected, so it is called by reflection; this raises the grid's Click
            // event as a mouse click on the selected row would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
        }

        /// <summary>Adds a line of the seeded product (Harina, code 1).</summary>
        private static void Linea(Form v, string cantidad, string precio)
        {
            C<ComboBox>(v, "comboBox_producto").SelectedValue = 1;
            Escribir(v, "textBox_cantidad", cantidad, "textBox_precio", precio);
            Click(v, "button_agregar");
        }

        /// <summary>A quote for the seeded client with one line, saved through the window.</summary>
        private static string Nueva(string cantidad, string precio)
        {
            var v = new G_Cotizacion();
            v.Show();
            Click(v, "button_cargarCliente");
            Linea(v, cantidad, precio);
            Click(v, "button_guardar");
            // The save message contains "Código: <digits>", and those digits are the new quote's
            // code. If the message has no such text, Groups[1].Value is an empty string and later
            // lookups with it find nothing.
            return Regex.Match(Mensaje(), @"Código: (\d+)").Groups[1].Value;
        }

        /// <summary>
        /// FirstOrDefault returns null when no quote matches. adicional is passed through as extra
        /// condition text, such as the print-date condition used in ImprimirDetalleYAnular.
        /// </summary>
        private static DataRow Cot(string cod, string adicional = null) =>
            new BD_Cotizacion().getCotizacion(cod, "Código Cotización", false, adicional).Rows.Cast<DataRow>().FirstOrDefault();
        private static DataTable Lineas(string cod) => new BD_Cotizacion().getDetalleProductos(new Obj_Cotizacion { CodCotizacion = cod });
        #endregion

        [Fact]
        public void NuevaCotizacion()
        {
            string cod = Nueva("2", "1500");
            DataRow c = Cot(cod);
            Assert.Equal("Comercial Ejemplo Limitada", c["Cliente"]);
            Assert.Equal("76123456-0", c["Rut"]);
            // Two units at 1500 give a net of 3000; 570 is 19% of that net, and 3000 + 570 = 3570.
            Assert.Equal("3000", c["Neto"].ToString());
            Assert.Equal("570", c["Iva"].ToString());
            Assert.Equal("3570", c["Total"].ToString());
            Assert.Equal(1, Lineas(cod).Rows.Count);
        }

        [Fact]
        public void Cotizacion_Errores()
        {
            var v = new G_Cotizacion();
            v.Show();
            Click(v, "button_guardar");
            Assert.Equal("Debe agregar al menos un producto.", Mensaje());
            // "dos" is not a number, so the line is refused and the next call adds a valid line of
            // 1 × 1000.
            Linea(v, "dos", "1000");
            Assert.Equal("Seleccione un producto e ingrese una cantidad y un precio válidos.", Mensaje());
            Linea(v, "1", "1000");
            Click(v, "button_guardar");
            Assert.Equal("El cliente de la cotización no debe estar vacío", Mensaje());
            // The rut contains a letter, which fails the numeric check even though a client name
            // is now given.
            Escribir(v, "textBox_cliente", "Prospecto", "textBox_rut", "12.345.67x");
            Click(v, "button_guardar");
            Assert.Equal("El rut debe ser numérico, sin dígito verificador", Mensaje());
        }

        [Fact]
        public void Cotizacion_QueNoSeGuardaNoQuedaAMedias()
        {
            // This test saves through BD_Cotizacion directly, bypassing the window's checks, so a
            // line with quantity "dos" reaches the data layer. The count of quotes for this client
            // staying at 0 after the exception shows the header was not kept when the line failed.
            var c = new Obj_Cotizacion { Cliente = "Prospecto a Medias", Fecha = DateTime.Today.ToShortDateString(),
                Neto = "1000", Iva = "190", OtrosImpuestos = "0", Total = "1190", Vigente = true };
            var d = new DataTable();
            foreach (string col in new[] { "DGVCodProducto", "DGVCantidad", "DGVDescripcion", "DGVPrecioUnitario" }) d.Columns.Add(col);
            d.Rows.Add("1", "dos", "Harina", "1000");
            Func<int> cotizaciones = () => new BD_Cotizacion().getCotizacion("Prospecto a Medias", "Cliente", false, null).Rows.Count;
            Assert.Throws<Util.S_Excepcion>(() => new BD_Cotizacion().setCotizacion(c, d, S_Opcion.Insertar));
            Assert.Equal(0, cotizaciones());
            // Without lines only the header is saved, without an error.
            d.Rows.Clear();
            Assert.Matches(@"^\d+$", new BD_Cotizacion().setCotizacion(c, d, S_Opcion.Insertar));
            Assert.Equal(1, cotizaciones());
        }

        [Fact]
        public void ModificarCotizacion()
        {
            string cod = Nueva("1", "1000");
            // After filtering by the seeded client, the row holding the new code is clicked, and
            // Continuar opens that quote for editing.
            var a = new G_Actualizar(null, S_TipoBusqueda.Cotización);
            a.Show();
            Escribir(a, "textBox_filtroValor", "Comercial Ejemplo");
            Click(a, "button_filtro");
            Elegir(C<DataGridView>(a, "dataGridView_resultados"), "Código Cotización", cod);
            Click(a, "button_continuar");
            // Nueva's window is still open, so the edit window is taken as the last G_Cotizacion
            // opened, which is the one Continuar created.
            var v = Application.OpenForms.OfType<G_Cotizacion>().Last();
            Assert.Equal("Comercial Ejemplo Limitada", C<TextBox>(v, "textBox_cliente").Text);
            Linea(v, "3", "1000");
            Click(v, "button_guardar");

            Assert.Equal("Cotización guardada con éxito.\nCódigo: " + cod, Mensaje());
            // The 1 × 1000 line saved by Nueva plus the added 3 × 1000 line give a net of 4000
            // over 2 lines.
            Assert.Equal("4000", Cot(cod)["Neto"].ToString());
            Assert.Equal(2, Lineas(cod).Rows.Count);
        }

        [Fact]
        public void ImprimirDetalleYAnular()
        {
            string cod = Nueva("1", "2000");
            var v = new G_DetalleCotizacion(S_Opcion.Imprimir);
            v.Show();
            // Printing is disabled until a quote is chosen in the list.
            Assert.False(C<Button>(v, "button_imprimir").Enabled);
            Escribir(v, "textBox_buscar", cod);
            Click(v, "button_buscar");
            Elegir(C<DataGridView>(v, "dataGridView_cotizaciones"), "Código Cotización", cod);
            Assert.Equal(1, C<DataGridView>(v, "dataGridView_detalle").Rows.Count);
            // The print click opens a modal dialog and does not return until that dialog closes.
            // This timer still ticks inside the dialog's message loop, finds the dialog, stops
            // itself and presses the dialog's accept button.
            pendiente = new Timer { Interval = 100 };
            pendiente.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                pendiente.Stop();
                f.AcceptButton.PerformClick();
            };
            pendiente.Start();
            Click(v, "button_imprimir");
            // The extra condition matches only once printing has stored a print date, so a
            // non-null row proves the print went through.
            Assert.NotNull(Cot(cod, " and [Fecha Impresión] is not null"));

            var d = new G_DetalleCotizacion(new Obj_Cotizacion { CodCotizacion = cod });
            d.Show();
            Click(d, "button_anular");
            Assert.Equal("Cotización anulada con éxito.", Mensaje());
            Assert.False((bool)Cot(cod)["Vigente"]);
            // Once the quote is void, printing is disabled in the detail window.
            Assert.False(C<Button>(d, "button_imprimir").Enabled);
        }
    }
}
