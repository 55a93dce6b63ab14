/*
 * Shows one dispatch guide loaded through BD_GuiaDespacho: header, delivery address, line items in
 * a grid, amounts, transport data and total kilograms. getDatos, called from both constructors and
 * again after an annulment, fills the controls and then decides which fields and buttons can be
 * used from the print date, the administrator level, the Vigente flag and whether an invoice code
 * is present. Save and print build an Obj_GuiaDespacho from the controls, dispose any open
 * G_GuiaDespacho form, write through BD_GuiaDespacho and close; print also reloads the guide and
 * passes it to P_GuiaDespacho. When opened from a G_GuiaDespacho, the grid can instead be sent
 * back to that form as a template.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Obj_SyviNor;
using Util;
using System.Collections.Generic;

namespace SyviNor
{
    public partial class G_DetalleGuia : Form
    {
        /// <summary>
        /// Set only by the two-argument constructor and read only by button_plantilla_Click; with
        /// the one-argument constructor it stays null and the template button stays hidden.
        /// </summary>
        G_GuiaDespacho gd;
        /// <summary>
        /// The guide being shown; its CodGuia keys the header query and the objects built on save
        /// and print, and the object itself goes to getDetalleGuia and anularGuiaDespacho.
        /// </summary>
        Obj_GuiaDespacho codG;
        /// <summary>
        /// cl and fa are filled at the end of getDatos and read later by the two link handlers.
        /// </summary>
        Obj_Cliente cl;
        Obj_Factura fa;
        public G_DetalleGuia(Obj_GuiaDespacho d)
        {
            InitializeComponent();
            codG = d;
            // Cleared before getDatos so the designer placeholder text never shows; if the kilo
            // sum fails it stays empty.
            label_totalKG.Text = "";
            getDatos();
        }
        public G_DetalleGuia(G_GuiaDespacho gd, Obj_GuiaDespacho d)
        {
            InitializeComponent();
            codG = d;
            this.gd = gd;
            label_totalKG.Text = "";
            getDatos();
            // These run after getDatos so they override whatever it enabled: from this entry point
            // the guide cannot be printed or annulled, only copied as a template.
            button_imprimir.Enabled = false;
            button_anular.Enabled = false;
            button_plantilla.Visible = true;
        }

        private void G_DetalleGuia_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs on Shown, after getDatos has already bound the grid; any failure is ignored
                // and the grid is left as bound.
                new S_Convertir().FillAllCells(dataGridView_detalleGuia, true);
            }
            catch
            {
            }
        }

        private void getDatos()
        {
            // Start locked; the print-state checks further down unlock fields case by case.
            textBox_numeroGuia.Enabled = false;
            dateTimePicker_fecha.Enabled = false;
            comboBox_comuna.Enabled = false;
            textBox_direccion.Enabled = false;

            try
            {
                Cursor = Cursors.WaitCursor;

                // The leading empty entry lets a guide with no comuna match a list item.
                ArrayList comunas = new ArrayList();
                comunas.Add("");
                foreach (object o in new BD_Util().getNombreComunas(""))
                {
                    comunas.Add(o.ToString());
                }
                comboBox_comuna.DataSource = comunas;

                // dt holds the guide header and dg its line items; every read below assumes dt has
                // at least one row, otherwise the outer catch ends the load with the form only
                // partly filled.
                DataTable dt = new BD_GuiaDespacho().getGuiaDespacho(codG.CodGuia, "Código Guía", false, null);
                DataTable dg = new BD_GuiaDespacho().getDetalleGuia(codG);

                label_codigoGuia.Text = "Código Guía: "+ codG.CodGuia;
                textBox_numeroGuia.Text = dt.Rows[0]["Número Guía"].ToString();

                // An empty date leaves the picker at its current value instead of failing in
                // DateTime.Parse.
                if (!dt.Rows[0]["Fecha Guía"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Guía"].ToString());
                }

                label_razonSocial.Text = dt.Rows[0]["Razón Social"].ToString();
                label_rut.Text = dt.Rows[0]["Rut"].ToString();

                // Despachos
                textBox_direccion.Text = dt.Rows[0]["Dirección Despacho"].ToString();
                // With DropDownList style the box can only show a name that is in the comuna list
                // loaded above.
                comboBox_comuna.Text = dt.Rows[0]["Comuna Despacho"].ToString();

                // Detalles Guia
                dataGridView_detalleGuia.DataSource = dg;
                // These columns stay hidden until the grid gets focus;
                // dataGridView_detalleGuia_Enter shows them and Leave hides them again.
                dataGridView_detalleGuia.Columns["Código Guía"].Visible = false;
                dataGridView_detalleGuia.Columns["Código Formato"].Visible = false;
                dataGridView_detalleGuia.Columns["Precio Lista"].Visible = false;
                dataGridView_detalleGuia.Columns["Precio Total"].Visible = false;
                dataGridView_detalleGuia.Columns["Peso Bruto"].Visible = false;
                dataGridView_detalleGuia.Columns["Impuesto"].Visible = false;
                dataGridView_detalleGuia.Columns["Valor Impuesto"].Visible = false;
                // Moves size and unit next to the leading columns regardless of the order the
                // query returns them in.
                dataGridView_detalleGuia.Columns["Tamaño"].DisplayIndex = 3;
                dataGridView_detalleGuia.Columns["Unidad Medida"].DisplayIndex = 4;

                // Montos
                label_neto.Text = "Neto: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Neto"].ToString());
                // Each amount is passed as text to ToMoneda and prefixed with the currency sign.
                label_iva.Text = "I.V.A.: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Iva"].ToString());
                label_impuesto.Text = "Impuesto: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Impuesto"].ToString());
                label_total.Text = "Total: $" + new S_Convertir().ToMoneda(dt.Rows[0]["Total"].ToString());

                // Traslado
                comboBox_tipoGuia.Text = dt.Rows[0]["Tipo Guía"].ToString();
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString(); ;
                textBox_chofer.Text = dt.Rows[0]["Chofer"].ToString();
                textBox_rutChofer.Text = dt.Rows[0]["Rut Chofer"].ToString();
                textBox_patenteVehiculo.Text = dt.Rows[0]["Patente"].ToString();
                textBox_patenteAcoplado.Text = dt.Rows[0]["Patente Acoplado"].ToString(); 
                // Must come after the tipo combo is set, because that change fires
                // comboBox_tipoGuia_SelectedIndexChanged, which overwrites this box from the tipo;
                // here the stored Traspaso value wins. A value other than True or False throws
                // into the outer catch.
                checkBox_traspaso.Checked = bool.Parse(dt.Rows[0]["Traspaso"].ToString());

                #region Total Kilos
                {
                    // Each line adds Peso Bruto times Cantidad rounded to whole units with
                    // decimal.Round, which rounds halves to even: 2.5 by 3 gives 7.5, counted as
                    // 8, and 1.25 by 2 gives 2.5, counted as 2, for a label of 10. A bad value
                    // leaves the label empty without stopping the rest of the load.
                    decimal kg;
                    try
                    {
                        kg = new decimal(0);

                        foreach (DataRow dr in dg.Rows)
                        {
                            kg = kg + decimal.Round((decimal.Parse(dr["Peso Bruto"].ToString()) * decimal.Parse(dr["Cantidad"].ToString())), 0);
                        }
                        label_totalKG.Text = kg.ToString();
                    }
                    catch
                    {
                    }
                }
                #endregion

                // Three cases: never printed (everything editable and printable), printed at least
                // an hour ago (locked), or printed within the last hour (editable again, the final
                // else).
                if (dt.Rows[0]["Fecha Impresión"].ToString().Equals(""))
                {
                    textBox_numeroGuia.Enabled = true;
                    dateTimePicker_fecha.Enabled = true;
                    comboBox_comuna.Enabled = true;
                    textBox_direccion.Enabled = true;
                    textBox_chofer.Enabled = true;
                    textBox_rutChofer.Enabled = true;
                    textBox_patenteVehiculo.Enabled = true;
                    textBox_patenteAcoplado.Enabled = true;
                    comboBox_tipoGuia.Enabled = true;
                    richTextBox_observacion.ReadOnly = false;
                    button_imprimir.Enabled = true;
                }
                else if (DateTime.Now.Subtract(DateTime.Parse(dt.Rows[0]["Fecha Impresión"].ToString())).TotalHours >=1)
                {
                    // Printed at 10:00 and viewed at 10:59 is 0.98 hours and takes the last
                    // branch; viewed at 11:00 it is 1.0 and lands here.
                    button_imprimir.Enabled = false;
                    checkBox_traspaso.Enabled = false;

                    // An administrator may still renumber, retype and reprint an old printed guide
                    // as long as no invoice references it.
                    if (S_NivelAcceso.Administrador() && dt.Rows[0]["Código Factura"].ToString().Equals(""))
                    {
                        textBox_numeroGuia.Enabled = true;
                        comboBox_tipoGuia.Enabled = true;
                        button_imprimir.Enabled = true;
                    }
                }
                else
                {
                    // Printed under an hour ago, so the same fields as a never-printed guide stay
                    // open.
                    textBox_numeroGuia.Enabled = true;
                    dateTimePicker_fecha.Enabled = true;
                    comboBox_comuna.Enabled = true;
                    textBox_direccion.Enabled = true;
                    textBox_chofer.Enabled = true;
                    textBox_rutChofer.Enabled = true;
                    textBox_patenteVehiculo.Enabled = true;
                    textBox_patenteAcoplado.Enabled = true;
                    comboBox_tipoGuia.Enabled = true;
                    richTextBox_observacion.ReadOnly = false;
                    button_imprimir.Enabled = true;
                }

                // The save button starts hidden in the designer, so only administrators see it and
                // only while the guide has no invoice code.
                if (S_NivelAcceso.Administrador())
                {
                    if (dt.Rows[0]["Código Factura"].ToString().Equals(""))
                    {
                        button_guardar.Visible = true;
                    }
                }
                else
                {
                    button_guardar.Visible = false;
                }

                // Applied after the print checks so an annulled guide ends fully locked whatever
                // those branches enabled.
                if (bool.Parse(dt.Rows[0]["Vigente"].ToString()))
                {
                    button_anular.Enabled = true;
                    button_guardar.Enabled = true;
                }
                else
                {
                    button_anular.Enabled = false;
                    button_imprimir.Enabled = false;
                    button_guardar.Enabled = false;
                    label_vigente.Text = "Guía anulada o NO vigente";

                    textBox_numeroGuia.Enabled = false;
                    dateTimePicker_fecha.Enabled = false;
                    comboBox_comuna.Enabled = false;
                    textBox_direccion.Enabled = false;
                    textBox_chofer.Enabled = false;
                    textBox_rutChofer.Enabled = false;
                    textBox_patenteVehiculo.Enabled = false;
                    textBox_patenteAcoplado.Enabled = false;
                    comboBox_tipoGuia.Enabled = false;
                    richTextBox_observacion.Enabled = false;
                }

                #region Factura
                // The client code is copied into cl for the client link; the link only becomes
                // visible if this succeeds.
                try
                {
                    cl = new Obj_Cliente();
                    cl.CodCliente = dt.Rows[0]["Código Cliente"].ToString();

                    linkLabel_detalleCliente.Visible = true;
                }
                catch
                {
                    linkLabel_detalleCliente.Visible = false;
                }

                // A guide tied to an invoice can't be annulled here, even if still vigente; the
                // invoice link is enabled for it.
                if (!dt.Rows[0]["Código Factura"].ToString().Equals(""))
                {
                    button_anular.Enabled = false;
                    try
                    {
                        fa = new Obj_Factura();
                        fa.CodFactura = dt.Rows[0]["Código Factura"].ToString(); 

                        linkLabel_detalleFactura.Enabled = true;
                    }
                    catch
                    {
                        linkLabel_detalleFactura.Enabled = false;
                    }
                }
                #endregion
            }
            catch { }
            finally
            {
                // The finally restores the cursor even when the load ended early in the catch.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the client detail as a non-modal form owned by this one; errors are ignored.
        /// </summary>
        private void linkLabel_detalleCliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                new G_DetalleCliente(cl).Show(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only reachable once getDatos enabled the link, so fa holds the invoice code.
        /// </summary>
        private void linkLabel_detalleFactura_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                new G_DetalleFactura(fa).Show(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// While the grid has focus it shows the normally hidden columns and sizes them to their
        /// content.
        /// </summary>
        private void dataGridView_detalleGuia_Enter(object sender, EventArgs e)
        {
            dataGridView_detalleGuia.Columns["Código Guía"].Visible = true;
            dataGridView_detalleGuia.Columns["Código Formato"].Visible = true;
            dataGridView_detalleGuia.Columns["Precio Lista"].Visible = true;
            dataGridView_detalleGuia.Columns["Precio Total"].Visible = true;
            dataGridView_detalleGuia.Columns["Peso Bruto"].Visible = true;
            dataGridView_detalleGuia.Columns["Impuesto"].Visible = true;
            dataGridView_detalleGuia.Columns["Valor Impuesto"].Visible = true;
            dataGridView_detalleGuia.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Clearing CancelButton stops Escape from closing the form, so the grid's KeyPress
            // handler can receive it instead.
            CancelButton = null; 
        }

        private void dataGridView_detalleGuia_Leave(object sender, EventArgs e)
        {
            dataGridView_detalleGuia.Columns["Código Guía"].Visible = false;
            dataGridView_detalleGuia.Columns["Código Formato"].Visible = false;
            dataGridView_detalleGuia.Columns["Precio Lista"].Visible = false;
            dataGridView_detalleGuia.Columns["Precio Total"].Visible = false;
            dataGridView_detalleGuia.Columns["Peso Bruto"].Visible = false;
            dataGridView_detalleGuia.Columns["Impuesto"].Visible = false;
            dataGridView_detalleGuia.Columns["Valor Impuesto"].Visible = false;
            // Leaving the grid repeats the hiding done in getDatos and the FillAllCells call done
            // on Shown, and Escape closes the form again.
            new S_Convertir().FillAllCells(dataGridView_detalleGuia, true);
            CancelButton = button_cerrar;
        }

        private void dataGridView_detalleGuia_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape inside the grid hides the extra columns, moves focus to the observation box
            // and restores Escape as the close key.
            if (e.KeyChar == (char)Keys.Escape)
            {
                dataGridView_detalleGuia_Leave(new object(), new EventArgs());
                richTextBox_observacion.Focus();
                CancelButton = button_cerrar;
            }
        }

        /// <summary>
        /// Traslado checks the internal-transfer box; any other choice, including the empty entry,
        /// clears it.
        /// </summary>
        private void comboBox_tipoGuia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_tipoGuia.Text.Equals("Traslado"))
            {
                checkBox_traspaso.Checked = true;
            }
            else
            {
                checkBox_traspaso.Checked = false;
            }
        }

        /// <summary>
        /// Builds a guide object from the controls and saves it through setGuiaDespachoAdmin; on
        /// success the form closes.
        /// </summary>
        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                List<Form> openForms = new List<Form>();

                // Copied first because disposing a form removes it from Application.OpenForms, and
                // changing that collection while enumerating it would throw.
                foreach (Form f in Application.OpenForms)
                    openForms.Add(f);

                foreach (Form f in openForms)
                {
                    if (f.Name == "G_GuiaDespacho")
                    {
                        // Any open G_GuiaDespacho form is disposed before the guide is saved.
                        f.Dispose();
                    }
                }
                

                Obj_GuiaDespacho ogd = new Obj_GuiaDespacho();
                ogd.CodGuia = codG.CodGuia;
                // An empty number is sent as the literal text null rather than an empty string.
                if (textBox_numeroGuia.Text.Equals(""))
                {
                    ogd.NumeroGuia = "null";
                }
                else
                {
                    ogd.NumeroGuia = textBox_numeroGuia.Text;
                }
                ogd.Electronica = false;
                // Administrators may keep any date; other users get an error for a date before
                // today, so yesterday fails while today or later passes.
                if (S_NivelAcceso.Administrador())
                {
                    ogd.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                }
                else
                {
                    if (dateTimePicker_fecha.Value.Date < DateTime.Now.Date)
                    {
                        // Thrown into the empty catch below, so nothing is saved and the form
                        // stays open.
                        throw new S_Excepcion("E", "No puede hacer guías con fecha pasada.");
                    }
                    ogd.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                }
                ogd.DireccionDespacho = textBox_direccion.Text;
                ogd.ComunaDespacho = comboBox_comuna.Text;
                ogd.Observacion = richTextBox_observacion.Text;
                ogd.Chofer = textBox_chofer.Text;
                ogd.RutChofer = textBox_rutChofer.Text;
                ogd.Patente = textBox_patenteVehiculo.Text;
                ogd.PatenteAcoplado = textBox_patenteAcoplado.Text;
                ogd.Traspaso = checkBox_traspaso.Checked;
                ogd.Tipo = comboBox_tipoGuia.Text;

                // Close is reached only if this call returns without throwing.
                new BD_GuiaDespacho().setGuiaDespachoAdmin(ogd);

                new S_Excepcion("I", "Guía de despacho guardada con éxito.");

                Close();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Saves the edited guide with setImpresion, reloads it and sends it to P_GuiaDespacho for
        /// printing, then closes.
        /// </summary>
        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                List<Form> openForms = new List<Form>();

                foreach (Form f in Application.OpenForms)
                    openForms.Add(f);

                foreach (Form f in openForms)
                {
                    if (f.Name == "G_GuiaDespacho")
                    {
                        f.Dispose();
                    }
                }

                Obj_GuiaDespacho guiaD = new Obj_GuiaDespacho();
                guiaD.CodGuia = codG.CodGuia;
                // Unlike the save handler, an empty number is passed as is.
                guiaD.NumeroGuia = textBox_numeroGuia.Text;
                guiaD.Electronica = false;
                if (S_NivelAcceso.Administrador())
                {
                    guiaD.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                }
                else
                {
                    if (dateTimePicker_fecha.Value.Date < DateTime.Now.Date)
                    {
                        throw new S_Excepcion("E", "No puede hacer guías con fecha pasada.");
                    }
                    guiaD.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
                }
                guiaD.DireccionDespacho = textBox_direccion.Text;
                guiaD.ComunaDespacho = comboBox_comuna.Text;
                guiaD.Observacion = richTextBox_observacion.Text;
                guiaD.Chofer = textBox_chofer.Text;
                guiaD.RutChofer = textBox_rutChofer.Text;
                guiaD.Patente = textBox_patenteVehiculo.Text;
                guiaD.PatenteAcoplado = textBox_patenteAcoplado.Text;
                guiaD.Traspaso = checkBox_traspaso.Checked;
                guiaD.Tipo = comboBox_tipoGuia.Text;

                new BD_GuiaDespacho().setImpresion(guiaD);

                new S_Excepcion("I", "Guía de despacho guardada con éxito.\nHaga click en aceptar para comenzar la impresión");

                // Reloaded after setImpresion so the printout uses the stored header and lines
                // rather than the control contents.
                DataTable dt = new BD_GuiaDespacho().getGuiaDespacho(guiaD.CodGuia, "Código Guía", false, null);
                DataTable dg = new BD_GuiaDespacho().getDetalleGuia(guiaD);

                // Transport data for the printout: driver, driver rut, vehicle plate, trailer
                // plate, a tipo flag and the transfer flag, all as text.
                string[,] detalleExtra = new string[1, 6];
                detalleExtra[0, 0] = textBox_chofer.Text;
                detalleExtra[0, 1] = textBox_rutChofer.Text;
                detalleExtra[0, 2] = textBox_patenteVehiculo.Text;
                detalleExtra[0, 3] = textBox_patenteAcoplado.Text;

                // Only Venta gives False; Traslado and the empty entry both give True.
                if (comboBox_tipoGuia.Text.Equals("Venta"))
                {
                    detalleExtra[0, 4] = "False";
                }
                else
                {
                    detalleExtra[0, 4] = "True";
                }

                detalleExtra[0, 5] = checkBox_traspaso.Checked.ToString();

                // Close below runs only if printing returns without throwing.
                new P_GuiaDespacho().Imprimir(detalleExtra, dt, dg);

                Close();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only visible from the two-argument constructor, where gd is set.
        /// </summary>
        private void button_plantilla_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid contents, including columns that are hidden, are converted to a
                // DataTable and handed to the G_GuiaDespacho form.
                gd.setPlantilla(new S_Convertir().DataGridView_a_DataTable(dataGridView_detalleGuia));

                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Annuls the guide and reloads it with getDatos, which then shows the not-vigente notice
        /// and locks the fields.
        /// </summary>
        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                new BD_GuiaDespacho().anularGuiaDespacho(codG);
                new S_Excepcion("I", "Guía de despacho anulada con éxito.");
                // Reloading is what refreshes the buttons; without it the annul button would stay
                // enabled on an annulled guide.
                getDatos();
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
            Close();
        }
    }
}
