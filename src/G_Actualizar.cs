/*
 * Runs a search dialog that finds sales documents (dispatch guides, quotations, invoices,
 * credit/debit notes and returns) by free text and opens the chosen one in another form. The
 * S_TipoBusqueda value given to a constructor is stored in tipo and drives three parallel
 * if-chains: the constructor sets the title and prompt, button_filtro_Click picks the data-class
 * query and hides columns, and button_continuar_Click builds an object holding the selected row's
 * code and shows the matching form. Continuar starts disabled and is enabled only by clicking a
 * row whose first cell is non-empty. Editing the search text clears the grid and disables it
 * again. Adding a new document kind means adding a branch to all three chains with matching column
 * names.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Obj_SyviNor;
using System.Drawing;
using SyviNor;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Search form with two entry points: the first constructor serves the main document lists, and
    /// the second serves picking a guide as a template from an open G_GuiaDespacho (PlantillaGuia).
    /// </summary>
    public class G_Actualizar : System.Windows.Forms.Form
    {
        #region "Constructores"

        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Owner passed to Show for every form opened from the first constructor; it stays null
        /// when the second constructor is used.
        /// </summary>
        G_Principal p;
       
        /// <summary>
        /// Calling guide form in PlantillaGuia mode; it is passed to the opened G_DetalleGuia and
        /// is also its owner.
        /// </summary>
        G_GuiaDespacho gd;
        /// <summary>
        /// Client whose CodCliente restricts the PlantillaGuia search for users who are not
        /// administrators.
        /// </summary>
        Obj_Cliente cl;
        /// <summary>
        /// Sets the title and prompt for the chosen search kind; the grid stays empty until the
        /// user searches.
        /// </summary>
        public G_Actualizar(G_Principal p, S_TipoBusqueda tipo)
        {
            InitializeComponent();
            this.p = p;
            this.tipo = tipo;
            // Nothing is selected yet, so Continuar must not be usable until a row click enables
            // it.
            this.button_continuar.Enabled = false;
            // Any tipo not matched here, such as PlantillaGuia, keeps the designer title and
            // prompt about product intake.
            if (tipo.Equals(S_TipoBusqueda.GuiaDespacho))
            {
                this.Text = "Actualizar Venta";
                this.label1.Text = "Código de Guía, Cliente, Número, Dirección, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.Cotización))
            {
                this.Text = "Actualizar Cotización";
                this.label1.Text = "Código de Cotización, cliente, giro, observación, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.DetalleCotización))
            {
                this.Text = "Imprimir, revisar o anular cotización.";
                this.label1.Text = "Código de Cotización, cliente, giro, observación, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.DetalleGuia))
            {
                this.Text = "Imprimir, revisar o anular guía de despacho.";
                this.label1.Text = "Código de Guía, Cliente, Número, Dirección, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.Factura)|| tipo.Equals(S_TipoBusqueda.FacturaManual))
            {
                this.Text = "Actualizar Factura";
                this.label1.Text = "Código Factura, Número factura, Cliente, etc:";
            }            
            else if (tipo.Equals(S_TipoBusqueda.DetalleFactura) || tipo.Equals(S_TipoBusqueda.DetalleFacturaPendiente))
            {
                this.Text = "Imprimir, revisar o anular Factura";
                this.label1.Text = "Código Factura, Número factura, Cliente, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.Nota))
            {
                this.Text = "Imprimir, revisar o anular Nota de crédito/débito";
                this.label1.Text = "Código Nota, Número Nota, Cliente, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.DetalleNota))
            {
                this.Text = "Imprimir, revisar o anular Nota de crédito/débito";
                this.label1.Text = "Código Nota, Número Nota, Cliente, etc:";
            }
            else if (tipo.Equals(S_TipoBusqueda.Devolucion))
            {
                this.Text = "Modificar Devolución de mercaderia";
                this.label1.Text = "Código guía, número, monto, etc:";
            }
        }        

        /// <summary>
        /// Template-pick mode: p is left unset, so forms opened from here get gd or p as owner
        /// depending on the branch in button_continuar_Click.
        /// </summary>
        public G_Actualizar(G_GuiaDespacho gd, Obj_Cliente cl, S_TipoBusqueda tipo)
        {
            InitializeComponent();
            this.gd = gd;
            this.cl = cl;
            this.tipo =tipo;
            this.button_continuar.Enabled = false;
            // Only PlantillaGuia changes the title here; any other tipo keeps the designer text.
            if (tipo.Equals(S_TipoBusqueda.PlantillaGuia))
            {
                this.Text = "Actualizar Venta";
                this.label1.Text = "Código de Guía, Cliente, Número, Dirección, etc:";
            }           
        }        
        #endregion

        #region "Eventos"

        /// <summary>
        /// Search kind fixed at construction; it is read by the constructors, the search handler
        /// and the continue handler to pick the matching branch.
        /// </summary>
        S_TipoBusqueda tipo;

        /// <summary>
        /// Clearing results on every keystroke ensures Continuar can never act on a row that came
        /// from an earlier search text.
        /// </summary>
        private void textBox_filtroValor_TextChanged(object sender, EventArgs e)
        {
            this.dataGridView_resultados.DataSource = null;
            this.button_continuar.Enabled = false;
        }

        /// <summary>
        /// Runs the query for the current tipo with the text box value, binds the result to the
        /// grid, hides the columns not meant for this view, and then lets S_Convertir adjust the
        /// cells.
        /// </summary>
        private void button_filtro_Click(object sender, EventArgs e)
        {
            // If any step throws, the empty catch ends the handler silently: columns after the
            // failing line stay visible and FillAllCells is skipped, while finally still restores
            // the cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Editable guides: the extra clause keeps only guides with no print date, newest
                // code first.
                if (tipo.Equals(S_TipoBusqueda.GuiaDespacho))
                {
                    // The fourth argument is SQL text handed to the data class as an extra
                    // condition and ordering; "Cualquiera" and the boolean are passed as they
                    // stand.
                    this.dataGridView_resultados.DataSource = new BD_GuiaDespacho().getGuiaDespacho(this.textBox_filtroValor.Text, "Cualquiera", true, " and [Fecha Impresión] is null order by [Código Guía] desc");
                    // Hidden columns remain in the bound row, so button_continuar_Click can still
                    // read them by name.
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Contacto"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Factura"].Visible = false;                                        
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Rut Chofer"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente Acoplado"].Visible = false;
                    this.dataGridView_resultados.Columns["Traspaso"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.Cotización))
                {
                    // Keeps quotations printed less than 90 days ago; an unprinted one counts as
                    // today, so its difference is 0 and it is kept, while one printed 100 days ago
                    // gives 100 and is dropped.
                    this.dataGridView_resultados.DataSource = new BD_Cotizacion().getCotizacion(this.textBox_filtroValor.Text, "Cualquiera", true, " and DATEDIFF(day, isnull([Fecha Impresión],GETDATE()), GETDATE()) < 90 ");
                    // The code column is hidden from view but read by name when Continuar opens
                    // G_Cotizacion.
                    this.dataGridView_resultados.Columns["Código Cotización"].Visible = false;
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Ciudad"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono1"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono2"].Visible = false;
                    this.dataGridView_resultados.Columns["Email"].Visible = false;
                    this.dataGridView_resultados.Columns["Impuesto"].Visible = false;
                    this.dataGridView_resultados.Columns["Iva"].Visible = false;
                    this.dataGridView_resultados.Columns["Total"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleCotización))
                {
                    // A null extra clause adds no condition from this form, so quotations of any
                    // age or print state can be reviewed.
                    this.dataGridView_resultados.DataSource = new BD_Cotizacion().getCotizacion(this.textBox_filtroValor.Text, "Cualquiera", true, null);
                    this.dataGridView_resultados.Columns["Código Cotización"].Visible = false;
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Ciudad"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono1"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono2"].Visible = false;
                    this.dataGridView_resultados.Columns["Email"].Visible = false;
                    this.dataGridView_resultados.Columns["Impuesto"].Visible = false;
                    this.dataGridView_resultados.Columns["Iva"].Visible = false;
                    this.dataGridView_resultados.Columns["Total"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleGuia))
                {
                    // Detail view of guides: no print-date condition, so printed guides appear
                    // too, and false is passed as the third argument instead of true.
                    this.dataGridView_resultados.DataSource = new BD_GuiaDespacho().getGuiaDespacho(this.textBox_filtroValor.Text, "Cualquiera", false, " order by [Código Guía] desc");
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Contacto"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Factura"].Visible = false;                    
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;                    
                    this.dataGridView_resultados.Columns["Rut Chofer"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente Acoplado"].Visible = false;
                    this.dataGridView_resultados.Columns["Traspaso"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.Factura))
                {
                    // Editable invoices: only those with no print date, newest code first.
                    this.dataGridView_resultados.DataSource = new BD_Factura().getFactura(this.textBox_filtroValor.Text, "Cualquiera", true, " and [Fecha Impresión] is null order by [Código Factura] desc ");
                    this.dataGridView_resultados.Columns["Número Factura"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Factura"].Visible = false;
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Dirección Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Comuna Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Electrónica"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Condiciones Venta"].Visible = false;
                    this.dataGridView_resultados.Columns["Orden Compra"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.FacturaManual))
                {
                    // Keeps unprinted invoices that have at least one DETALLE_FACTURA row with a
                    // null COD_GUIA; an invoice whose every detail row carries a guide code is
                    // left out.
                    this.dataGridView_resultados.DataSource = new BD_Factura().getFactura(this.textBox_filtroValor.Text, "Cualquiera", true, " and [Código Factura] in (select cod_factura from DETALLE_FACTURA d where d.COD_GUIA is null) and [Fecha Impresión] is null order by [Código Factura] desc ");
                    this.dataGridView_resultados.Columns["Número Factura"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Factura"].Visible = false;
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Dirección Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Comuna Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Electrónica"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Condiciones Venta"].Visible = false;
                    this.dataGridView_resultados.Columns["Orden Compra"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleFactura))
                {
                    // Detail view keeps Número Factura, Fecha Factura and Dirección Facturación
                    // visible, unlike the edit views, and includes printed invoices.
                    this.dataGridView_resultados.DataSource = new BD_Factura().getFactura(this.textBox_filtroValor.Text, "Cualquiera", false, " order by [Código Factura] desc");
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Comuna Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Electrónica"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Condiciones Venta"].Visible = false;
                    this.dataGridView_resultados.Columns["Orden Compra"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleFacturaPendiente))
                {
                    // Same columns as DetalleFactura but limited to invoices not yet printed.
                    this.dataGridView_resultados.DataSource = new BD_Factura().getFactura(this.textBox_filtroValor.Text, "Cualquiera", false, " and [Fecha Impresión] is null order by [Código Factura] desc");
                    this.dataGridView_resultados.Columns["Giro"].Visible = false;
                    this.dataGridView_resultados.Columns["Comuna Facturación"].Visible = false;
                    this.dataGridView_resultados.Columns["Teléfono"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Electrónica"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Condiciones Venta"].Visible = false;
                    this.dataGridView_resultados.Columns["Orden Compra"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.Nota))
                {
                    // Editable notes: only those with no print date, newest first; the code column
                    // stays visible here.
                    this.dataGridView_resultados.DataSource = new BD_Nota().getNota(this.textBox_filtroValor.Text, "Cualquiera", false, " and [Fecha Impresión] is null order by [Código Nota] desc ");
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Rut Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleNota))
                {
                    // Detail view of every note; Código Nota is hidden but still read by
                    // Continuar.
                    this.dataGridView_resultados.DataSource = new BD_Nota().getNota(this.textBox_filtroValor.Text, "Cualquiera", false, " order by [Código Nota] desc");
                    this.dataGridView_resultados.Columns["Código Nota"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Rut Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos"].Visible = false;
                    this.dataGridView_resultados.Columns["Otros Impuestos Recuperables"].Visible = false;
                    this.dataGridView_resultados.Columns["Exenta"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.PlantillaGuia))
                {
                    // Administrators see every guide; other users get a narrower query.
                    if (S_NivelAcceso.Administrador())
                    {
                        this.dataGridView_resultados.DataSource = new BD_GuiaDespacho().getGuiaDespacho(this.textBox_filtroValor.Text, "Cualquiera", false, " order by [Código Guía] desc");
                    }
                    else
                    {
                        // A guide dated today gives 0 and one from two days ago gives 2, both
                        // kept; one from three days ago gives 3 and is dropped. The client code is
                        // joined into the SQL text, so cl must be set, which only the second
                        // constructor does.
                        this.dataGridView_resultados.DataSource = new BD_GuiaDespacho().getGuiaDespacho(this.textBox_filtroValor.Text, "Cualquiera", false, " and datediff(day,[Fecha Guía],getdate())<3 and [Código Cliente]=" + cl.CodCliente + " order by [Código Guía] desc");
                    }
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Contacto"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Factura"].Visible = false;                    
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Rut Chofer"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente Acoplado"].Visible = false;
                    this.dataGridView_resultados.Columns["Traspaso"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                else if (tipo.Equals(S_TipoBusqueda.Devolucion))
                {
                    // Return guides still open for change: type 'Devolución' with no invoice code
                    // attached.
                    this.dataGridView_resultados.DataSource = new BD_GuiaDespacho().getGuiaDespacho(this.textBox_filtroValor.Text, "Cualquiera", true, " and [Código Factura] is null and [Tipo Guía] = 'Devolución' order by [Código Guía] desc");
                    this.dataGridView_resultados.Columns["Código Cliente"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Contacto"].Visible = false;
                    this.dataGridView_resultados.Columns["Código Factura"].Visible = false;                                        
                    this.dataGridView_resultados.Columns["Fecha Impresión"].Visible = false;
                    this.dataGridView_resultados.Columns["Observación"].Visible = false;
                    this.dataGridView_resultados.Columns["Rut Chofer"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente"].Visible = false;
                    this.dataGridView_resultados.Columns["Patente Acoplado"].Visible = false;
                    this.dataGridView_resultados.Columns["Traspaso"].Visible = false;
                    this.dataGridView_resultados.Columns["Vigente"].Visible = false;
                }
                // Reached only if the query and every column hide succeeded, so it sees the final
                // set of visible columns.
                new S_Convertir().FillAllCells(this.dataGridView_resultados, false);
            }
            catch { }
            finally
            {
                // Runs whether or not the search failed, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables Continuar only when the clicked row has a non-empty first cell. Any exception,
        /// such as no selected cell or a null value, is caught and leaves the button disabled.
        /// </summary>
        private void dataGridView_resultados_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the first cell of the row that owns the first selected cell; since
                // MultiSelect is off, this is the clicked row. An empty string disables the
                // button.
                if (!this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells[0].Value.ToString().Equals(""))
                {
                    this.button_continuar.Enabled = true;
                }
                else
                {
                    this.button_continuar.Enabled = false;
                }
            }
            catch { this.button_continuar.Enabled = false; }
        }

        /// <summary>
        /// A double-click acts as Continuar, but only when the preceding single click already
        /// enabled it.
        /// </summary>
        private void dataGridView_resultados_DoubleClick(object sender, EventArgs e)
        {
            if (this.button_continuar.Enabled)
            {
                // Posting the call with BeginInvoke makes it run after the double-click event has
                // finished. The new object() sender is never read by the handler.
                BeginInvoke(new EventHandler(button_continuar_Click), new object(), new System.EventArgs());
            }
        }

        /// <summary>
        /// Builds a document object holding only the selected row's code and opens the form for the
        /// current tipo. Exceptions, including IndexOutOfRangeException, are swallowed, so a
        /// failure before Show opens nothing and shows no message.
        /// </summary>
        private void button_continuar_Click(object sender, EventArgs e)
        {
            try
            {
                // For every branch, the code comes from a named column of the selected row, so the
                // query for the same tipo must return that column even if it is hidden.
                if (tipo.Equals(S_TipoBusqueda.GuiaDespacho))
                {
                    Obj_GuiaDespacho guia = new Obj_GuiaDespacho();
                    guia.CodGuia = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    // Opens the guide editor in Actualizar mode, owned by the main window, while
                    // this search form stays open.
                    new G_GuiaDespacho(guia, S_Opcion.Actualizar).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.Cotización))
                {
                    Obj_Cotizacion c = new Obj_Cotizacion();
                    c.CodCotizacion = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Cotización"].Value.ToString();
                    new G_Cotizacion(c).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleCotización))
                {
                    Obj_Cotizacion ct = new Obj_Cotizacion();
                    ct.CodCotizacion = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Cotización"].Value.ToString();
                    new G_DetalleCotizacion(ct).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleGuia))
                {
                    Obj_GuiaDespacho guia = new Obj_GuiaDespacho();
                    guia.CodGuia = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    // Return guides and ordinary guides have separate detail forms; the choice
                    // depends on the row's Tipo Guía text being exactly "Devolución".
                    if (this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Tipo Guía"].Value.ToString().Equals("Devolución"))
                    {
                        new G_DetalleGuiaDevolucion(guia).Show(this.p);
                    }
                    else
                    {
                        new G_DetalleGuia(guia).Show(this.p);
                    }
                }
                else if (tipo.Equals(S_TipoBusqueda.Factura))
                {
                    Obj_Factura f = new Obj_Factura();
                    f.CodFactura = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Factura"].Value.ToString();
                    // Guide-based invoices open in G_FacturaGuia.
                    new G_FacturaGuia(f, S_Opcion.Actualizar).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.FacturaManual))
                {
                    Obj_Factura f = new Obj_Factura();
                    f.CodFactura = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Factura"].Value.ToString();
                    // Invoices found through the manual filter open in G_FacturaManual instead.
                    new G_FacturaManual(f, S_Opcion.Actualizar).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleFactura) || tipo.Equals(S_TipoBusqueda.DetalleFacturaPendiente))
                {
                    Obj_Factura f = new Obj_Factura();
                    f.CodFactura = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Factura"].Value.ToString();
                    // Both detail kinds, all invoices and pending-only, open the same detail form.
                    new G_DetalleFactura(f).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.Nota))
                {
                    Obj_Nota n = new Obj_Nota();
                    n.CodNota = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Nota"].Value.ToString();
                    // Opens the note editor in Actualizar mode, owned by the main window.
                    new G_Nota(n, S_Opcion.Actualizar).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.DetalleNota))
                {
                    Obj_Nota n = new Obj_Nota();
                    n.CodNota = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Nota"].Value.ToString();
                    new G_DetalleNota(n).Show(this.p);
                }
                else if (tipo.Equals(S_TipoBusqueda.PlantillaGuia))
                {
                    Obj_GuiaDespacho guia = new Obj_GuiaDespacho();
                    guia.CodGuia = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    // In template mode the detail form is given the calling guide form and is
                    // owned by it. This search window is then disposed, because the pick is
                    // complete.
                    new G_DetalleGuia(gd, guia).Show(this.gd);
                    this.Dispose();
                }
                else if(tipo.Equals(S_TipoBusqueda.Devolucion))
                {
                    Obj_GuiaDespacho guia = new Obj_GuiaDespacho();
                    guia.CodGuia = this.dataGridView_resultados.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                    // Opens the return editor in Actualizar mode and then closes this search
                    // window.
                    new G_GuiaDespachoDevolucion(S_Opcion.Actualizar, guia).Show(p);                    
                    this.Dispose();
                }
                // In the branches that keep the form open, clearing the grid means the user has to
                // search again before continuing once more.
                this.dataGridView_resultados.DataSource = null;
            }
            catch (IndexOutOfRangeException)
            {               
            }
            catch { }
        }

        /// <summary>
        /// Disposing closes the dialog; Escape reaches here too because this button is the form's
        /// CancelButton.
        /// </summary>
        private void button_cancelar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #endregion

        #region "Código generado por el diseñador de Windows Forms"

        /// <summary>
        /// Releases the designer container when it exists, then lets the base Form release its
        /// controls and window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Enter runs the search because button_filtro is the AcceptButton,
        /// and Escape closes the form through CancelButton. The grid is read-only, single-select,
        /// with no new-row line. The title and label set here are overwritten by the constructors
        /// for most search kinds.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView_resultados = new System.Windows.Forms.DataGridView();
            this.button_filtro = new System.Windows.Forms.Button();
            this.textBox_filtroValor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cancelar = new System.Windows.Forms.Button();
            this.button_continuar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultados)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_resultados);
            this.groupBox1.Controls.Add(this.button_filtro);
            this.groupBox1.Controls.Add(this.textBox_filtroValor);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 266);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dataGridView_resultados
            // 
            this.dataGridView_resultados.AllowUserToAddRows = false;
            this.dataGridView_resultados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_resultados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_resultados.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_resultados.MultiSelect = false;
            this.dataGridView_resultados.Name = "dataGridView_resultados";
            this.dataGridView_resultados.ReadOnly = true;
            this.dataGridView_resultados.RowHeadersWidth = 15;
            this.dataGridView_resultados.Size = new System.Drawing.Size(758, 215);
            this.dataGridView_resultados.StandardTab = true;
            this.dataGridView_resultados.TabIndex = 2;
            this.dataGridView_resultados.Click += new System.EventHandler(this.dataGridView_resultados_Click);
            this.dataGridView_resultados.DoubleClick += new System.EventHandler(this.dataGridView_resultados_DoubleClick);
            // 
            // button_filtro
            // 
            this.button_filtro.Image = global::SyviNor.Properties.Resources.find;
            this.button_filtro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtro.Location = new System.Drawing.Point(434, 17);
            this.button_filtro.Name = "button_filtro";
            this.button_filtro.Size = new System.Drawing.Size(75, 23);
            this.button_filtro.TabIndex = 1;
            this.button_filtro.Text = "Buscar  ";
            this.button_filtro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtro.UseVisualStyleBackColor = true;
            this.button_filtro.Click += new System.EventHandler(this.button_filtro_Click);
            // 
            // textBox_filtroValor
            // 
            this.textBox_filtroValor.Location = new System.Drawing.Point(277, 19);
            this.textBox_filtroValor.Name = "textBox_filtroValor";
            this.textBox_filtroValor.Size = new System.Drawing.Size(151, 20);
            this.textBox_filtroValor.TabIndex = 0;
            this.textBox_filtroValor.TextChanged += new System.EventHandler(this.textBox_filtroValor_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código de Ingreso, proveedor, bodega, factura o guía:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cancelar);
            this.panel1.Controls.Add(this.button_continuar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 29);
            this.panel1.TabIndex = 7;
            // 
            // button_cancelar
            // 
            this.button_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancelar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancelar.Location = new System.Drawing.Point(707, 3);
            this.button_cancelar.Name = "button_cancelar";
            this.button_cancelar.Size = new System.Drawing.Size(75, 23);
            this.button_cancelar.TabIndex = 1;
            this.button_cancelar.Text = "Cerrar   ";
            this.button_cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancelar.UseVisualStyleBackColor = true;
            this.button_cancelar.Click += new System.EventHandler(this.button_cancelar_Click);
            // 
            // button_continuar
            // 
            this.button_continuar.Image = global::SyviNor.Properties.Resources.arrow_right;
            this.button_continuar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_continuar.Location = new System.Drawing.Point(626, 3);
            this.button_continuar.Name = "button_continuar";
            this.button_continuar.Size = new System.Drawing.Size(75, 23);
            this.button_continuar.TabIndex = 0;
            this.button_continuar.Text = "Continuar";
            this.button_continuar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_continuar.UseVisualStyleBackColor = true;
            this.button_continuar.Click += new System.EventHandler(this.button_continuar_Click);
            // 
            // G_Actualizar
            // 
            this.AcceptButton = this.button_filtro;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cancelar;
            this.ClientSize = new System.Drawing.Size(794, 322);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Actualizar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Actualizar Ingreso de Productos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_resultados)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    

        #endregion

        /// <summary>
        /// Designer controls: the text box and search button feed the query, the grid shows its
        /// results, and the bottom panel holds Continuar and Cerrar.
        /// </summary>
        private GroupBox groupBox1;               
        private TextBox textBox_filtroValor;
        private Label label1;
        private Panel panel1;
        private Button button_cancelar;
        private Button button_continuar;
        private Button button_filtro;
        private DataGridView dataGridView_resultados;
    }
}
