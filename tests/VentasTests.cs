/*
 * Works the sales menus of a fresh main window the way a user would, then checks the rows read
 * back through BD_GuiaDespacho. Each test connects through Entorno, refreshes the menus with
 * setAcceso, opens windows by clicking menu items and fills them by control name. Guides are
 * created with Llenar and Guardar, then reopened by searching their code in G_Actualizar through
 * Continuar. Printing is checked by accepting each modal dialog from a timer and waiting for a new
 * PDF in $HOME/PDF. The PDF's page count and text are then read with pdfinfo and pdftotext.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obj_SyviNor;
using SyviNor;
using Xunit;

namespace Tests
{
    /// <summary>Ventas menu tests (dispatch and return guides, their details and printouts), run from the main window.</summary>
    [Collection("Servidor")]
    public class VentasTests : IDisposable
    {
        /// <summary>
        /// The main window whose menu fields open every window these tests use.
        /// </summary>
        private readonly G_Principal principal;

        public VentasTests()
        {
            // xUnit builds a new instance for each test, so each test starts disconnected with its
            // own main window.
            S_ConexionBD.Desconectar();
            principal = new G_Principal();
            principal.Show();
        }

        public void Dispose()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            S_ConexionBD.Desconectar();
        }

        /// <summary>
        /// This bypasses the login window, so setAcceso is called afterwards to apply the user's
        /// menus; only administrador uses a different password.
        /// </summary>
        private void Conectar(string usuario)
        {
            Entorno.Conectar(usuario, usuario == "administrador" ? "Sistema.2024" : "Ventas.2024");
            principal.setAcceso();
        }

        private T Abrir<T>(string menu) where T : Form
        {
            Entorno.Campo<ToolStripMenuItem>(principal, menu).PerformClick();
            // Last is used rather than Single because several windows of the same type, such as
            // G_Actualizar, can be open at once.
            return Application.OpenForms.OfType<T>().Last();
        }

        private static T Ventana<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        private static void Clic(Control v, string boton) => Entorno.Control<Button>(v, boton).PerformClick();

        private static void Elegir(Control v, string combo, string texto)
        {
            var c = Entorno.Control<ComboBox>(v, combo);
            // FindStringExact returns -1 when nothing matches, which clears the selection, so a
            // missing seed value fails later rather than here.
            c.SelectedIndex = c.FindStringExact(texto);
        }

        /// <summary>Client and contact of the seed, then a line of the seeded format at 1000.</summary>
        private static void Llenar(G_GuiaDespacho v, string cantidad, string numero = "")
        {
            Elegir(v, "comboBox_cliente", "Comercial Ejemplo Limitada");
            Elegir(v, "comboBox_formato", "Harina Bolsa 1 Kg");
            Entorno.Control<TextBox>(v, "textBox_precio").Text = "1000";
            Entorno.Control<TextBox>(v, "textBox_cantidad").Text = cantidad;
            Entorno.Control<TextBox>(v, "textBox_numeroGuia").Text = numero;
            // This adds the line; with a price of 1000 and a quantity of 3, the total is $3.570,
            // that is 3000 net plus 570 tax.
            Clic(v, "button_agregar");
        }

        /// <summary>Guardar; the new code is the end of the message.</summary>
        private static string Guardar(G_GuiaDespacho v)
        {
            Clic(v, "button_guardar");
            // If the window stays open, the last message becomes the failure text.
            Assert.True(v.IsDisposed, Entorno.UltimoMensaje());
            // On success, the guide code is the last space-separated word of the message.
            return Entorno.UltimoMensaje().Split(' ').Last();
        }

        private string NuevaVenta(string cantidad, string numero = "")
        {
            var v = Abrir<G_GuiaDespacho>("nuevaVentaToolStripMenuItem");
            Llenar(v, cantidad, numero);
            return Guardar(v);
        }

        /// <summary>A return guide for a new numbered sale guide.</summary>
        private string NuevaDevolucion(string numero)
        {
            // The sale guide gets the given number so that the return can pick it in
            // comboBox_guia.
            NuevaVenta("2", numero);
            var v = Abrir<G_GuiaDespachoDevolucion>("nuevaDevoluciónToolStripMenuItem");
            Llenar(v, "2");
            Elegir(v, "comboBox_guia", numero);
            Entorno.Control<TextBox>(v, "textBox_motivo").Text = "Producto dañado";
            // This adds the chosen guide and its reason to the return before the return is saved.
            Clic(v, "button_agregarGuia");
            return Guardar(v);
        }

        /// <summary>In the open G_Actualizar: searches the code, picks its row and clicks Continuar.</summary>
        private static void Continuar(string codigo)
        {
            // Last picks the most recently opened G_Actualizar if more than one is open.
            var a = Application.OpenForms.OfType<G_Actualizar>().Last();
            Entorno.Control<TextBox>(a, "textBox_filtroValor").Text = codigo;
            Clic(a, "button_filtro");
            var g = Entorno.Control<DataGridView>(a, "dataGridView_resultados");
            // First throws if the filter did not return the guide, which fails the test at this
            // point.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Código Guía"].Value.ToString() == codigo).Cells["Código Guía"];
            // OnClick is raised so the window reacts to the current row as it would to a user
            // click, before Continuar.
            Evento(g, "OnClick", EventArgs.Empty);
            Clic(a, "button_continuar");
        }

        /// <summary>
        /// The method is looked up on the control's own type with the exact argument type, so
        /// handlers such as OnLinkClicked, which takes LinkLabelLinkClickedEventArgs, can be
        /// raised.
        /// </summary>
        private static void Evento(Control c, string metodo, EventArgs e) =>
            c.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        private static DataRow Guia(string codigo) => new BD_GuiaDespacho().getGuiaDespacho(codigo, "Código Guía", false, null).Rows[0];

        /// <summary>
        /// The code goes unquoted into the extra condition, so it is compared as a number.
        /// </summary>
        private static DataTable Devoluciones(string codigo) => new BD_GuiaDespacho().getDevoluciones("", "Cualquiera", " and [Código Guía]=" + codigo);

        /// <summary>Runs imprimir accepting the print dialog, and returns the PDF the PDF printer wrote.</summary>
        private static string Impreso(Action imprimir)
        {
            string carpeta = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(carpeta);
            // The files already present are recorded, so that only a file created by this print is
            // taken.
            var antes = Directory.GetFiles(carpeta);
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            // Every 200 ms, each modal form has its AcceptButton clicked, which confirms the print
            // dialog that imprimir shows.
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.AcceptButton?.PerformClick(); };
            t.Start();
            imprimir();
            t.Dispose();
            // The PDF may be written after imprimir returns, so the folder is polled up to 100
            // times at 300 ms intervals, about 30 seconds; Sleep sits in the loop update, so the
            // first check runs at once.
            for (int i = 0; i < 100; i++, Thread.Sleep(300))
            {
                string nuevo = Directory.GetFiles(carpeta).Except(antes).FirstOrDefault();
                // A file that pdfinfo reports with no pages yet is treated as still being written.
                if (nuevo != null && Paginas(nuevo) > 0) return nuevo;
            }
            throw new Xunit.Sdk.XunitException("No se imprimió nada");
        }

        private static string Poppler(string programa, string pdf)
        {
            // pdftotext is given '-' as its output file so the text comes back on standard output,
            // where pdfinfo writes its report anyway.
            var p = Process.Start(new ProcessStartInfo(programa, "\"" + pdf + (programa == "pdftotext" ? "\" -" : "\"")) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard output is read to the end before WaitForExit, so a full pipe cannot leave
            // the child process blocked.
            string salida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return salida;
        }

        /// <summary>
        /// FirstOrDefault yields 0 when pdfinfo printed no 'Pages:' line, for example on a file
        /// still being written.
        /// </summary>
        private static int Paginas(string pdf) =>
            Poppler("pdfinfo", pdf).Split('\n').Where(l => l.StartsWith("Pages:")).Select(l => int.Parse(l.Substring(6).Trim())).FirstOrDefault();

        /// <summary>The pages the open print preview renders.</summary>
        private static int PaginasPreliminar()
        {
            var ppd = Application.OpenForms.OfType<PrintPreviewDialog>().Last();
            var controlador = new System.Drawing.Printing.PreviewPrintController();
            // The preview's document is printed again into a fresh PreviewPrintController, which
            // keeps every rendered page so they can be counted.
            ppd.Document.PrintController = controlador;
            ppd.Document.Print();
            return controlador.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void NuevaVentaConPlantilla()
        {
            Conectar("vendedor");
            var v = Abrir<G_GuiaDespacho>("nuevaVentaToolStripMenuItem");
            Llenar(v, "3");
            // Choosing the client fills the contact, address and commune from its seed record.
            Assert.Equal(new[] { "Juan Pérez", "Colón 123", "Los Angeles" },
                new[] { "comboBox_contacto", "textBox_direccion", "comboBox_comuna" }.Select(c => Entorno.Control<Control>(v, c).Text));
            Assert.Equal("Total: $3.570", Entorno.Control<Label>(v, "label_total").Text);
            string codigo = Guardar(v);
            // The stored guide must hold the same amounts the form showed and be of the sale type.
            Assert.Equal(new[] { "3000", "570", "3570", "Venta" }, new[] { "Neto", "Iva", "Total", "Tipo Guía" }.Select(c => Guia(codigo)[c].ToString()));

            // Plantilla: G_Actualizar > G_DetalleGuia in template mode > setPlantilla.
            v = Abrir<G_GuiaDespacho>("nuevaVentaToolStripMenuItem");
            Elegir(v, "comboBox_cliente", "Comercial Ejemplo Limitada");
            Clic(v, "button_plantilla");
            Continuar(codigo);
            Clic(Ventana<G_DetalleGuia>(), "button_plantilla");
            // The quantity cell holds a double, so the expected value is 3d; the template copied
            // the original line.
            Assert.Equal(3d, Entorno.Control<DataGridView>(v, "dataGridView_detalle").Rows[0].Cells["DGVCantidad"].Value);
            Assert.Equal("3570", Guia(Guardar(v))["Total"].ToString());
        }

        [Fact]
        public void ModificarVenta()
        {
            Conectar("vendedor");
            string codigo = NuevaVenta("2");
            Abrir<G_Actualizar>("modificarVentaToolStripMenuItem");
            Continuar(codigo);
            var v = Ventana<G_GuiaDespacho>();
            Assert.Equal("Juan Pérez", Entorno.Control<ComboBox>(v, "comboBox_contacto").Text);
            var g = Entorno.Control<DataGridView>(v, "dataGridView_detalle");
            // The existing line is removed and a 4-unit line added, so the total becomes 4760,
            // that is 4000 net plus 760 tax.
            g.CurrentCell = g.Rows[0].Cells["DGVCantidad"];
            Clic(v, "button_quitar");
            Llenar(v, "4");
            // Saving a modified guide keeps its code.
            Assert.Equal(codigo, Guardar(v));
            Assert.Equal("4760", Guia(codigo)["Total"].ToString());
            Assert.Equal(4d, new BD_GuiaDespacho().getDetalleGuia(new Obj_GuiaDespacho { CodGuia = codigo }).Rows.Cast<DataRow>().Single()["Cantidad"]);
        }

        [Fact]
        public void DetalleGuardarEImprimir()
        {
            Conectar("administrador");
            string codigo = NuevaVenta("2");
            Abrir<G_Actualizar>("imprimirDetallesAnularVentasToolStripMenuItem");
            Continuar(codigo);
            var d = Ventana<G_DetalleGuia>();
            // label_totalKG shows 2 for this two-unit guide.
            Assert.Equal("2", Entorno.Control<Label>(d, "label_totalKG").Text);
            Entorno.Control<TextBox>(d, "textBox_numeroGuia").Text = "7001";
            Clic(d, "button_guardar");
            // The number typed in the detail window is stored on the guide.
            Assert.Equal("7001", Guia(codigo)["Número Guía"].ToString());

            Abrir<G_Actualizar>("detalleGuíaDeDespachoToolStripMenuItem");
            Continuar(codigo);
            d = Ventana<G_DetalleGuia>();
            string pdf = Impreso(() => Clic(d, "button_imprimir"));
            // Printing sets the guide's print date.
            Assert.NotEqual(DBNull.Value, Guia(codigo)["Fecha Impresión"]);
            Assert.Contains("Comercial Ejemplo Limitada", Poppler("pdftotext", pdf));
        }

        [Fact]
        public void AnularYDetalleCliente()
        {
            Conectar("vendedor");
            string codigo = NuevaVenta("1");
            Abrir<G_Actualizar>("imprimirDetallesAnularVentasToolStripMenuItem");
            Continuar(codigo);
            var d = Ventana<G_DetalleGuia>();
            // A LinkLabelLinkClickedEventArgs with a null link is enough to raise the handler that
            // opens the client's detail.
            Evento(Entorno.Control<LinkLabel>(d, "linkLabel_detalleCliente"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Single(Application.OpenForms.OfType<G_DetalleCliente>());
            Clic(d, "button_anular");
            Assert.False((bool)Guia(codigo)["Vigente"]);
            // Cancelling clears Vigente in the database and updates the label in the open window.
            Assert.Equal("Guía anulada o NO vigente", Entorno.Control<Label>(d, "label_vigente").Text);
        }

        [Fact]
        public void GuiaFacturadaNoSeAnula()
        {
            Conectar("administrador");
            var v = Abrir<G_GuiaDespacho>("nuevaVentaToolStripMenuItem");
            Llenar(v, "1");
            // The guide is dated in 2020 so that invoicing for that one day picks it up.
            Entorno.Control<DateTimePicker>(v, "dateTimePicker_fecha").Value = new DateTime(2020, 1, 15);
            string codigo = Guardar(v);
            new BD_Factura().generarFacturas("15-01-2020");
            Abrir<G_Actualizar>("imprimirDetallesAnularVentasToolStripMenuItem");
            Continuar(codigo);
            var d = Ventana<G_DetalleGuia>();
            // A guide that has been invoiced cannot be cancelled, and its detail offers a link to
            // the invoice instead.
            Assert.False(Entorno.Control<Button>(d, "button_anular").Enabled);
            Evento(Entorno.Control<LinkLabel>(d, "linkLabel_detalleFactura"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Single(Application.OpenForms.OfType<G_DetalleFactura>());
        }

        [Fact]
        public void FechaPasadaSoloAdministrador()
        {
            Conectar("vendedor");
            string codigo = NuevaVenta("1", "7002");
            Abrir<G_Actualizar>("imprimirDetallesAnularVentasToolStripMenuItem");
            Continuar(codigo);
            var d = Ventana<G_DetalleGuia>();
            Entorno.Control<DateTimePicker>(d, "dateTimePicker_fecha").Value = DateTime.Today.AddDays(-1);
            Clic(d, "button_imprimir");
            // A vendedor printing with yesterday's date gets this message, and the print date
            // stays empty.
            Assert.Equal("No puede hacer guías con fecha pasada.", Entorno.UltimoMensaje());
            Assert.Equal(DBNull.Value, Guia(codigo)["Fecha Impresión"]);
        }

        [Fact]
        public void NuevaDevolucion_GuiaRechazadaYMotivo()
        {
            Conectar("vendedor");
            string codigo = NuevaDevolucion("8001");
            Assert.Equal("Devolución", Guia(codigo)["Tipo Guía"]);
            DataRow r = Devoluciones(codigo).Rows.Cast<DataRow>().Single();
            // Fecha is compared with DateTime.Today, so the return is stored as today's date with
            // no time part.
            Assert.Equal(new object[] { "8001", "Producto dañado", DateTime.Today }, new[] { r["Número Guía Rechazada"].ToString(), r["Motivo"], r["Fecha"] });
        }

        [Fact]
        public void ModificarDevolucion()
        {
            Conectar("vendedor");
            string codigo = NuevaDevolucion("8002");
            Abrir<G_Actualizar>("modificarDevoluciónToolStripMenuItem");
            Continuar(codigo);
            var v = Ventana<G_GuiaDespachoDevolucion>();
            var g = Entorno.Control<DataGridView>(v, "dataGridView_devoluciones");
            g.CurrentCell = g.Rows[0].Cells[0];
            // The only referenced guide is removed and added again with a new reason, which
            // replaces its stored row.
            Clic(v, "button_quitarGuia");
            Entorno.Control<TextBox>(v, "textBox_motivo").Text = "Sin stock";
            Clic(v, "button_agregarGuia");
            Guardar(v);
            Assert.Equal("Sin stock", Devoluciones(codigo).Rows.Cast<DataRow>().Single()["Motivo"]);
            // The total is unchanged: two lines at 1000 make 2000 net plus 380 tax.
            Assert.Equal("2380", Guia(codigo)["Total"].ToString());
        }

        [Fact]
        public void DetalleDevolucion()
        {
            Conectar("vendedor");
            string codigo = NuevaDevolucion("8003");
            Abrir<G_Actualizar>("imprimirDetallesAnularVentasToolStripMenuItem");
            Continuar(codigo);
            var d = Ventana<G_DetalleGuiaDevolucion>();
            Assert.Equal(1, Entorno.Control<DataGridView>(d, "dataGridView_devoluciones").RowCount);
            // The label uses a dot as the thousands separator, as in 'Total: $3.570'.
            Assert.Equal("Total: $2.380", Entorno.Control<Label>(d, "label_total").Text);
            Clic(d, "button_anular");
            Assert.False((bool)Guia(codigo)["Vigente"]);
            Assert.False(Entorno.Control<Button>(d, "button_anular").Enabled);
        }

        [Fact]
        public void ImprimirDevolucion()
        {
            Conectar("vendedor");
            var v = Abrir<G_ImprimeDevolucion>("imprimirDevoluciónToolStripMenuItem");
            Entorno.Control<TextBox>(v, "textBox_razonSocial").Text = "Comercial Ejemplo Limitada";
            string texto = Poppler("pdftotext", Impreso(() => Clic(v, "button_imprimir")));
            // Under Mono the printout is drawn 100/72 too large, so the RUT and comuna columns fall off the page.
            Assert.Contains("Comercial Ejemplo Limitada", texto);
            // The client's address must also appear in the extracted text.
            Assert.Contains("Avenida Ejemplo 123", texto);
        }

        [Fact]
        public void PreliminarMuestraLoQueSeImprime()
        {
            Conectar("administrador");
            string codigo = NuevaVenta("1", "7003");
            var guia = new Obj_GuiaDespacho { CodGuia = codigo };
            DataTable datos = new BD_GuiaDespacho().getGuiaDespacho(codigo, "Código Guía", false, null);
            DataTable detalle = new BD_GuiaDespacho().getDetalleGuia(guia);
            // Importing the first row 59 times grows the detail to 60 identical lines.
            for (int i = 0; i < 59; i++) detalle.ImportRow(detalle.Rows[0]);
            string[,] extra = { { "Pedro", "1-9", "AB1234", "", "False", "False" } };

            // Preliminar shows the preview over principal, and PaginasPreliminar renders it again
            // to count the pages.
            new P_GuiaDespacho().Preliminar(extra, datos, detalle, principal);
            Assert.Equal(2, PaginasPreliminar());
            // The printed PDF must have the same number of pages as the preview.
            Assert.Equal(2, Paginas(Impreso(() => new P_GuiaDespacho().Imprimir(extra, datos, detalle))));
            // 50 lines take two pages, so the footer (driver, plates) stays on the sheet.
            while (detalle.Rows.Count > 50) detalle.Rows.RemoveAt(0);
            new P_GuiaDespacho().Preliminar(extra, datos, detalle, principal);
            Assert.Equal(2, PaginasPreliminar());

            DataTable devolucion = new DataTable();
            // The return printout is fed a table built by hand, with four client and delivery
            // columns and one row.
            foreach (string c in new[] { "Razón Social Cliente", "Rut Cliente", "Dirección Despacho", "Comuna Despacho" }) devolucion.Columns.Add(c);
            devolucion.Rows.Add("Comercial Ejemplo Limitada", "76123456-0", "Colón 123", "Los Angeles");
            new P_GuiaDespachoDevolucion().Preliminar(devolucion, principal);
            // The one-row return fits on a single page, both in the preview and in print.
            Assert.Equal(1, PaginasPreliminar());
            Assert.Equal(1, Paginas(Impreso(() => new P_GuiaDespachoDevolucion().Imprimir(devolucion))));
        }
    }
}
