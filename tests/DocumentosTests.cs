/*
 * Exercises invoices made by guide, by description and at month end, as well as credit notes and
 * the print previews, mostly through their windows. The static helpers Guia, Factura and Nota save
 * records straight through the BD_ classes with fixed amounts. Tests then open those records
 * through G_Actualizar as a user would and check both the shown messages and the stored rows.
 * Before a click that opens a modal dialog, AlAbrir or Imprimir arms a timer, because that click
 * does not return until the dialog closes. The constructor connects with the facturador login, and
 * some tests reconnect as administrador; Dispose frees the timer and every open form.
 */
using System;
using System.Data;
using System.Drawing.Printing;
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
    /// Documentos and the print previews: invoices by guide, by description and
    /// month-end, credit and debit notes, their detail windows. Printouts go to the PDF printer.
    /// </summary>
    [Collection("Servidor")]
    public class DocumentosTests : IDisposable
    {
        /// <summary>
        /// numero is static, so guide numbers keep rising across all tests of a run, starting at
        /// 70001. Callers read numero right after a Guia call to learn the number that guide was
        /// given.
        /// </summary>
        private static int numero = 70000;
        /// <summary>
        /// This field holds the timer armed by the latest AlAbrir call, so that Dispose can free
        /// it.
        /// </summary>
        private Timer pendiente;

        public DocumentosTests()
        {
            Entorno.Conectar("facturador", "Documentos.2024");
        }

        public void Dispose()
        {
            pendiente?.Dispose();
            // The open forms are copied with ToList first, because disposing a shown form removes
            // it from Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        #region Ayudas
        /// <summary>Acts on the next modal window (a dialog of the program or the print dialog) once it shows.</summary>
        private void AlAbrir(Action<Form> accion)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it keeps running
            // inside the nested loop of the modal dialog that the test's click opened.
            pendiente = new Timer { Interval = 100 };
            pendiente.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened modal form. Until one is open, the
                // tick returns and polling continues every 100 ms.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                // Stopping the timer before running the action makes the action run once, even if
                // the action itself opens another modal window.
                pendiente.Stop();
                accion(f);
            };
            pendiente.Start();
        }

        /// <summary>Accepts the print dialog: the printout goes to the default printer (PDF).</summary>
        private void Imprimir() => AlAbrir(f => f.AcceptButton.PerformClick());

        private static T C<T>(Control v, string nombre) where T : Control => Entorno.Control<T>(v, nombre);
        private static void Click(Control v, string boton) => C<Button>(v, boton).PerformClick();
        private static string Mensaje() => Entorno.UltimoMensaje();
        /// <summary>
        /// Last returns the most recently opened form of that type, such as the one a Continuar
        /// click has just opened, and throws when none is open.
        /// </summary>
        private static T Abierta<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Sets the text of controls given as name, text, name, text...</summary>
        private static void Escribir(Control v, params string[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
                C<Control>(v, pares[i]).Text = pares[i + 1];
        }

        /// <summary>Clicks the row whose column holds the value, as a user does.</summary>
        private static void Elegir(DataGridView g, string columna, string valor)
        {
            // Convert.ToString lets a numeric cell match a code given as text. First throws when
            // no row has the value, so a record missing from the list fails here.
            DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[columna].Value) == valor);
            g.ClearSelection();
            // The current cell must be a visible one, since setting CurrentCell to a cell of a
            // hidden column throws.
            g.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.CurrentCell.Selected = true;
            // OnClick is protected, so reflection is used to raise the grid's Click event as a
            // real click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
        }

        /// <summary>Picks the seeded client (code 1) in G_FacturaManual or G_Nota.</summary>
        private static void ElegirCliente(Form v)
        {
            // The client grid must list the row with code 1 after this filter, or Elegir throws.
            Escribir(v, "textBox_filtroCliente", "Comercial Ejemplo");
            Click(v, "button_buscarCliente");
            Elegir(C<DataGridView>(v, "dataGridView_clientes"), "Código Cliente", "1");
            Click(v, "button_seleccionarCliente");
        }

        /// <summary>Opens the record of a G_Actualizar list as a user does: search, click the row, Continuar.</summary>
        private static void Continuar(S_TipoBusqueda tipo, string columna, string codigo)
        {
            // No filter text is written, so the record must appear in the list that the window's
            // search gives without one.
            var a = new G_Actualizar(null, tipo);
            a.Show();
            Click(a, "button_filtro");
            Elegir(C<DataGridView>(a, "dataGridView_resultados"), columna, codigo);
            Click(a, "button_continuar");
        }

        private static DataTable Tabla(params string[] columnas)
        {
            // Columns added by name only are of type string, so numbers put in the rows later are
            // stored as text.
            var t = new DataTable();
            foreach (string c in columnas) t.Columns.Add(c);
            return t;
        }

        /// <summary>A sale guide (or a return guide) with a number, saved as the guide window saves it.</summary>
        private static string Guia(string cliente, decimal neto, string tipo = "Venta")
        {
            // ++numero gives each guide a number not used before in this run. Iva is 0, so Total
            // equals the net; for example, a net of 10000 gives a total of 10000.
            var g = new Obj_GuiaDespacho { NumeroGuia = (++numero).ToString(), Fecha = DateTime.Today.ToShortDateString(),
                DireccionDespacho = "Colón 123", ComunaDespacho = "Los Angeles", Neto = neto.ToString(), Iva = "0",
                OtrosImpuestos = "0", Total = neto.ToString(), Tipo = tipo, Vigente = true };
            DataTable d = Tabla("DGVCodFormato", "DGVCantidad", "DGVDescripcion", "DGVPrecioUnitario", "DGVPrecioLista");
            d.Rows.Add("1", "1", "Harina", neto, neto);
            // The value setGuiaDespacho returns is used by the tests as the guide's code.
            return new BD_GuiaDespacho().setGuiaDespacho(g, new Obj_Cliente { CodCliente = cliente },
                new Obj_Contacto { CodContacto = "1" }, d, S_Opcion.Insertar);
        }

        /// <summary>An invoice of client 1 with lines of 1000 (the first one of the guide, if any).</summary>
        private static string Factura(string guia, string numeroFactura, int lineas = 1)
        {
            // Amounts are fixed per line: lineas = 35 gives a net of 35000, an Iva of 6650 and a
            // total of 41650.
            var f = new Obj_Factura { Fecha = DateTime.Today.ToShortDateString(), Neto = (1000 * lineas).ToString(),
                Iva = (190 * lineas).ToString(), Total = (1190 * lineas).ToString(), Observacion = "", Vigente = true,
                NumeroFactura = numeroFactura, CondicionesVenta = "", OrdenCompra = "" };
            DataTable d = Tabla("DGVCodGuia", "DGVDescripcion", "DGVCantidad", "DGVPrecioNeto");
            for (int i = 0; i < lineas; i++)
                d.Rows.Add(i == 0 && guia != null ? guia : "null", "Ítem " + i, "1", "1000");
            return new BD_Factura().setFactura(f, new Obj_Cliente { CodCliente = "1" }, d, S_Opcion.Insertar);
        }

        /// <summary>A credit note of client 1 for the invoice, with one line of 1000 (none without an invoice).</summary>
        private static string Nota(string factura, string cantidad = "1")
        {
            DataTable d = Tabla("DGVDetalle", "DGVCantidad", "DGVPrecioUnitario");
            DataTable f = Tabla("DGVCodFactura");
            // Without an invoice, both tables stay empty and only the note's header is saved.
            if (factura != null)
            {
                // cantidad is passed on unchecked, so a test can give "uno" to make the save fail.
                d.Rows.Add("Descuento", cantidad, "1000");
                f.Rows.Add(factura);
            }
            // The amounts stay at 1000 net and 1190 total whatever cantidad is.
            var n = new Obj_Nota { Neto = "1000", Iva = "190", OtrosImpuestos = "0", OtrosImpuestosRecuperables = "0",
                Total = "1190", Fecha = DateTime.Today.ToShortDateString(), Observacion = "", DebitoCredito = "Crédito", Vigente = true };
            return new BD_Nota().setNota(n, new Obj_Cliente { CodCliente = "1" }, d, f, S_Opcion.Insertar);
        }

        /// <summary>
        /// Rows[0] throws when no row matches the code.
        /// </summary>
        private static DataRow FacturaBD(string cod) => new BD_Factura().getFactura(cod, "Código Factura", false, null).Rows[0];
        private static DataRow NotaBD(string cod) => new BD_Nota().getNota(cod, "Código Nota", false, null).Rows[0];
        private static DataRow GuiaBD(string cod) => new BD_GuiaDespacho().getGuiaDespacho(cod, "Código Guía", false, null).Rows[0];
        private static DataTable Lineas(string cod) => new BD_Factura().getDetalleFactura(new Obj_Factura { CodFactura = cod });

        /// <summary>A second client, made once.</summary>
        private static string Cliente2()
        {
            // The client is looked up by name first, so that later calls in the run reuse it
            // instead of inserting it again.
            DataTable t = new BD_Cliente().getClientes("Cliente Segundo", "Razón Social", false);
            if (t.Rows.Count == 0)
            {
                new BD_Cliente().setCliente(new Obj_Cliente { RazonSocial = "Cliente Segundo", Giro = "Comercio",
                    NombreFantasia = "Segundo", Rut = "77999888", Dv = "1", DireccionFacturacion = "Prat 1",
                    ComunaFacturacion = "Concepción", CiudadFacturacion = "Concepción", Telefono = "41 2000000",
                    Email = "segundo@ejemplo.cl", FactorPrecio = "1", Vigente = true }, S_Opcion.Insertar);
                t = new BD_Cliente().getClientes("Cliente Segundo", "Razón Social", false);
            }
            return t.Rows[0]["Código Cliente"].ToString();
        }

        /// <summary>Pages of the open print preview, drawn by its document as the preview draws them.</summary>
        private static int Paginas()
        {
            // A PreviewPrintController makes Print run the document's page events again,
            // collecting the pages instead of sending them to a printer. Disposing the dialog lets
            // the next Paginas call find the next preview with Last.
            PrintPreviewDialog p = Application.OpenForms.OfType<PrintPreviewDialog>().Last();
            var c = new PreviewPrintController();
            p.Document.PrintController = c;
            p.Document.Print();
            p.Dispose();
            return c.GetPreviewPageInfo().Length;
        }
        #endregion

        [Fact]
        public void NuevaFacturaPorGuia_ConDevolucionCobroExentaYProForma()
        {
            // Worked numbers: the guide is worth 10000, the return takes off 2000 and the freight
            // line adds 2 × 500. That gives 9000, and with the invoice marked exempt the Iva is 0
            // and the total is 9000. The invoice has three lines: the guide, the return and the
            // freight charge.
            string venta = Guia("1", 10000);
            // numero still holds the sale guide's number here, because the next Guia call has not
            // yet incremented it.
            string numeroVenta = numero.ToString();
            string devolucion = Guia("1", 2000, "Devolución");
            DataTable dev = Tabla("DGVCodGuia", "DGVNumeroGuia", "DGVFechaDevolucion", "DGVMotivo");
            dev.Rows.Add(venta, numeroVenta, DateTime.Today.ToShortDateString(), "Rechazo");
            new BD_GuiaDespacho().setDevolucion(devolucion, dev);

            var v = new G_FacturaGuia(S_Opcion.Insertar);
            v.Show();
            Escribir(v, "textBox_filtroValorGuia", numeroVenta);
            Click(v, "button_filtrarGuia");
            Elegir(C<DataGridView>(v, "dataGridView_guiasDespacho"), "Código Guía", venta);
            Click(v, "button_agregarGuia");
            // This is armed before the click that opens the extra-charge dialog; it fills in 2 ×
            // 500 of freight and accepts.
            AlAbrir(c => { Escribir(c, "richTextBox_descripcion", "Flete", "textBox_cantidad", "2", "textBox_precioUnitario", "500"); Click(c, "button_aceptar"); });
            Click(v, "button_agregarOtrosCobros");
            C<CheckBox>(v, "checkBox_exenta").Checked = true;
            Imprimir();
            Click(v, "button_proForma");

            string cod = GuiaBD(venta)["Código Factura"].ToString();
            // Entorno.Mensajes keeps every message shown, so the pro forma message is found even
            // if other messages came after it.
            Assert.Contains("Factura ProForma " + cod + " guardada, haga click en Aceptar para comenzar la impresión", Entorno.Mensajes);
            Assert.Equal(cod, GuiaBD(devolucion)["Código Factura"].ToString());
            DataRow f = FacturaBD(cod);
            Assert.Equal("9000", f["Neto"].ToString());
            Assert.Equal("0", f["Iva"].ToString());
            Assert.Equal("9000", f["Total"].ToString());
            Assert.Equal(DBNull.Value, f["Número Factura"]);
            Assert.Equal(3, Lineas(cod).Rows.Count);
        }

        [Fact]
        public void FacturaPorGuia_ClientesDistintosGuiaRepetidaYMasDe30Items()
        {
            // Guides a and b belong to client 1, and otra belongs to the second client, so adding
            // otra after a is refused.
            string a = Guia("1", 1000), b = Guia("1", 1000), otra = Guia(Cliente2(), 1000);
            string conDevoluciones = Guia("1", 5000), numeroConDevoluciones = numero.ToString();
            // Two return guides are tied to conDevoluciones, so adding that guide would bring in
            // three lines at once.
            for (int i = 0; i < 2; i++)
            {
                DataTable dev = Tabla("DGVCodGuia", "DGVNumeroGuia", "DGVFechaDevolucion", "DGVMotivo");
                dev.Rows.Add(conDevoluciones, numeroConDevoluciones, DateTime.Today.ToShortDateString(), "Rechazo");
                new BD_GuiaDespacho().setDevolucion(Guia("1", 1000, "Devolución"), dev);
            }
            var v = new G_FacturaGuia(S_Opcion.Insertar);
            v.Show();
            Click(v, "button_filtrarGuia");
            DataGridView guias = C<DataGridView>(v, "dataGridView_guiasDespacho"), detalle = C<DataGridView>(v, "dataGridView_detalleFactura");
            Action<string> agregar = g => { Elegir(guias, "Código Guía", g); Click(v, "button_agregarGuia"); };

            agregar(a);
            agregar(a);
            Assert.StartsWith("La guía que esta intentando agregar ya está dentro del listado!", Mensaje());
            agregar(otra);
            Assert.Equal("No puede agregar guías de clientes distintos.", Mensaje());
            Assert.Equal(1, detalle.Rows.Count);
            // Extra charges as G_FacturaAgregaCobro adds them. At 28 lines a guide with two pending
            // returns makes 31: the guide and both returns are taken out, and so are their totals.
            Action cobro = () => v.setDetalle(new Obj_Factura { Descripcion = "Cobro", Cantidad = "1", PrecioUnitarioNeto = "10" });
            // Guide a plus 27 charges make 28 lines, with a net of 1000 + 27 × 10 = 1270; that net
            // still stands after conDevoluciones is refused.
            for (int i = 0; i < 27; i++)
                cobro();
            agregar(conDevoluciones);
            Assert.Equal("No puede agregar más de 30 ítems a una factura", Mensaje());
            Assert.Equal(28, detalle.Rows.Count);
            Assert.Equal("1270", C<TextBox>(v, "textBox_neto").Text);
            cobro();
            cobro();
            // Two more charges make 30 lines. Guide b would make 31 and is refused, and so is a
            // further charge.
            agregar(b);
            Assert.Equal("No puede agregar más de 30 ítems a una factura", Mensaje());
            Assert.Equal(30, detalle.Rows.Count);
            cobro();
            Assert.Equal("No puede agregar más de 30 ítems a una factura", Mensaje());
            Assert.Equal(30, detalle.Rows.Count);
            // Agregar with no guide listed adds nothing and takes nothing out.
            Escribir(v, "textBox_filtroValorGuia", "no existe");
            Click(v, "button_filtrarGuia");
            Click(v, "button_agregarGuia");
            Assert.Equal(30, detalle.Rows.Count);
        }

        [Fact]
        public void ModificarFacturaPorGuia_Imprimir()
        {
            // The test reconnects with the administrador login before saving, replacing the
            // facturador connection made by the constructor.
            Entorno.Conectar("administrador", "Sistema.2024");
            // The invoice is saved with the text "null" as its invoice number, so Continuar finds
            // one still to be numbered and printed.
            string cod = Factura(Guia("1", 1000), "null");
            Continuar(S_TipoBusqueda.Factura, "Código Factura", cod);
            var v = Abierta<G_FacturaGuia>();
            Assert.Equal(1, C<DataGridView>(v, "dataGridView_detalleFactura").Rows.Count);
            Click(v, "button_siguiente");
            Escribir(v, "textBox_numeroFactura", "2001", "textBox_condVenta", "30 días");
            Imprimir();
            Click(v, "button_imprimir");

            DataRow f = FacturaBD(cod);
            Assert.Equal("2001", f["Número Factura"].ToString());
            Assert.Equal("30 días", f["Condiciones Venta"]);
            Assert.NotEqual(DBNull.Value, f["Fecha Impresión"]);
        }

        [Fact]
        public void NuevaFacturaPorDescripcion_ProForma()
        {
            var v = new G_FacturaManual(S_Opcion.Insertar);
            v.Show();
            ElegirCliente(v);
            // Worked numbers: 2 × 15000 + 5000 = 35000 net; 19% of that is 6650; the total is
            // 35000 + 6650 + 100 of extra tax = 41750.
            Escribir(v, "textBox_descripcion", "Servicio de flete", "textBox_cantidad", "2", "textBox_precioNeto", "15000");
            Click(v, "button_agregar");
            Escribir(v, "textBox_descripcion", "Arriendo", "textBox_cantidad", "1", "textBox_precioNeto", "5000");
            Click(v, "button_agregar");
            Escribir(v, "textBox_impuestoAdic", "100");
            Imprimir();
            Click(v, "button_proForma");

            // The latest pro forma message is taken, and \d+ reads its first run of digits, which
            // is the invoice code.
            string cod = Regex.Match(Entorno.Mensajes.Last(m => m.StartsWith("Factura ProForma")), @"\d+").Value;
            DataRow f = FacturaBD(cod);
            Assert.Equal("35000", f["Neto"].ToString());
            Assert.Equal("6650", f["Iva"].ToString());
            Assert.Equal("41750", f["Total"].ToString());
            Assert.All(Lineas(cod).Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["Código Guía"]));
        }

        [Fact]
        public void FacturaPorDescripcion_Errores()
        {
            var v = new G_FacturaManual(S_Opcion.Insertar);
            v.Show();
            Click(v, "button_proForma");
            Assert.Equal("Debe seleccionar un cliente.", Mensaje());
            ElegirCliente(v);
            Click(v, "button_proForma");
            Assert.Equal("Debe agregar al menos 1 ítem.", Mensaje());
            Click(v, "button_agregar");
            Assert.Equal("Debe ingresar la descripción del ítem.", Mensaje());
            Escribir(v, "textBox_descripcion", "Ítem", "textBox_cantidad", "uno", "textBox_precioNeto", "10");
            Click(v, "button_agregar");
            Assert.Equal("La cantidad y el precio neto deben ser números.", Mensaje());
            // Of the 31 attempts, the first 30 are added and the 31st is refused.
            for (int i = 0; i < 31; i++)
            {
                Escribir(v, "textBox_descripcion", "Ítem", "textBox_cantidad", "1", "textBox_precioNeto", "10");
                Click(v, "button_agregar");
            }
            Assert.Equal("No puede agregar más de 30 ítems a una factura", Mensaje());
            Assert.Equal(30, C<DataGridView>(v, "dataGridView_detalleFactura").Rows.Count);
            // No invoice number was written, so printing stops at that check.
            Click(v, "button_imprimir");
            Assert.Equal("Debe ingresar el número de la factura", Mensaje());
        }

        [Fact]
        public void ModificarFacturaPorDescripcion_Imprimir()
        {
            string cod = Factura(null, "null");
            Continuar(S_TipoBusqueda.FacturaManual, "Código Factura", cod);
            var v = Abierta<G_FacturaManual>();
            Escribir(v, "textBox_descripcion", "Embalaje", "textBox_cantidad", "3", "textBox_precioNeto", "200");
            Click(v, "button_agregar");
            Escribir(v, "textBox_numeroFactura", "3001");
            Imprimir();
            Click(v, "button_imprimir");

            DataRow f = FacturaBD(cod);
            Assert.Equal("3001", f["Número Factura"].ToString());
            // The invoice's 1 × 1000 line plus 3 × 200 give a net of 1600 over 2 lines.
            Assert.Equal("1600", f["Neto"].ToString());
            Assert.NotEqual(DBNull.Value, f["Fecha Impresión"]);
            Assert.Equal(2, Lineas(cod).Rows.Count);
        }

        [Fact]
        public void FacturarCierreDeMes()
        {
            // The test reconnects with the administrador login before the month-end run, replacing
            // the facturador connection made by the constructor.
            Entorno.Conectar("administrador", "Sistema.2024");
            string guia = Guia("1", 3000);
            var v = new G_GenerarFactura(null);
            v.Show();
            Click(v, "button_generar");

            Assert.Equal("Facturas generadas con éxito.", Mensaje());
            // The new guide receives the code of the invoice that the month-end run generated, and
            // that invoice carries the month-end observation text.
            string cod = GuiaBD(guia)["Código Factura"].ToString();
            Assert.Equal("Facturación de cierre de mes", FacturaBD(cod)["Observación"]);
            // After generating, a G_Actualizar window titled for invoices is left open.
            Assert.Equal("Actualizar Factura", Abierta<G_Actualizar>().Text);
        }

        [Fact]
        public void DetalleFactura_PendienteImprimirYAnular()
        {
            string cod = Factura(null, "null");
            Continuar(S_TipoBusqueda.DetalleFacturaPendiente, "Código Factura", cod);
            var v = Abierta<G_DetalleFactura>();
            // The first click, made before an invoice number is written, is refused.
            Click(v, "button_imprimir");
            Assert.Equal("Debe ingresar el número de la factura", Mensaje());
            Escribir(v, "textBox_numeroFactura", "4001", "textBox_condVenta", "Contado", "textBox_ordenCompra", "OC-7");
            Imprimir();
            Click(v, "button_imprimir");
            DataRow f = FacturaBD(cod);
            Assert.Equal("4001", f["Número Factura"].ToString());
            Assert.Equal("OC-7", f["Orden Compra"]);
            Assert.NotEqual(DBNull.Value, f["Fecha Impresión"]);

            var d = new G_DetalleFactura(new Obj_Factura { CodFactura = cod });
            d.Show();
            Click(d, "button_anular");
            Assert.False((bool)FacturaBD(cod)["Vigente"]);
            Assert.False(C<Button>(d, "button_imprimir").Enabled);
        }

        [Fact]
        public void NuevaNotaDeCredito()
        {
            string fac = Factura(null, "5001");
            var v = new G_Nota(S_Opcion.Insertar);
            v.Show();
            ElegirCliente(v);
            // After ElegirCliente, the client's invoice grid lists fac, which is clicked and then
            // added to the note.
            Elegir(C<DataGridView>(v, "dataGridView_facturasCliente"), "Código Factura", fac);
            Click(v, "button_agregarFactura");
            Escribir(v, "textBox_detalle", "Descuento por calidad", "textBox_cantidad", "1", "textBox_precioUnitario", "1000");
            Click(v, "button_agregarDetalle");
            Click(v, "button_guardar");

            // The note's code is read from the start of the save message.
            string cod = Regex.Match(Mensaje(), @"^Nota (\d+) guardada").Groups[1].Value;
            DataRow n = NotaBD(cod);
            // 1000 net plus 19% Iva gives 1190.
            Assert.Equal("1190", n["Total"].ToString());
            Assert.Equal("Crédito", n["Tipo Nota"]);
            Assert.Equal(fac, new BD_Factura().getFactura(new Obj_Nota { CodNota = cod }).Rows[0]["Código Factura"].ToString());
        }

        [Fact]
        public void Nota_Errores()
        {
            string fac = Factura(null, "5002");
            var v = new G_Nota(S_Opcion.Insertar);
            v.Show();
            Click(v, "button_guardar");
            Assert.Equal("Debe seleccionar un cliente.", Mensaje());
            ElegirCliente(v);
            Click(v, "button_guardar");
            Assert.Equal("Debe agregar al menos 1 factura.", Mensaje());
            Elegir(C<DataGridView>(v, "dataGridView_facturasCliente"), "Código Factura", fac);
            Click(v, "button_agregarFactura");
            // Adding the same invoice a second time is refused as a duplicate.
            Click(v, "button_agregarFactura");
            Assert.Equal("La factura ya está dentro del listado.", Mensaje());
            Click(v, "button_guardar");
            Assert.Equal("Debe agregar al menos 1 ítem.", Mensaje());
            Click(v, "button_agregarDetalle");
            Assert.Equal("Debe ingresar el detalle del ítem.", Mensaje());
            Escribir(v, "textBox_detalle", "Ítem", "textBox_cantidad", "1", "textBox_precioUnitario", "diez");
            Click(v, "button_agregarDetalle");
            Assert.Equal("La cantidad y el precio unitario deben ser números.", Mensaje());
        }

        [Fact]
        public void Nota_QueNoSeGuardaNoQuedaAMedias()
        {
            // The count before and after is compared, rather than a fixed number, because other
            // tests also add notes.
            Func<int> notas = () => new BD_Nota().getNota("", "Cualquiera", false, null).Rows.Count;
            int antes = notas();
            // The quantity "uno" makes setNota throw, and a count equal to the count before shows
            // that no header was left.
            Assert.Throws<Util.S_Excepcion>(() => Nota(Factura(null, "5004"), "uno"));
            Assert.Equal("No se puede guardar la nota", Mensaje());
            Assert.Equal(antes, notas());
            // A note with no lines and no invoices is only its header, saved without an error.
            Assert.Matches(@"^\d+$", Nota(null));
            Assert.Equal(antes + 1, notas());
        }

        [Fact]
        public void Nota_ModificarImprimirYAnular()
        {
            Entorno.Conectar("administrador", "Sistema.2024");
            string cod = Nota(Factura(null, "5003"));
            Continuar(S_TipoBusqueda.Nota, "Código Nota", cod);
            var e = Abierta<G_Nota>();
            Escribir(e, "textBox_detalle", "Flete", "textBox_cantidad", "1", "textBox_precioUnitario", "500");
            Click(e, "button_agregarDetalle");
            Click(e, "button_guardar");
            // The original 1000 line plus the 500 freight line give 1500 net; with 19% Iva, the
            // total is 1785.
            Assert.Equal("1785", NotaBD(cod)["Total"].ToString());
            Assert.Equal(2, new BD_Nota().getDetalleNota(new Obj_Nota { CodNota = cod }).Rows.Count);

            Continuar(S_TipoBusqueda.DetalleNota, "Código Nota", cod);
            var d = Abierta<G_DetalleNota>();
            Click(d, "button_imprimir");
            Assert.Equal("Debe ingresar el número de la nota.", Mensaje());
            Escribir(d, "textBox_numeroNota", "6001");
            Imprimir();
            Click(d, "button_imprimir");
            Assert.Equal("6001", NotaBD(cod)["Número Nota"].ToString());
            Assert.NotEqual(DBNull.Value, NotaBD(cod)["Fecha Impresión"]);

            // A new detail window is opened straight from the note's code to void it.
            d = new G_DetalleNota(new Obj_Nota { CodNota = cod });
            d.Show();
            Click(d, "button_anular");
            Assert.False((bool)NotaBD(cod)["Vigente"]);
        }

        [Fact]
        public void VistaPreliminar_FacturaYNota()
        {
            // An invoice with 35 lines is expected to need two preview pages, while the note for
            // it fits on one.
            string fac = Factura(null, "7001", 35);
            var duenio = new Form();
            duenio.Show();
            // Paginas finds the preview dialog among the open forms once Preliminar has returned.
            new P_Factura().Preliminar(new BD_Factura().getFacturaImprime(new Obj_Factura { CodFactura = fac }), duenio);
            Assert.Equal(2, Paginas());
            string nota = Nota(fac);
            new P_Nota().Preliminar(new BD_Nota().getNotaImprime(new Obj_Nota { CodNota = nota }),
                new BD_Factura().getFactura(new Obj_Nota { CodNota = nota }), duenio);
            Assert.Equal(1, Paginas());
        }
    }
}
