using System;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Cotización nueva o modificada: datos del cliente (escritos o tomados de un cliente),
    /// productos terminados con cantidad y precio, y los montos.
    /// </summary>
    public partial class G_Cotizacion : Form
    {
        #region Constructores

        /// <summary>
        /// Null en una cotización nueva; al modificar, solo CodCotizacion viene asignado.
        /// </summary>
        Obj_Cotizacion cotizacion;
        decimal neto, iva, impuesto;

        public G_Cotizacion()
        {
            InitializeComponent();
            getListas();
        }

        public G_Cotizacion(Obj_Cotizacion c) : this()
        {
            cotizacion = c;
            // This runs after this() has loaded the lists, and only once cotizacion is set,
            // because getDatos reads its code.
            getDatos();
        }

        #endregion

        #region Datos

        private void getListas()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                comboBox_cliente.DisplayMember = "Razón Social";
                comboBox_cliente.DataSource = new BD_Cliente().getClientes("", "Cualquiera", true);

                comboBox_producto.DisplayMember = "Descripción";
                comboBox_producto.ValueMember = "Código Producto";
                comboBox_producto.DataSource = new BD_Producto().getProductoTerminado("", "Cualquiera", true, null);
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void getDatos()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // When no row matches, Rows[0] throws and the empty catch leaves the fields blank.
                DataRow r = new BD_Cotizacion().getCotizacion(cotizacion.CodCotizacion, "Código Cotización", false, null).Rows[0];
                Text = Text + " - Código " + cotizacion.CodCotizacion;
                textBox_cliente.Text = r["Cliente"].ToString();
                textBox_giro.Text = r["Giro"].ToString();
                setRut(r["Rut"].ToString());
                dateTimePicker_fecha.Value = (DateTime)r["Fecha"];
                textBox_direccion.Text = r["Dirección"].ToString();
                textBox_comuna.Text = r["Comuna"].ToString();
                textBox_ciudad.Text = r["Ciudad"].ToString();
                textBox_telefono1.Text = r["Teléfono1"].ToString();
                textBox_telefono2.Text = r["Teléfono2"].ToString();
                textBox_email.Text = r["Email"].ToString();
                richTextBox_observacion.Text = r["Observación"].ToString();

                foreach (DataRow d in new BD_Cotizacion().getDetalleProductos(cotizacion).Rows)
                {
                    // The values must follow the grid's column order, the same order used when
                    // adding a product.
                    dataGridView_detalle.Rows.Add(d["Código Producto"], d["Cantidad"], d["Descripción"], d["Precio Unitario"], d["Impuesto"]);
                }
                calcular();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Las vistas entregan el rut como número-dígito verificador.
        /// </summary>
        private void setRut(string rut)
        {
            string[] partes = rut.Split('-');
            textBox_rut.Text = partes[0];
            // A rut without a hyphen leaves the verifier empty.
            textBox_dv.Text = partes.Length > 1 ? partes[1] : "";
        }

        /// <summary>
        /// Neto: suma de cantidad por precio; I.V.A. 19% del neto; otros impuestos: el porcentaje
        /// de cada producto sobre su línea. Cada monto a pesos, como en dbo.getDetalleCotizacion.
        /// </summary>
        private void calcular()
        {
            // These fields persist between calls, so they must be reset before summing. iva is
            // overwritten below.
            neto = 0;
            impuesto = 0;
            // An empty grid leaves every amount at 0. Convert.ToDecimal turns a null cell into 0,
            // so a blank row adds nothing.
            foreach (DataGridViewRow r in dataGridView_detalle.Rows)
            {
                // Each line is rounded to whole pesos before it is added, so the neto is the sum
                // of rounded lines. For example, 3 × 1.5 = 4.5 becomes 5, and AwayFromZero turns
                // 2.5 into 3 where the default rounding would give 2.
                decimal linea = Convert.ToDecimal(r.Cells["DGVCantidad"].Value) * Convert.ToDecimal(r.Cells["DGVPrecioUnitario"].Value);
                neto += Math.Round(linea, 0, MidpointRounding.AwayFromZero);
                // The other-tax amount is rounded per line as well. A 10% tax on a 4.5 line is
                // 0.45, which adds 0.
                impuesto += Math.Round(linea * Convert.ToDecimal(r.Cells["DGVImpuesto"].Value) / 100, 0, MidpointRounding.AwayFromZero);
            }
            // I.V.A. applies to the neto only and not to the other taxes. For example, a neto of
            // 105 gives 19.95, which rounds to 20.
            iva = Math.Round(neto * 0.19M, 0, MidpointRounding.AwayFromZero);

            S_Convertir c = new S_Convertir();
            label_neto.Text = "Neto: $" + c.ToMoneda(neto.ToString());
            label_iva.Text = "I.V.A. 19%: $" + c.ToMoneda(iva.ToString());
            label_impuesto.Text = "Otros Impuestos: $" + c.ToMoneda(impuesto.ToString());
            label_total.Text = "Total: $" + c.ToMoneda((neto + iva + impuesto).ToString());
        }

        /// <summary>
        /// Arma la cotización con lo ingresado y la guarda con sus líneas; devuelve el código.
        /// </summary>
        private string guardar()
        {
            // The save needs at least one line. The exception is swallowed by the caller's empty
            // catch.
            DataTable detalle = new S_Convertir().DataGridView_a_DataTable(dataGridView_detalle);
            if (detalle.Rows.Count < 1)
            {
                throw new S_Excepcion("E", "Debe agregar al menos un producto.");
            }

            Obj_Cotizacion c = new Obj_Cotizacion();
            c.Cliente = textBox_cliente.Text;
            // Una cotización puede ir a quien aún no es cliente: el rut es optativo.
            if (!textBox_rut.Text.Trim().Equals(""))
            {
                c.Rut = textBox_rut.Text;
            }
            c.Dv = textBox_dv.Text;
            c.Giro = textBox_giro.Text;
            c.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
            c.Direccion = textBox_direccion.Text;
            c.Comuna = textBox_comuna.Text;
            c.Ciudad = textBox_ciudad.Text;
            c.Telefono1 = textBox_telefono1.Text;
            c.Telefono2 = textBox_telefono2.Text;
            c.Email = textBox_email.Text;
            c.Neto = neto.ToString();
            c.Iva = iva.ToString();
            c.OtrosImpuestos = impuesto.ToString();
            c.Total = (neto + iva + impuesto).ToString();
            c.Observacion = richTextBox_observacion.Text;
            c.Vigente = true;

            // With no cotizacion the record is inserted. Otherwise it is updated under the
            // existing code.
            if (cotizacion == null)
            {
                return new BD_Cotizacion().setCotizacion(c, detalle, S_Opcion.Insertar);
            }
            c.CodCotizacion = cotizacion.CodCotizacion;
            return new BD_Cotizacion().setCotizacion(c, detalle, S_Opcion.Actualizar);
        }

        #endregion

        #region Eventos

        private void button_cargarCliente_Click(object sender, EventArgs e)
        {
            // SelectedItem is a DataRowView only when the source is a DataTable or DataView. With
            // any other source, nothing is loaded.
            DataRowView r = comboBox_cliente.SelectedItem as DataRowView;
            if (r != null)
            {
                textBox_cliente.Text = r["Razón Social"].ToString();
                textBox_giro.Text = r["Giro"].ToString();
                setRut(r["Rut"].ToString());
                textBox_direccion.Text = r["Dirección Facturación"].ToString();
                textBox_comuna.Text = r["Comuna Facturación"].ToString();
                textBox_ciudad.Text = r["Ciudad Facturación"].ToString();
                textBox_telefono1.Text = r["Teléfono"].ToString();
                // Only the first phone is filled, and the second keeps its text.
                textBox_email.Text = r["Email"].ToString();
            }
        }

        private void comboBox_producto_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView r = comboBox_producto.SelectedItem as DataRowView;
            if (r != null)
            {
                textBox_precio.Text = r["Precio Lista"].ToString();
                textBox_descripcion.Text = r["Descripción"].ToString();
            }
        }

        private void button_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView r = comboBox_producto.SelectedItem as DataRowView;
                decimal cantidad, precio;
                // The quantity must be positive, while a price of 0 is accepted.
                if (r == null || !decimal.TryParse(textBox_cantidad.Text, out cantidad) || cantidad <= 0
                    || !decimal.TryParse(textBox_precio.Text, out precio) || precio < 0)
                {
                    throw new S_Excepcion("E", "Seleccione un producto e ingrese una cantidad y un precio válidos.");
                }
                // The description and price come from the text boxes, so edits to the list values
                // are kept.
                dataGridView_detalle.Rows.Add(r["Código Producto"], cantidad, textBox_descripcion.Text, precio, r["Impuesto"]);
                // Only the quantity is cleared. Product, price and description stay for the next
                // line.
                textBox_cantidad.Clear();
                calcular();
            }
            catch { }
        }

        private void button_quitar_Click(object sender, EventArgs e)
        {
            if (dataGridView_detalle.CurrentRow != null)
            {
                dataGridView_detalle.Rows.Remove(dataGridView_detalle.CurrentRow);
                calcular();
            }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string codigo = guardar();
                new S_Excepcion("I", "Cotización guardada con éxito.\nCódigo: " + codigo);
                // The form closes only if guardar returned. Any exception lands in the empty catch
                // and keeps the entered data on screen.
                Dispose();
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        #endregion
    }
}
