/*
 * Checks the monthly sales chart window G_Grafico3 end to end against the shared database. It
 * inserts four invoices for client code 1 through BD_Factura. It then searches for "Comercial
 * Ejemplo", and the test expects that search to return this client in its first row. Finally it
 * checks the monthly totals, the trend series and the moving-average series drawn in
 * chart_grafico.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Obj_SyviNor;
using SyviNor;
using Xunit;

namespace Tests
{
    [Collection("Servidor")]
    public class EstadisticasTests
    {
        /// <summary>
        /// Builds a one-line invoice with zero tax, so Total equals Neto, and inserts it with
        /// S_Opcion.Insertar. The detail DataTable uses the invoice grid's column names, and the
        /// string "null" is passed for the invoice number, print date and guide code.
        /// </summary>
        private static void Facturar(string fecha, string neto)
        {
            var f = new Obj_Factura { NumeroFactura = "null", Fecha = fecha, Neto = neto, Iva = "0", OtrosImpuestos = "0",
                OtrosImpuestosRecuperables = "0", Total = neto, FechaImpresion = "null", Observacion = "", CondicionesVenta = "",
                OrdenCompra = "", Vigente = true };
            var detalle = new DataTable();
            foreach (string c in new[] { "DGVCodGuia", "DGVDescripcion", "DGVCantidad", "DGVPrecioNeto" })
                detalle.Columns.Add(c);
            detalle.Rows.Add("null", "Venta", "1", neto);
            new BD_Factura().setFactura(f, new Obj_Cliente { CodCliente = "1" }, detalle, S_Opcion.Insertar);
        }

        [Fact]
        public void ventas_mensuales_con_tendencia_y_media_movil()
        {
            Entorno.Conectar("administrador", "Sistema.2024");
            // January gets 100000 + 50000 = 150000, February nothing, March 250000 and April
            // 300000. The asserts expect three points, so a month with no sales yields no point.
            Facturar("15-01-2021", "100000");
            Facturar("20-01-2021", "50000");
            Facturar("10-03-2021", "250000");
            Facturar("10-04-2021", "300000");
            using (var g = new G_Grafico3())
            {
                g.Show();
                Entorno.Control<TextBox>(g, "textBox_filtro").Text = "Comercial Ejemplo";
                Entorno.Control<Button>(g, "button_buscar").PerformClick();
                Entorno.Control<MaskedTextBox>(g, "maskedTextBox_fechaDesde").Text = "01-01-2021";
                Entorno.Control<MaskedTextBox>(g, "maskedTextBox_fechaHasta").Text = "31-12-2021";
                var resultados = Entorno.Control<DataGridView>(g, "dataGridView_resultados");
                // Selects the first result row and raises the protected OnClick by reflection to
                // act like a user click on the grid. This is how the client is chosen before
                // button_agregar is pressed.
                resultados.CurrentCell = resultados.Rows[0].Cells[0];
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(resultados, new object[] { System.EventArgs.Empty });
                // Adding and then removing the item leaves the list empty, so button_ver must
                // refuse to draw and record the message checked below.
                Entorno.Control<Button>(g, "button_agregar").PerformClick();
                Entorno.Control<Button>(g, "button_quitar").PerformClick();
                Entorno.Control<Button>(g, "button_ver").PerformClick();
                Assert.Equal("No ha agregado ningún ítem para graficar.", Entorno.UltimoMensaje());
                Entorno.Control<Button>(g, "button_agregar").PerformClick();
                Entorno.Control<ComboBox>(g, "comboBox_lineaTendencia").SelectedItem = "Lineal";
                Entorno.Control<CheckBox>(g, "checkBox_MMS").Checked = true;
                // A linear trend and a two-point simple moving average each add a series beside
                // the sales series, hence the check for at least three series.
                Entorno.Control<NumericUpDown>(g, "numericUpDown_MMS").Value = 2;
                Entorno.Control<Button>(g, "button_ver").PerformClick();

                var grafico = Entorno.Control<Chart>(g, "chart_grafico");
                var serie = grafico.Series.Cast<Series>().First();
                // Each label is year-month, and the points come in ascending month order.
                Assert.Equal(new[] { "2021-01", "2021-03", "2021-04" }, serie.Points.Select(p => p.AxisLabel).ToArray());
                Assert.Equal(new[] { 150000.0, 250000.0, 300000.0 }, serie.Points.Select(p => p.YValues[0]).ToArray());
                Assert.Contains(grafico.Series.Cast<Series>(), s => s.LegendText.StartsWith("Línea de Tendencia") && s.Points.Any());
                Assert.True(grafico.Series.Cast<Series>().Count() >= 3);
            }
        }
    }
}
