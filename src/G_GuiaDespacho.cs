/*
 * Lets the user create a new despacho guide or edit an existing one, keeping its lines in
 * dataGridView_detalle and its totals in the neto, iva and impuesto fields. The constructors load
 * the lookup lists first and, when editing, then fill the controls from the stored guide and its
 * lines. Every change to the lines calls calcular, so the totals match the grid. Choosing a client
 * filters the contact list from the shared clientes table, and choosing a contact copies its
 * address. Saving builds the guide from the controls and those totals, and closes the form only
 * after a successful save.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Guía de despacho nueva (Insertar) o modificada (Actualizar): cliente y contacto, datos de
    /// despacho y traslado, formatos con cantidad y precio, y los montos.
    /// </summary>
    public partial class G_GuiaDespacho : Form
    {
        #region Constructores

        /// <summary>
        /// contexto is passed unchanged to setGuiaDespacho on save. guia stays null for a new
        /// guide, and guardar copies CodGuia only when guia is set.
        /// </summary>
        S_Opcion contexto;
        Obj_GuiaDespacho guia;
        /// <summary>
        /// Clientes vigentes con sus contactos, una fila por contacto.
        /// </summary>
        DataTable clientes;
        /// <summary>
        /// These are written only by calcular and read by guardar, so they hold the totals as of
        /// the last calcular call.
        /// </summary>
        decimal neto, iva, impuesto;

        public G_GuiaDespacho(S_Opcion o)
        {
            InitializeComponent();
            contexto = o;
            // This must run before getDatos, because getDatos selects values in combos whose
            // DataSource is assigned here.
            getListas();
        }

        /// <summary>
        /// Modificación: solo CodGuia viene asignado.
        /// </summary>
        public G_GuiaDespacho(Obj_GuiaDespacho g, S_Opcion o) : this(o)
        {
            guia = g;
            // guia has to be assigned first because getDatos reads guia.CodGuia.
            getDatos();
        }

        #endregion

        #region Datos

        private void getListas()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                ArrayList comunas = new ArrayList();
                // The leading empty entry gives the comuna combo a blank choice.
                comunas.Add("");
                foreach (object o in new BD_Util().getNombreComunas(""))
                {
                    comunas.Add(o.ToString());
                }
                comboBox_comuna.DataSource = comunas;

                DataTable formatos = new BD_Producto().getProductoFormato("", "Cualquiera", true, null);
                // The expression column joins Producto and Formato, for example "Harina 25kg". It
                // is shown in the combo and copied into the line description when a format is
                // picked.
                formatos.Columns.Add("Nombre", typeof(string), "Producto + ' ' + Formato");
                comboBox_formato.DisplayMember = "Nombre";
                comboBox_formato.ValueMember = "Código Formato";
                comboBox_formato.DataSource = formatos;

                clientes = new BD_Cliente().getClienteContacto("", "Cualquiera", true, null);
                comboBox_cliente.DisplayMember = "Razón Social";
                comboBox_cliente.ValueMember = "Código Cliente";
                // clientes has one row per contact, so a distinct projection of code and name
                // lists a client with three contacts only once.
                comboBox_cliente.DataSource = new DataView(clientes).ToTable(true, "Código Cliente", "Razón Social");

                comboBox_tipoGuia.SelectedIndex = 0;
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

                // If the query returns no row, Rows[0] throws and the catch leaves the remaining
                // controls unfilled.
                DataRow r = new BD_GuiaDespacho().getGuiaDespacho(guia.CodGuia, "Código Guía", false, null).Rows[0];
                Text = Text + " - Código " + guia.CodGuia;
                // The client is set before the contact because the contact list is filtered by
                // client. The address fields are set afterwards, so the stored address replaces
                // the one copied from the contact.
                comboBox_cliente.SelectedValue = r["Código Cliente"];
                comboBox_contacto.SelectedValue = r["Código Contacto"];
                textBox_direccion.Text = r["Dirección Despacho"].ToString();
                comboBox_comuna.Text = r["Comuna Despacho"].ToString();
                textBox_numeroGuia.Text = r["Número Guía"].ToString();
                dateTimePicker_fecha.Value = (DateTime)r["Fecha Guía"];
                comboBox_tipoGuia.Text = r["Tipo Guía"].ToString();
                richTextBox_observacion.Text = r["Observación"].ToString();
                textBox_chofer.Text = r["Chofer"].ToString();
                textBox_rutChofer.Text = r["Rut Chofer"].ToString();
                textBox_patenteVehiculo.Text = r["Patente"].ToString();
                textBox_patenteAcoplado.Text = r["Patente Acoplado"].ToString();
                // The value goes through its string form, and bool.Parse accepts "True" or "False"
                // in any case.
                checkBox_traspaso.Checked = bool.Parse(r["Traspaso"].ToString());

                // setPlantilla also recomputes the totals for the loaded lines.
                setPlantilla(new BD_GuiaDespacho().getDetalleGuia(guia));
            }
            catch { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reemplaza las líneas por las de otra guía (columnas de dbo.getDetalleGuia, como las
        /// entrega G_DetalleGuia en modo plantilla).
        /// </summary>
        internal void setPlantilla(DataTable dt)
        {
            // Clearing first makes a template replace the current lines rather than add to them.
            dataGridView_detalle.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                // Values are added by position, so their order must match the grid's columns:
                // format code, quantity, description, unit price, list price, tax percent.
                // calcular reads three of these columns by name.
                dataGridView_detalle.Rows.Add(r["Código Formato"], r["Cantidad"], r["Descripción"], r["Precio Unitario"], r["Precio Lista"], r["Impuesto"]);
            }
            calcular();
        }

        /// <summary>
        /// Neto: suma de cantidad por precio; I.V.A. 19% del neto; impuesto: el porcentaje de
        /// cada formato sobre su línea. Cada monto se redondea a pesos como en dbo.getDetalleGuia.
        /// </summary>
        private void calcular()
        {
            neto = 0;
            impuesto = 0;
            foreach (DataGridViewRow r in dataGridView_detalle.Rows)
            {
                // Example: quantity 3 at 1250.5 gives a line of 3751.5. It rounds to 3752 for the
                // neto, and a 10% tax on the unrounded line gives 375.15, which rounds to 375.
                decimal linea = numero(r.Cells["DGVCantidad"].Value) * numero(r.Cells["DGVPrecioUnitario"].Value);
                // Each line is rounded before it is summed, so the neto can differ from rounding
                // the grand sum.
                neto += Math.Round(linea, 0, MidpointRounding.AwayFromZero);
                impuesto += Math.Round(linea * numero(r.Cells["DGVImpuesto"].Value) / 100, 0, MidpointRounding.AwayFromZero);
            }
            // Continuing the example, 3752 × 0.19 = 712.88 rounds to 713, so the total is 3752 +
            // 713 + 375 = 4840.
            iva = Math.Round(neto * 0.19M, 0, MidpointRounding.AwayFromZero);

            S_Convertir c = new S_Convertir();
            label_neto.Text = "Neto: $" + c.ToMoneda(neto.ToString());
            label_iva.Text = "I.V.A.: $" + c.ToMoneda(iva.ToString());
            label_impuesto.Text = "Impuesto: $" + c.ToMoneda(impuesto.ToString());
            label_total.Text = "Total: $" + c.ToMoneda((neto + iva + impuesto).ToString());
        }

        /// <summary>
        /// Treats an empty or null cell as 0. Any other text is parsed with the current culture,
        /// and non-numeric text throws.
        /// </summary>
        private static decimal numero(object valor)
        {
            string s = Convert.ToString(valor);
            return s.Equals("") ? 0 : decimal.Parse(s);
        }

        /// <summary>
        /// Arma la guía con lo ingresado y la guarda con sus líneas; devuelve el código.
        /// </summary>
        protected virtual string guardar()
        {
            // A null contact also covers the case where no client is chosen, because the contact
            // list depends on the client.
            if (comboBox_contacto.SelectedValue == null)
            {
                throw new S_Excepcion("E", "Debe seleccionar un cliente y uno de sus contactos.");
            }
            DataTable detalle = new S_Convertir().DataGridView_a_DataTable(dataGridView_detalle);
            if (detalle.Rows.Count < 1)
            {
                throw new S_Excepcion("E", "Debe agregar al menos un producto.");
            }

            Obj_GuiaDespacho g = new Obj_GuiaDespacho();
            if (guia != null)
            {
                g.CodGuia = guia.CodGuia;
            }
            // When no number is entered, the literal text "null" is stored.
            g.NumeroGuia = textBox_numeroGuia.Text.Equals("") ? "null" : textBox_numeroGuia.Text;
            g.Electronica = false;
            // The date is sent as a short-date string in the current culture.
            g.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
            g.DireccionDespacho = textBox_direccion.Text;
            g.ComunaDespacho = comboBox_comuna.Text;
            g.Neto = neto.ToString();
            g.Iva = iva.ToString();
            g.OtrosImpuestos = impuesto.ToString();
            g.Total = (neto + iva + impuesto).ToString();
            g.Tipo = comboBox_tipoGuia.Text;
            g.Observacion = richTextBox_observacion.Text;
            g.Chofer = textBox_chofer.Text;
            g.RutChofer = textBox_rutChofer.Text;
            g.Patente = textBox_patenteVehiculo.Text;
            g.PatenteAcoplado = textBox_patenteAcoplado.Text;
            g.Traspaso = checkBox_traspaso.Checked;
            g.Vigente = true;

            Obj_Cliente cl = new Obj_Cliente();
            cl.CodCliente = comboBox_cliente.SelectedValue.ToString();
            Obj_Contacto co = new Obj_Contacto();
            co.CodContacto = comboBox_contacto.SelectedValue.ToString();

            return new BD_GuiaDespacho().setGuiaDespacho(g, cl, co, detalle, contexto);
        }

        #endregion

        #region Eventos

        private void comboBox_cliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_contacto.DisplayMember = "Nombre Contacto";
            comboBox_contacto.ValueMember = "Código Contacto";
            // With no client selected the filter compares against 0. For client 15 it reads
            // "[Código Cliente]=15 and [Contacto Vigente]=true", so only current contacts are
            // listed.
            comboBox_contacto.DataSource = new DataView(clientes,
                "[Código Cliente]=" + (comboBox_cliente.SelectedValue ?? 0) + " and [Contacto Vigente]=true", "", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// La dirección y comuna de despacho parten de las del contacto.
        /// </summary>
        private void comboBox_contacto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is not a DataRowView when the filtered list is empty, and the address
            // is then left as it is.
            DataRowView r = comboBox_contacto.SelectedItem as DataRowView;
            if (r != null)
            {
                textBox_direccion.Text = r["Dirección Contacto"].ToString();
                comboBox_comuna.Text = r["Comuna Contacto"].ToString();
            }
        }

        private void comboBox_tipoGuia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type other than "Traslado" unchecks the box, overriding a manual choice.
            checkBox_traspaso.Checked = comboBox_tipoGuia.Text.Equals("Traslado");
        }

        private void comboBox_formato_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView r = comboBox_formato.SelectedItem as DataRowView;
            if (r != null)
            {
                // The list price only pre-fills the field. The user can change it before adding
                // the line.
                textBox_precio.Text = r["Precio Lista"].ToString();
                textBox_descripcion.Text = r["Nombre"].ToString();
            }
        }

        private void button_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView r = comboBox_formato.SelectedItem as DataRowView;
                decimal cantidad, precio;
                // Quantity must be above zero, while a price of zero is accepted.
                if (r == null || !decimal.TryParse(textBox_cantidad.Text, out cantidad) || cantidad <= 0
                    || !decimal.TryParse(textBox_precio.Text, out precio) || precio < 0)
                {
                    throw new S_Excepcion("E", "Seleccione un formato e ingrese una cantidad y un precio válidos.");
                }
                // The list price and tax percent come from the format row. The quantity,
                // description and unit price come from what was entered.
                dataGridView_detalle.Rows.Add(r["Código Formato"], cantidad, textBox_descripcion.Text, precio, r["Precio Lista"], r["Impuesto"]);
                // Only the quantity is cleared, so the same format and price can be added again at
                // once.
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

        private void button_plantilla_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_cliente.SelectedValue == null)
                {
                    throw new S_Excepcion("E", "Debe seleccionar un cliente.");
                }
                Obj_Cliente cl = new Obj_Cliente();
                cl.CodCliente = comboBox_cliente.SelectedValue.ToString();
                // The template search opens non-modally, owned by this form, for the selected
                // client.
                new G_Actualizar(this, cl, S_TipoBusqueda.PlantillaGuia).Show(this);
            }
            catch { }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // guardar throws on failed validation. In that case Dispose is skipped and the
                // form keeps what was entered.
                string codigo = guardar();
                new S_Excepcion("I", "Guía de despacho guardada con éxito.\nCódigo: " + codigo);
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
            // Closes without saving.
            Dispose();
        }

        #endregion
    }
}
