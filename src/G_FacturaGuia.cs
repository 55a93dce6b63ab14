/*
 * Builds a sales invoice from unbilled sale dispatch guides and prints it as a final invoice or a
 * proforma. On the "Detalle de Factura" tab the user searches guides and moves them into the
 * unbound detail grid. Each change to that grid or to the tax boxes runs validar, which enforces
 * the 30-item and no-duplicate rules and rewrites the net, VAT and total boxes; agregaDevolucion
 * adds negative lines for pending returns. Switching tabs copies the grid and totals into the
 * "Factura" tab, where armarFactura turns the form into an Obj_Factura that BD_Factura saves
 * before the print classes run. codCliente, the detail grid and factura_update are shared state
 * across these methods; the editing constructor fills them through getDatos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Drawing = System.Drawing;
using System.Windows.Forms;

namespace SyviNor
{
    public class G_FacturaGuia : Form
    {
        /// <summary>
        /// Client code of every row in the detail grid; an empty string means no client is fixed
        /// yet. It is set from the first added guide or from the loaded invoice, and it is null
        /// after the insert constructor until the first guide is added.
        /// </summary>
        private String codCliente;
        /// <summary>
        /// Decides whether the invoice code comes from factura_update (any value but Insertar) or
        /// from the number that setFactura returns (Insertar).
        /// </summary>
        private S_Opcion contexto;
        /// <summary>
        /// Invoice handed to the editing constructor; getDatos reads its CodFactura. Several
        /// methods declare a local f that hides this field.
        /// </summary>
        private Obj_SyviNor.Obj_Factura f;
        //guarda los datos de la factura a actualizar
        private DataTable factura_update;

        #region Metodos Generados
        /// <summary>
        /// Owns toolTip1 and is released in Dispose.
        /// </summary>
        private IContainer components;
        private Panel panel3;
        private Button button_cerrar;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private GroupBox groupBox6;
        /// <summary>
        /// Bound to the search results from button_filtrarGuia_Click; its columns are addressed by
        /// the database column names.
        /// </summary>
        private DataGridView dataGridView_guiasDespacho;
        private Label label5;
        private Button button_filtrarGuia;
        private TextBox textBox_filtroValorGuia;
        private Button button_agregarGuia;
        private Label label7;
        private Label label6;
        private TextBox textBox_neto;
        private GroupBox groupBox7;
        /// <summary>
        /// Unbound grid whose rows are built cell by cell in column order: guide code, client code,
        /// description, quantity, net price. validar, agregaDevolucion and both print buttons read
        /// it.
        /// </summary>
        private DataGridView dataGridView_detalleFactura;
        private Label label10;
        private TextBox textBox_impuestoAdicRecuperable;
        private Label label9;
        private TextBox textBox_impuestoAdic;
        private Label label8;
        private TextBox textBox_iva;
        private TextBox textBox_total;
        private Label label11;
        private RichTextBox richTextBox_observacion;
        private TextBox textBox_cliente;
        private Label label12;
        private Button button_quitarGuia;
        private Button button_proForma;
        private TabPage tabPage1;
        private Label label18;
        private GroupBox groupBox3;
        /// <summary>
        /// Read-only copy of the detail grid, rebuilt on every tab change.
        /// </summary>
        private DataGridView dataGridView_resumenFactura;
        private Panel panel2;
        private Label label1;
        private Label label2;
        private Label label4;
        private GroupBox groupBox1;
        private TextBox textBox_numeroFactura;
        private Label label3;
        private Label label13;
        private Button button_siguiente;
        private Button button_imprimir;
        private GroupBox groupBox2;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label19;
        private Label label20;
        private Label label21;
        private DateTimePicker dateTimePicker_fecha;
        private TextBox textBox_ordenCompra;
        private Label label22;
        private TextBox textBox_condVenta;
        private Label label23;
        private Label label_fono;
        private Label label_giro;
        private Label label_comuna;
        private Label label_rut;
        private Label label_direccion;
        private Label label_razonSocial;
        private Label label_total;
        private Label label_impuesto;
        private Label label_iva;
        private Label label_neto;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private ToolTip toolTip1;
        private Button button_agregarOtrosCobros;
        /// <summary>
        /// Hidden column holding the guide code, or the text "null" for lines that do not come from
        /// a guide.
        /// </summary>
        private DataGridViewTextBoxColumn DGVCodGuia;
        private DataGridViewTextBoxColumn DGVCodCliente;
        private DataGridViewTextBoxColumn DGVDescripcion;
        private DataGridViewTextBoxColumn DGVCantidad;
        private DataGridViewTextBoxColumn DGVPrecioNeto;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox checkBox_exenta;

        /// <summary>
        /// Releases components, and with it toolTip1, when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
                {
                        if (disposing && (components != null))
                        {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                    
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. The TextChanged, RowsAdded and
        /// CheckedChanged handlers are attached here, so setting those controls later from code
        /// also runs validar or the counter update.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabPage3 = new TabPage();
            this.richTextBox_observacion = new RichTextBox();
            this.label11 = new Label();
            this.textBox_total = new TextBox();
            this.label10 = new Label();
            this.textBox_impuestoAdicRecuperable = new TextBox();
            this.label9 = new Label();
            this.textBox_impuestoAdic = new TextBox();
            this.label8 = new Label();
            this.textBox_iva = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.textBox_neto = new TextBox();
            this.groupBox7 = new GroupBox();
            this.textBox_cliente = new TextBox();
            this.label12 = new Label();
            this.dataGridView_detalleFactura = new DataGridView();
            this.DGVCodGuia = new DataGridViewTextBoxColumn();
            this.DGVCodCliente = new DataGridViewTextBoxColumn();
            this.DGVDescripcion = new DataGridViewTextBoxColumn();
            this.DGVCantidad = new DataGridViewTextBoxColumn();
            this.DGVPrecioNeto = new DataGridViewTextBoxColumn();
            this.groupBox6 = new GroupBox();
            this.dataGridView_guiasDespacho = new DataGridView();
            this.label5 = new Label();
            this.textBox_filtroValorGuia = new TextBox();
            this.tabPage1 = new TabPage();
            this.label_total = new Label();
            this.label_impuesto = new Label();
            this.label_iva = new Label();
            this.label_neto = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.groupBox2 = new GroupBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.dateTimePicker_fecha = new DateTimePicker();
            this.textBox_ordenCompra = new TextBox();
            this.label22 = new Label();
            this.textBox_condVenta = new TextBox();
            this.label23 = new Label();
            this.label_fono = new Label();
            this.label_giro = new Label();
            this.label_comuna = new Label();
            this.label_rut = new Label();
            this.label_direccion = new Label();
            this.label_razonSocial = new Label();
            this.label18 = new Label();
            this.groupBox3 = new GroupBox();
            this.dataGridView_resumenFactura = new DataGridView();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
            this.textBox_numeroFactura = new TextBox();
            this.label3 = new Label();
            this.label13 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.button_filtrarGuia = new Button();
            this.button_cerrar = new Button();
            this.button_agregarOtrosCobros = new Button();
            this.button_siguiente = new Button();
            this.button_proForma = new Button();
            this.button_quitarGuia = new Button();
            this.button_agregarGuia = new Button();
            this.button_imprimir = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.checkBox_exenta = new CheckBox();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_detalleFactura).BeginInit();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_guiasDespacho).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_resumenFactura).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_cerrar);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Drawing.Point(0, 652);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Drawing.Size(709, 29);
            this.panel3.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Drawing.Size(687, 629);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button_agregarOtrosCobros);
            this.tabPage3.Controls.Add(this.button_siguiente);
            this.tabPage3.Controls.Add(this.button_proForma);
            this.tabPage3.Controls.Add(this.richTextBox_observacion);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.button_quitarGuia);
            this.tabPage3.Controls.Add(this.textBox_total);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.textBox_impuestoAdicRecuperable);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.textBox_impuestoAdic);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.textBox_iva);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.textBox_neto);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Drawing.Size(679, 603);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Detalle de Factura";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new Drawing.Point(79, 534);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new Drawing.Size(432, 40);
            this.richTextBox_observacion.TabIndex = 8;
            this.richTextBox_observacion.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Drawing.Point(3, 537);
            this.label11.Name = "label11";
            this.label11.Size = new Drawing.Size(70, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Observación:";
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new Drawing.Point(533, 508);
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.Size = new Drawing.Size(100, 20);
            this.textBox_total.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Drawing.Point(530, 492);
            this.label10.Name = "label10";
            this.label10.Size = new Drawing.Size(34, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Total:";
            // 
            // textBox_impuestoAdicRecuperable
            // 
            this.textBox_impuestoAdicRecuperable.Location = new Drawing.Point(533, 469);
            this.textBox_impuestoAdicRecuperable.Name = "textBox_impuestoAdicRecuperable";
            this.textBox_impuestoAdicRecuperable.Size = new Drawing.Size(100, 20);
            this.textBox_impuestoAdicRecuperable.TabIndex = 6;
            this.textBox_impuestoAdicRecuperable.TextChanged += new EventHandler(this.textBox_impuestoAdicRecuperable_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Drawing.Point(530, 440);
            this.label9.Name = "label9";
            this.label9.Size = new Drawing.Size(96, 26);
            this.label9.TabIndex = 10;
            this.label9.Text = "Impuesto Adicional\r\nRecuperable:";
            // 
            // textBox_impuestoAdic
            // 
            this.textBox_impuestoAdic.Location = new Drawing.Point(533, 417);
            this.textBox_impuestoAdic.Name = "textBox_impuestoAdic";
            this.textBox_impuestoAdic.Size = new Drawing.Size(100, 20);
            this.textBox_impuestoAdic.TabIndex = 5;
            this.textBox_impuestoAdic.TextChanged += new EventHandler(this.textBox_impuestoAdic_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Drawing.Point(530, 401);
            this.label8.Name = "label8";
            this.label8.Size = new Drawing.Size(80, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Impuesto Adic.:";
            // 
            // textBox_iva
            // 
            this.textBox_iva.Location = new Drawing.Point(533, 378);
            this.textBox_iva.Name = "textBox_iva";
            this.textBox_iva.ReadOnly = true;
            this.textBox_iva.Size = new Drawing.Size(100, 20);
            this.textBox_iva.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Drawing.Point(530, 362);
            this.label7.Name = "label7";
            this.label7.Size = new Drawing.Size(27, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "IVA:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Drawing.Point(530, 323);
            this.label6.Name = "label6";
            this.label6.Size = new Drawing.Size(33, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Neto:";
            // 
            // textBox_neto
            // 
            this.textBox_neto.Location = new Drawing.Point(533, 339);
            this.textBox_neto.Name = "textBox_neto";
            this.textBox_neto.ReadOnly = true;
            this.textBox_neto.Size = new Drawing.Size(100, 20);
            this.textBox_neto.TabIndex = 3;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox_cliente);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.dataGridView_detalleFactura);
            this.groupBox7.Location = new Drawing.Point(6, 265);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Drawing.Size(521, 263);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Detalle de la Factura";
            // 
            // textBox_cliente
            // 
            this.textBox_cliente.Location = new Drawing.Point(82, 19);
            this.textBox_cliente.Name = "textBox_cliente";
            this.textBox_cliente.ReadOnly = true;
            this.textBox_cliente.Size = new Drawing.Size(256, 20);
            this.textBox_cliente.TabIndex = 16;
            this.textBox_cliente.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new Drawing.Size(42, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Cliente:";
            // 
            // dataGridView_detalleFactura
            // 
            this.dataGridView_detalleFactura.AllowUserToAddRows = false;
            this.dataGridView_detalleFactura.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalleFactura.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleFactura.Columns.AddRange(new DataGridViewColumn[] {
            this.DGVCodGuia,
            this.DGVCodCliente,
            this.DGVDescripcion,
            this.DGVCantidad,
            this.DGVPrecioNeto});
            this.dataGridView_detalleFactura.Location = new Drawing.Point(6, 45);
            this.dataGridView_detalleFactura.MultiSelect = false;
            this.dataGridView_detalleFactura.Name = "dataGridView_detalleFactura";
            this.dataGridView_detalleFactura.RowHeadersWidth = 15;
            this.dataGridView_detalleFactura.Size = new Drawing.Size(509, 205);
            this.dataGridView_detalleFactura.StandardTab = true;
            this.dataGridView_detalleFactura.TabIndex = 0;
            this.dataGridView_detalleFactura.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridView_detalleFactura_RowsAdded);
            this.dataGridView_detalleFactura.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dataGridView_detalleFactura_RowsRemoved);
            // 
            // DGVCodGuia
            // 
            this.DGVCodGuia.HeaderText = "Código Guía";
            this.DGVCodGuia.Name = "DGVCodGuia";
            this.DGVCodGuia.ReadOnly = true;
            this.DGVCodGuia.Visible = false;
            // 
            // DGVCodCliente
            // 
            this.DGVCodCliente.HeaderText = "Código Cliente";
            this.DGVCodCliente.Name = "DGVCodCliente";
            this.DGVCodCliente.ReadOnly = true;
            this.DGVCodCliente.Visible = false;
            // 
            // DGVDescripcion
            // 
            this.DGVDescripcion.FillWeight = 182.7411F;
            this.DGVDescripcion.HeaderText = "Descripción";
            this.DGVDescripcion.Name = "DGVDescripcion";
            this.DGVDescripcion.ReadOnly = true;
            // 
            // DGVCantidad
            // 
            this.DGVCantidad.FillWeight = 58.62944F;
            this.DGVCantidad.HeaderText = "Cantidad";
            this.DGVCantidad.Name = "DGVCantidad";
            this.DGVCantidad.ReadOnly = true;
            // 
            // DGVPrecioNeto
            // 
            this.DGVPrecioNeto.FillWeight = 58.62944F;
            this.DGVPrecioNeto.HeaderText = "Precio Neto";
            this.DGVPrecioNeto.Name = "DGVPrecioNeto";
            this.DGVPrecioNeto.ReadOnly = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button_agregarGuia);
            this.groupBox6.Controls.Add(this.dataGridView_guiasDespacho);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.button_filtrarGuia);
            this.groupBox6.Controls.Add(this.textBox_filtroValorGuia);
            this.groupBox6.Location = new Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Drawing.Size(664, 253);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Busque y seleccione la guía de despacho";
            // 
            // dataGridView_guiasDespacho
            // 
            this.dataGridView_guiasDespacho.AllowUserToAddRows = false;
            this.dataGridView_guiasDespacho.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_guiasDespacho.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_guiasDespacho.Location = new Drawing.Point(6, 46);
            this.dataGridView_guiasDespacho.MultiSelect = false;
            this.dataGridView_guiasDespacho.Name = "dataGridView_guiasDespacho";
            this.dataGridView_guiasDespacho.ReadOnly = true;
            this.dataGridView_guiasDespacho.RowHeadersWidth = 15;
            this.dataGridView_guiasDespacho.Size = new Drawing.Size(652, 172);
            this.dataGridView_guiasDespacho.StandardTab = true;
            this.dataGridView_guiasDespacho.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dataGridView_guiasDespacho, "Seleccione una guía de despacho y agreguela\r\na la lista, el sistema hará las sumas en forma\r\nautomática.");
            this.dataGridView_guiasDespacho.DoubleClick += new EventHandler(this.dataGridView_guiasDespacho_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Drawing.Size(86, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Guía Despacho:";
            // 
            // textBox_filtroValorGuia
            // 
            this.textBox_filtroValorGuia.Location = new Drawing.Point(98, 19);
            this.textBox_filtroValorGuia.Name = "textBox_filtroValorGuia";
            this.textBox_filtroValorGuia.Size = new Drawing.Size(159, 20);
            this.textBox_filtroValorGuia.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_filtroValorGuia, "Escriba el número de la guía de \r\ndespacho o el código de ésta.");
            this.textBox_filtroValorGuia.Enter += new EventHandler(this.textBox_filtroValorGuia_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.button_imprimir);
            this.tabPage1.Location = new Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Drawing.Size(679, 603);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Factura";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label_total
            // 
            this.label_total.Anchor = AnchorStyles.Left;
            this.label_total.AutoSize = true;
            this.label_total.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total.Location = new Drawing.Point(73, 81);
            this.label_total.Name = "label_total";
            this.label_total.Size = new Drawing.Size(0, 13);
            this.label_total.TabIndex = 7;
            // 
            // label_impuesto
            // 
            this.label_impuesto.Anchor = AnchorStyles.Left;
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_impuesto.Location = new Drawing.Point(73, 56);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.Size = new Drawing.Size(0, 13);
            this.label_impuesto.TabIndex = 6;
            // 
            // label_iva
            // 
            this.label_iva.Anchor = AnchorStyles.Left;
            this.label_iva.AutoSize = true;
            this.label_iva.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_iva.Location = new Drawing.Point(73, 31);
            this.label_iva.Name = "label_iva";
            this.label_iva.Size = new Drawing.Size(0, 13);
            this.label_iva.TabIndex = 5;
            // 
            // label_neto
            // 
            this.label_neto.Anchor = AnchorStyles.Left;
            this.label_neto.AutoSize = true;
            this.label_neto.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_neto.Location = new Drawing.Point(73, 6);
            this.label_neto.Name = "label_neto";
            this.label_neto.Size = new Drawing.Size(0, 13);
            this.label_neto.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Drawing.Point(3, 56);
            this.label24.Name = "label24";
            this.label24.Size = new Drawing.Size(62, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Impuesto:";
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Drawing.Point(3, 81);
            this.label25.Name = "label25";
            this.label25.Size = new Drawing.Size(40, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Total:";
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new Drawing.Point(3, 31);
            this.label26.Name = "label26";
            this.label26.Size = new Drawing.Size(43, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "I.V.A.:";
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Drawing.Point(3, 6);
            this.label27.Name = "label27";
            this.label27.Size = new Drawing.Size(38, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Neto:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox2.Controls.Add(this.textBox_ordenCompra);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.textBox_condVenta);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label_fono);
            this.groupBox2.Controls.Add(this.label_giro);
            this.groupBox2.Controls.Add(this.label_comuna);
            this.groupBox2.Controls.Add(this.label_rut);
            this.groupBox2.Controls.Add(this.label_direccion);
            this.groupBox2.Controls.Add(this.label_razonSocial);
            this.groupBox2.Location = new Drawing.Point(6, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Drawing.Size(667, 121);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Drawing.Point(6, 90);
            this.label14.Name = "label14";
            this.label14.Size = new Drawing.Size(29, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Giro:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Drawing.Point(6, 71);
            this.label15.Name = "label15";
            this.label15.Size = new Drawing.Size(55, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Dirección:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Drawing.Point(6, 47);
            this.label16.Name = "label16";
            this.label16.Size = new Drawing.Size(55, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Señor(es):";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Drawing.Point(6, 25);
            this.label17.Name = "label17";
            this.label17.Size = new Drawing.Size(40, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Fecha:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Drawing.Point(412, 51);
            this.label19.Name = "label19";
            this.label19.Size = new Drawing.Size(34, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Fono:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Drawing.Point(412, 34);
            this.label20.Name = "label20";
            this.label20.Size = new Drawing.Size(49, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "Comuna:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Drawing.Point(412, 16);
            this.label21.Name = "label21";
            this.label21.Size = new Drawing.Size(42, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "R.U.T.:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new Drawing.Point(69, 19);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new Drawing.Size(200, 20);
            this.dateTimePicker_fecha.TabIndex = 15;
            // 
            // textBox_ordenCompra
            // 
            this.textBox_ordenCompra.Location = new Drawing.Point(511, 94);
            this.textBox_ordenCompra.Name = "textBox_ordenCompra";
            this.textBox_ordenCompra.Size = new Drawing.Size(100, 20);
            this.textBox_ordenCompra.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Drawing.Point(412, 97);
            this.label22.Name = "label22";
            this.label22.Size = new Drawing.Size(97, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "*Orden de Compra:";
            // 
            // textBox_condVenta
            // 
            this.textBox_condVenta.Location = new Drawing.Point(511, 68);
            this.textBox_condVenta.Name = "textBox_condVenta";
            this.textBox_condVenta.Size = new Drawing.Size(100, 20);
            this.textBox_condVenta.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Drawing.Point(412, 71);
            this.label23.Name = "label23";
            this.label23.Size = new Drawing.Size(73, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "*Cond. Venta:";
            // 
            // label_fono
            // 
            this.label_fono.AutoSize = true;
            this.label_fono.Location = new Drawing.Point(508, 51);
            this.label_fono.Name = "label_fono";
            this.label_fono.Size = new Drawing.Size(0, 13);
            this.label_fono.TabIndex = 10;
            // 
            // label_giro
            // 
            this.label_giro.AutoSize = true;
            this.label_giro.Location = new Drawing.Point(66, 90);
            this.label_giro.Name = "label_giro";
            this.label_giro.Size = new Drawing.Size(0, 13);
            this.label_giro.TabIndex = 7;
            // 
            // label_comuna
            // 
            this.label_comuna.AutoSize = true;
            this.label_comuna.Location = new Drawing.Point(508, 34);
            this.label_comuna.Name = "label_comuna";
            this.label_comuna.Size = new Drawing.Size(0, 13);
            this.label_comuna.TabIndex = 6;
            // 
            // label_rut
            // 
            this.label_rut.AutoSize = true;
            this.label_rut.Location = new Drawing.Point(508, 16);
            this.label_rut.Name = "label_rut";
            this.label_rut.Size = new Drawing.Size(0, 13);
            this.label_rut.TabIndex = 5;
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new Drawing.Point(66, 71);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new Drawing.Size(0, 13);
            this.label_direccion.TabIndex = 1;
            // 
            // label_razonSocial
            // 
            this.label_razonSocial.AutoSize = true;
            this.label_razonSocial.Location = new Drawing.Point(66, 47);
            this.label_razonSocial.Name = "label_razonSocial";
            this.label_razonSocial.Size = new Drawing.Size(0, 13);
            this.label_razonSocial.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Drawing.Point(6, 524);
            this.label18.Name = "label18";
            this.label18.Size = new Drawing.Size(59, 13);
            this.label18.TabIndex = 15;
            this.label18.Text = "* Opcional.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_resumenFactura);
            this.groupBox3.Location = new Drawing.Point(6, 230);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Drawing.Size(664, 255);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // dataGridView_resumenFactura
            // 
            this.dataGridView_resumenFactura.AllowUserToAddRows = false;
            this.dataGridView_resumenFactura.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_resumenFactura.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_resumenFactura.Location = new Drawing.Point(6, 19);
            this.dataGridView_resumenFactura.MultiSelect = false;
            this.dataGridView_resumenFactura.Name = "dataGridView_resumenFactura";
            this.dataGridView_resumenFactura.ReadOnly = true;
            this.dataGridView_resumenFactura.RowHeadersWidth = 15;
            this.dataGridView_resumenFactura.Size = new Drawing.Size(652, 229);
            this.dataGridView_resumenFactura.StandardTab = true;
            this.dataGridView_resumenFactura.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Drawing.Size(667, 91);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Drawing.Font("Microsoft Sans Serif", 6.25F, Drawing.FontStyle.Regular, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Drawing.Point(43, 52);
            this.label1.Name = "label1";
            this.label1.Size = new Drawing.Size(342, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "GIRO: FABRICACION DE COMIDAS PREPARADAS Y/O SEMI ELABORADAS";
            this.label1.TextAlign = Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Regular, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Drawing.Point(78, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Drawing.Size(263, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "EMPRESA DEMO SOCIEDAD ANONIMA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Drawing.Font("Microsoft Sans Serif", 10.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Drawing.Point(93, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Drawing.Size(238, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "EMPRESA DEMO S.A.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_numeroFactura);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new Drawing.Point(464, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Drawing.Size(200, 84);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textBox_numeroFactura
            // 
            this.textBox_numeroFactura.Location = new Drawing.Point(75, 58);
            this.textBox_numeroFactura.Name = "textBox_numeroFactura";
            this.textBox_numeroFactura.Size = new Drawing.Size(100, 20);
            this.textBox_numeroFactura.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBox_numeroFactura, "Número de factura tal cual aparece en \r\nla factura de papel que será impresa.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Drawing.Point(22, 61);
            this.label3.Name = "label3";
            this.label3.Size = new Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Número:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Drawing.Font("Microsoft Sans Serif", 8.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Drawing.Point(35, 10);
            this.label13.Name = "label13";
            this.label13.Size = new Drawing.Size(128, 39);
            this.label13.TabIndex = 0;
            this.label13.Text = "R.U.T.: 99.999.999-9\r\n\r\nFACTURA";
            this.label13.TextAlign = Drawing.ContentAlignment.TopCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // button_filtrarGuia
            // 
            this.button_filtrarGuia.Image = Properties.Resources.find;
            this.button_filtrarGuia.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_filtrarGuia.Location = new Drawing.Point(263, 17);
            this.button_filtrarGuia.Name = "button_filtrarGuia";
            this.button_filtrarGuia.Size = new Drawing.Size(75, 23);
            this.button_filtrarGuia.TabIndex = 1;
            this.button_filtrarGuia.Text = "Buscar  ";
            this.button_filtrarGuia.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_filtrarGuia.UseVisualStyleBackColor = true;
            this.button_filtrarGuia.Click += new EventHandler(this.button_filtrarGuia_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = DialogResult.Cancel;
            this.button_cerrar.Image = Properties.Resources.cross;
            this.button_cerrar.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new Drawing.Point(622, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new EventHandler(this.button_cerrar_Click);
            // 
            // button_agregarOtrosCobros
            // 
            this.button_agregarOtrosCobros.Enabled = false;
            this.button_agregarOtrosCobros.Image = Properties.Resources.add;
            this.button_agregarOtrosCobros.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_agregarOtrosCobros.Location = new Drawing.Point(533, 265);
            this.button_agregarOtrosCobros.Name = "button_agregarOtrosCobros";
            this.button_agregarOtrosCobros.Size = new Drawing.Size(137, 23);
            this.button_agregarOtrosCobros.TabIndex = 4;
            this.button_agregarOtrosCobros.Text = "Agregar Otros Cobros";
            this.button_agregarOtrosCobros.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_agregarOtrosCobros.UseVisualStyleBackColor = true;
            this.button_agregarOtrosCobros.Click += new EventHandler(this.button_agregarOtrosCobros_Click);
            // 
            // button_siguiente
            // 
            this.button_siguiente.Image = Properties.Resources.arrow_right;
            this.button_siguiente.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_siguiente.Location = new Drawing.Point(598, 557);
            this.button_siguiente.Name = "button_siguiente";
            this.button_siguiente.Size = new Drawing.Size(75, 23);
            this.button_siguiente.TabIndex = 10;
            this.button_siguiente.Text = "Siguiente";
            this.button_siguiente.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_siguiente.UseVisualStyleBackColor = true;
            this.button_siguiente.Click += new EventHandler(this.button_siguiente_Click);
            // 
            // button_proForma
            // 
            this.button_proForma.Image = Properties.Resources.printerDisk;
            this.button_proForma.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_proForma.Location = new Drawing.Point(517, 557);
            this.button_proForma.Name = "button_proForma";
            this.button_proForma.Size = new Drawing.Size(75, 23);
            this.button_proForma.TabIndex = 9;
            this.button_proForma.Text = "ProForma";
            this.button_proForma.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.button_proForma, "Utilice sólo hojas en blanco tamaño carta para imprimir Proformas.");
            this.button_proForma.UseVisualStyleBackColor = true;
            this.button_proForma.Click += new EventHandler(this.button_proForma_Click);
            // 
            // button_quitarGuia
            // 
            this.button_quitarGuia.Image = Properties.Resources.minus;
            this.button_quitarGuia.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_quitarGuia.Location = new Drawing.Point(533, 294);
            this.button_quitarGuia.Name = "button_quitarGuia";
            this.button_quitarGuia.Size = new Drawing.Size(75, 23);
            this.button_quitarGuia.TabIndex = 2;
            this.button_quitarGuia.Text = "Quitar   ";
            this.button_quitarGuia.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_quitarGuia.UseVisualStyleBackColor = true;
            this.button_quitarGuia.Click += new EventHandler(this.button_quitarGuia_Click);
            // 
            // button_agregarGuia
            // 
            this.button_agregarGuia.Image = Properties.Resources.arrow_down;
            this.button_agregarGuia.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_agregarGuia.Location = new Drawing.Point(295, 224);
            this.button_agregarGuia.Name = "button_agregarGuia";
            this.button_agregarGuia.Size = new Drawing.Size(75, 23);
            this.button_agregarGuia.TabIndex = 3;
            this.button_agregarGuia.Text = "Agregar ";
            this.button_agregarGuia.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_agregarGuia.UseVisualStyleBackColor = true;
            this.button_agregarGuia.Click += new EventHandler(this.button_agregarGuia_Click);
            // 
            // button_imprimir
            // 
            this.button_imprimir.Image = Properties.Resources.printerDisk;
            this.button_imprimir.ImageAlign = Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.Location = new Drawing.Point(6, 574);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 4;
            this.button_imprimir.Text = "Imprimir  ";
            this.button_imprimir.TextAlign = Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new EventHandler(this.button_imprimir_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.label_total, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_impuesto, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_neto, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_iva, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_exenta, 2, 1);
            this.tableLayoutPanel1.Location = new Drawing.Point(430, 491);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new Drawing.Size(240, 100);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // checkBox_exenta
            // 
            this.checkBox_exenta.Anchor = AnchorStyles.Left;
            this.checkBox_exenta.AutoSize = true;
            this.checkBox_exenta.Location = new Drawing.Point(173, 29);
            this.checkBox_exenta.Name = "checkBox_exenta";
            this.checkBox_exenta.Size = new Drawing.Size(59, 17);
            this.checkBox_exenta.TabIndex = 8;
            this.checkBox_exenta.Text = "Exenta";
            this.checkBox_exenta.UseVisualStyleBackColor = true;
            this.checkBox_exenta.CheckedChanged += new EventHandler(this.checkBox_exenta_CheckedChanged);
            // 
            // G_FacturaGuia
            // 
            this.AcceptButton = this.button_filtrarGuia;
            this.AutoScaleDimensions = new Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new Drawing.Size(709, 681);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_FacturaGuia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Generar Factura por guías de despacho";
            this.Shown += new EventHandler(this.G_FacturaGuia_Shown);
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)this.dataGridView_detalleFactura).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)this.dataGridView_guiasDespacho).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView_resumenFactura).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Contructores
        /// <summary>
        /// Constructor
        /// </summary>
        public G_FacturaGuia(S_Opcion contexto)
        {
            // In insert mode no invoice is loaded, and factura_update stays null.
            InitializeComponent();

            this.contexto = contexto;
        }

        /// <summary>
        /// Constructor para modificar una factura
        /// </summary>
        public G_FacturaGuia(Obj_SyviNor.Obj_Factura f, S_Opcion contexto)
        {
            // The controls must exist and f must be assigned before getDatos, because getDatos
            // reads f.CodFactura and writes into the controls.
            InitializeComponent();
            this.contexto = contexto;
            this.f = f;
            getDatos();
        }
        #endregion

        #region Eventos de los controles
        private void G_FacturaGuia_Shown(object sender, EventArgs e)
        {
            // Starts the user in the guide search box. Tab-key focus on the tab control is turned
            // on only now because the designer created it with TabStop false.
            textBox_filtroValorGuia.Focus();
            tabControl1.TabStop = true;
        }

        //metodo para limpiar todos los campos
        private void limpiar() {
            // Runs after a successful print. Clearing textBox_impuestoAdic fires validar while the
            // grid still has rows. The net, VAT and total boxes are cleared only afterwards, and
            // the grid last, so they end up blank. The date, the Exenta box, contexto and
            // factura_update are not reset.
            codCliente = "";
            textBox_cliente.Clear();
            textBox_condVenta.Clear();
            textBox_impuestoAdic.Clear();
            textBox_impuestoAdicRecuperable.Clear();
            textBox_iva.Clear();
            textBox_neto.Clear();
            textBox_numeroFactura.Clear();
            textBox_ordenCompra.Clear();
            textBox_total.Clear();
            richTextBox_observacion.Clear();
            label_comuna.Text = "";
            label_direccion.Text = "";
            label_fono.Text = "";
            label_giro.Text = "";
            label_neto.Text = "";
            label_iva.Text = "";
            label_impuesto.Text = "";
            label_total.Text = "";
            label_razonSocial.Text = "";
            label_rut.Text = "";
            dataGridView_guiasDespacho.DataSource = null;
            dataGridView_detalleFactura.Rows.Clear();
            dataGridView_resumenFactura.DataSource = null;
        }

        //metodo para cargar los datos de la factura a actualizar
        private void getDatos() {
            // Loads the header and detail of the invoice being edited. Any failure, such as an
            // empty header table at Rows[0], is swallowed and leaves the form partly filled.
            try {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new BD_Factura().getFactura(f.CodFactura,"Código Factura",false,null);
                DataTable dtdetalle = new BD_Factura().getDetalleFactura(f);
                factura_update = dt;
                codCliente = dt.Rows[0]["Código Cliente"].ToString();
                textBox_cliente.Text = dt.Rows[0]["Cliente"].ToString();
                textBox_condVenta.Text = dt.Rows[0]["Condiciones Venta"].ToString();
                // Setting the tax boxes fires validar while the detail grid is still empty. For
                // example, a stored extra tax of 500 gives net "0", VAT "0" and total "500" for a
                // moment; the stored VAT, net and total assigned next overwrite those values.
                textBox_impuestoAdic.Text = dt.Rows[0]["Otros Impuestos"].ToString();
                textBox_impuestoAdicRecuperable.Text = dt.Rows[0]["Otros Impuestos Recuperables"].ToString();
                textBox_iva.Text = dt.Rows[0]["Iva"].ToString();
                textBox_neto.Text = dt.Rows[0]["Neto"].ToString();
                textBox_numeroFactura.Text = dt.Rows[0]["Número Factura"].ToString();
                textBox_ordenCompra.Text = dt.Rows[0]["Orden Compra"].ToString();
                textBox_total.Text = dt.Rows[0]["Total"].ToString();
                richTextBox_observacion.Text = dt.Rows[0]["Observación"].ToString();
                // An empty stored date leaves the picker at its current value instead of failing
                // in DateTime.Parse.
                if(!dt.Rows[0]["Fecha Factura"].ToString().Equals(""))
                {
                    dateTimePicker_fecha.Value = DateTime.Parse(dt.Rows[0]["Fecha Factura"].ToString());
                }
                label_comuna.Text = dt.Rows[0]["Comuna Facturación"].ToString();
                label_direccion.Text = dt.Rows[0]["Dirección Facturación"].ToString();
                label_fono.Text = dt.Rows[0]["Teléfono"].ToString();
                label_giro.Text = dt.Rows[0]["Giro"].ToString();
                // The summary labels show the stored amounts, formatted as money.
                label_neto.Text = new Util.S_Convertir().ToMoneda(dt.Rows[0]["Neto"].ToString());
                label_iva.Text = new Util.S_Convertir().ToMoneda(dt.Rows[0]["Iva"].ToString());
                label_impuesto.Text = new Util.S_Convertir().ToMoneda(dt.Rows[0]["Otros Impuestos"].ToString());
                label_total.Text = new Util.S_Convertir().ToMoneda(dt.Rows[0]["Total"].ToString());
                label_razonSocial.Text = dt.Rows[0]["Cliente"].ToString();
                label_rut.Text = dt.Rows[0]["Rut Cliente"].ToString();
                // Each stored detail line becomes a grid row in the same five-column order the add
                // methods use, and each Rows.Add fires the item counter.
                foreach(DataRow dr in dtdetalle.Rows){
                    DataGridViewRow dgr = new DataGridViewRow();
                    DataGridViewCell dgc = new DataGridViewTextBoxCell();
                    dgc.Value = dr["Código Guía"].ToString();
                    // Lines without a guide get the same "null" marker that setDetalle uses, so
                    // validar's duplicate check and agregaDevolucion's code list treat them as
                    // non-guide lines.
                    if(dgc.Value.ToString().Equals("")){
                        dgc.Value = "null";
                    }
                    dgr.Cells.Add(dgc);
                    dgc = new DataGridViewTextBoxCell();
                    dgc.Value = codCliente;
                    dgr.Cells.Add(dgc);
                    dgc = new DataGridViewTextBoxCell();
                    dgc.Value = dr["Descripción"].ToString();
                    dgr.Cells.Add(dgc);
                    dgc = new DataGridViewTextBoxCell();
                    dgc.Value = dr["Cantidad"].ToString();
                    dgr.Cells.Add(dgc);
                    dgc = new DataGridViewTextBoxCell();
                    dgc.Value = dr["Precio Neto"].ToString();
                    dgr.Cells.Add(dgc);                    
                    dataGridView_detalleFactura.Rows.Add(dgr);
                }
                // Extra charges can be added only once the invoice has at least one line, the same
                // rule the add and remove handlers keep.
                if(dataGridView_detalleFactura.Rows.Count >= 1){
                    button_agregarOtrosCobros.Enabled = true;
                }
            }
            catch {
            }
            finally{
                this.Cursor = Cursors.Default;
            }
        }

        private void dataGridView_detalleFactura_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The limit shown here matches the 30-row check in validar. Because AllowUserToAddRows
            // is false, Rows.Count counts only real lines.
            groupBox7.Text = "Detalle de la Factura ( " + dataGridView_detalleFactura.Rows.Count.ToString() + " de 30 ítems )";
        }

        private void dataGridView_detalleFactura_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same counter text as on add, so the header stays accurate after a removal.
            groupBox7.Text = "Detalle de la Factura ( " + dataGridView_detalleFactura.Rows.Count.ToString() + " de 30 ítems )";
        }

        /// <summary>
        /// Runs on every tab switch and refreshes the "Factura" tab. If the client lookup returns
        /// no rows or codCliente is not set, Rows[0] throws, the catch swallows it and every later
        /// step is skipped, so the labels and summary keep their old values.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try{
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new BD_Cliente().getClientes(codCliente, "Código Cliente", false);
                label_comuna.Text = dt.Rows[0]["Comuna Facturación"].ToString();
                label_direccion.Text = dt.Rows[0]["Dirección Facturación"].ToString();
                label_fono.Text = dt.Rows[0]["Teléfono"].ToString();
                label_giro.Text = dt.Rows[0]["Giro"].ToString();
                // Totals are taken from the detail-tab boxes as validar last left them, not
                // recomputed here.
                label_neto.Text = new Util.S_Convertir().ToMoneda(textBox_neto.Text);
                label_iva.Text = new Util.S_Convertir().ToMoneda(textBox_iva.Text);
                label_impuesto.Text = new Util.S_Convertir().ToMoneda(textBox_impuestoAdic.Text);
                label_total.Text = new Util.S_Convertir().ToMoneda(textBox_total.Text);
                label_razonSocial.Text = dt.Rows[0]["Razón Social"].ToString();
                label_rut.Text = dt.Rows[0]["Rut"].ToString();
                // The converted table keeps the grid's column names (DGVCodGuia and so on), which
                // is why the columns are looked up by those names.
                dataGridView_resumenFactura.DataSource = new Util.S_Convertir().DataGridView_a_DataTable(dataGridView_detalleFactura);
                dataGridView_resumenFactura.Columns["DGVCodGuia"].Visible = false;
                dataGridView_resumenFactura.Columns["DGVCodCliente"].Visible = false;
                dataGridView_resumenFactura.Columns["DGVDescripcion"].HeaderText = "Descripción";
                // Display order puts quantity first and description second; the column order in
                // the table is unchanged.
                dataGridView_resumenFactura.Columns["DGVDescripcion"].DisplayIndex = 1;
                dataGridView_resumenFactura.Columns["DGVCantidad"].HeaderText = "Cantidad";
                dataGridView_resumenFactura.Columns["DGVCantidad"].DisplayIndex = 0;
                dataGridView_resumenFactura.Columns["DGVPrecioNeto"].HeaderText = "Precio Neto";
                dataGridView_resumenFactura.Columns["DGVDescripcion"].FillWeight = 200;
                new Util.S_Convertir().FillAllCells(dataGridView_resumenFactura, true);
            }
            catch{   
            }finally{
                this.Cursor = Cursors.Default;
            }
        }

        private void textBox_filtroValorGuia_Enter(object sender, EventArgs e)
        {
            // Returns the Enter key to the search button whenever the filter box gets focus.
            this.AcceptButton = button_filtrarGuia;
        }

        private void button_filtrarGuia_Click(object sender, EventArgs e)
        {  
            try{
                this.Cursor = Cursors.WaitCursor;
                // The extra condition limits results to sale guides that have a number and no
                // invoice yet, so guides already billed do not appear. The filter text is passed
                // through as typed.
                dataGridView_guiasDespacho.DataSource = new BD_GuiaDespacho().getGuiaDespacho(textBox_filtroValorGuia.Text,"Cualquiera",true," and [Código Factura] is null and [Número Guía] is not null and [Tipo Guía]='Venta'");
                // Internal and unused columns are hidden. If any named column is missing, the
                // exception is swallowed and the remaining hides and the reorder are skipped.
                dataGridView_guiasDespacho.Columns["Código Guía"].Visible = false;
                dataGridView_guiasDespacho.Columns["Código Cliente"].Visible = false;
                dataGridView_guiasDespacho.Columns["Código Contacto"].Visible = false;
                dataGridView_guiasDespacho.Columns["Código Factura"].Visible = false;
                dataGridView_guiasDespacho.Columns["Eléctronica"].Visible = false;
                dataGridView_guiasDespacho.Columns["Iva"].Visible = false;
                dataGridView_guiasDespacho.Columns["Impuesto"].Visible = false;
                dataGridView_guiasDespacho.Columns["Total"].Visible = false;
                dataGridView_guiasDespacho.Columns["Tipo Guía"].Visible = false;
                dataGridView_guiasDespacho.Columns["Fecha Impresión"].Visible = false;
                dataGridView_guiasDespacho.Columns["Observación"].Visible = false;
                dataGridView_guiasDespacho.Columns["Chofer"].Visible = false;
                dataGridView_guiasDespacho.Columns["Rut Chofer"].Visible = false;
                dataGridView_guiasDespacho.Columns["Patente"].Visible = false;
                dataGridView_guiasDespacho.Columns["Patente Acoplado"].Visible = false;
                dataGridView_guiasDespacho.Columns["Traspaso"].Visible = false;
                dataGridView_guiasDespacho.Columns["Vigente"].Visible = false;
                // Moves the net amount column to display position 9 so it appears near the end of
                // the visible columns.
                dataGridView_guiasDespacho.Columns["Neto"].DisplayIndex = 9;
            }
            catch { }
            finally{
                this.Cursor = Cursors.Default;
            }
        }

        private void dataGridView_guiasDespacho_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a result adds it exactly like the Agregar button.
            button_agregarGuia_Click(sender, e);
        }

        private void button_agregarGuia_Click(object sender, EventArgs e)
        {
            // Row count before this add. The catch trims the grid back to it, so a failed add
            // removes the guide and any return lines it brought in.
            int filas = dataGridView_detalleFactura.Rows.Count;
            try{
                // With an empty grid the invoice has no client yet, so the first guide may belong
                // to anyone.
                if(dataGridView_detalleFactura.Rows.Count == 0){
                    codCliente = "";
                    textBox_cliente.Clear();
                }
                // The row is added before the client check and before validar, so any throw
                // reaches the catch, which drops the rows added here: the guide and its returns.
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell dgc = new DataGridViewTextBoxCell();
                // SelectedCells[0] throws when nothing is selected; that reaches the catch before
                // any row is added.
                dgc.Value = dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Código Guía"].Value.ToString();
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Código Cliente"].Value.ToString();
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = "Venta según guía de despacho número: " + dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Número Guía"].Value.ToString();
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                // A guide is billed as one unit at its whole net amount.
                dgc.Value = "1";
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Neto"].Value.ToString();
                dgr.Cells.Add(dgc);
                dataGridView_detalleFactura.Rows.Add(dgr);
                // A guide from another client is rejected after it has been added; the throw sends
                // control to the catch, which removes it again.
                if (!codCliente.Equals("") && !dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Código Cliente"].Value.ToString().Equals(codCliente))
                {  
                    throw new Util.S_Excepcion("E", "No puede agregar guías de clientes distintos.");                    
                }
                // The first line fixes the invoice client and its name, and enables extra charges.
                if (dataGridView_detalleFactura.Rows.Count == 1)
                {
                    codCliente = dataGridView_detalleFactura.Rows[0].Cells["DGVCodCliente"].Value.ToString();
                    textBox_cliente.Text = dataGridView_guiasDespacho.SelectedCells[0].OwningRow.Cells["Razón Social"].Value.ToString();
                    button_agregarOtrosCobros.Enabled = true;
                }
                // The first validar rejects a duplicate guide before returns are looked up. The
                // second runs after agregaDevolucion so the return lines count toward the totals
                // and the 30-item limit. For example, 2 rows plus a guide and 2 returns make 5,
                // and filas = 2 is what the catch trims back to.
                validar();
                agregaDevolucion();
                validar();
            }
            catch {
                // Removes from the end, so only rows appended by this call are dropped.
                while (dataGridView_detalleFactura.Rows.Count > filas) {
                    dataGridView_detalleFactura.Rows.RemoveAt(dataGridView_detalleFactura.Rows.Count - 1);
                }
                // The first validar may have already counted the guide in the totals.
                try { validar(); } catch { }
            }
        }

        /// <summary>
        /// Adds a negative line for each valid guide that holds a return of a guide already in the
        /// grid, unless that guide is listed already. Any failure is swallowed, so the caller may
        /// continue with none, some or all of the return lines added.
        /// </summary>
        private void agregaDevolucion(){
            try
            {
                // Comma-separated list of guide codes used in the SQL IN clause below.
                String inCod = "";
                //primero guarda el codigo de las guias agregadas
                foreach (DataGridViewRow dr in dataGridView_detalleFactura.Rows)
                {
                    long codGuia;
                    String valor = dr.Cells["DGVCodGuia"].Value.ToString();
                    // A code that does not parse as a long, such as "null", is written as the SQL
                    // literal null so the list stays valid. Rows "15", "null" and "22" give
                    // ",15,null,22".
                    inCod = inCod + "," + (long.TryParse(valor, out codGuia) ? codGuia.ToString() : "null");
                }
                // Drops the leading comma: ",15,null,22" becomes "15,null,22". An empty grid
                // leaves "" here, and Remove throws.
                inCod = inCod.Remove(0, 1);
                //consulta por las guias vigentes que tiene devoluciones pendientes
                DataTable dtGuias = new BD_GuiaDespacho().getGuiaDespacho("", "Cualquiera", true, " and Vigente=1 and [Código Guía] in (select COD_GUIA from devolucion where COD_GUIA_DEVUELTA in (" + inCod + "))");
                //recorre las guias que contienen devoluciones pendientes
                foreach (DataRow dr in dtGuias.Rows) 
                {
                    // Each candidate is checked against every grid row so a return guide is never
                    // added twice.
                    bool existe = false;//establece que la guia no está dentro del listado
                    foreach(DataGridViewRow dgr in dataGridView_detalleFactura.Rows)
                    {
                        //compara si la guia ya está dentro del listado
                        if(dgr.Cells["DGVCodGuia"].Value.ToString().Equals(dr["Código Guía"].ToString()))
                        {
                            existe = true;
                        }
                    }
                    //si la guia no está en el listado la agrega.
                    if (!existe)
                    {
                        DataGridViewRow dgr = new DataGridViewRow();
                        DataGridViewCell dgc = new DataGridViewTextBoxCell();
                        dgc.Value = dr["Código Guía"].ToString();
                        dgr.Cells.Add(dgc);
                        dgc = new DataGridViewTextBoxCell();
                        dgc.Value = dr["Código Cliente"].ToString();
                        dgr.Cells.Add(dgc);
                        dgc = new DataGridViewTextBoxCell();
                        dgc.Value = "Menos devolución según guía de despacho número: " + dr["Número Guía"].ToString();
                        dgr.Cells.Add(dgc);
                        dgc = new DataGridViewTextBoxCell();
                        // Like a sale guide, a return is one unit at the guide's whole net amount.
                        dgc.Value = "1";
                        dgr.Cells.Add(dgc);
                        dgc = new DataGridViewTextBoxCell();
                        // The sign turns the line into a deduction: a net of "5000" becomes
                        // "-5000", which decimal.Parse in validar accepts.
                        dgc.Value = "-" + dr["Neto"].ToString();
                        dgr.Cells.Add(dgc);
                        dataGridView_detalleFactura.Rows.Add(dgr);  
                    }
                }
            }
            catch { }
        }

        private void button_agregarOtrosCobros_Click(object sender, EventArgs e)
        {
            // The charge dialog receives this form and sends its line back through setDetalle.
            new G_FacturaAgregaCobro(this).ShowDialog(this);
        }

        //metodo para agregar la fila que contiene los datos
        //del formulario G_FacturaAgregaCobro
        internal void setDetalle(Obj_SyviNor.Obj_Factura cobro)
        {
            // Row count before the charge is added; the catch removes the row at this index.
            int filas = dataGridView_detalleFactura.Rows.Count;
            try{
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell dgc = new DataGridViewTextBoxCell();
                // Charge lines carry "null" as guide code, so validar and agregaDevolucion ignore
                // them as guides, and they take the current invoice client.
                dgc.Value = "null";
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = codCliente;
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = cobro.Descripcion;
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = cobro.Cantidad;
                dgr.Cells.Add(dgc);
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = cobro.PrecioUnitarioNeto;
                dgr.Cells.Add(dgc);
                dataGridView_detalleFactura.Rows.Add(dgr);
                // validar rejects a 31st item or a non-numeric quantity or price, and the catch
                // removes the new row.
                validar();
            }catch{
                // A charge that validar rejects (a 31st item) is taken out again.
                if (dataGridView_detalleFactura.Rows.Count > filas) {
                    dataGridView_detalleFactura.Rows.RemoveAt(filas);
                }
            }
        }

        private void button_quitarGuia_Click(object sender, EventArgs e)
        {
            try
            {
                // Return lines are recognised by the "Menos" prefix that agregaDevolucion gives
                // their description.
                if (dataGridView_detalleFactura.SelectedCells[0].OwningRow.Cells["DGVDescripcion"].Value.ToString().StartsWith("Menos"))
                {
                    // The warning object is created but not thrown, so removal goes on.
                    new Util.S_Excepcion("A", "Recuerde quitar todas las devoluciones y la guía que las originó.\nNo deje devoluciones pendientes!.");
                }
                // The guide is detached from its invoice in the database before the grid row is
                // removed; if that call throws, the row stays. Lines without a guide send their
                // "null" code as well.
                Obj_SyviNor.Obj_GuiaDespacho gd = new Obj_SyviNor.Obj_GuiaDespacho();
                gd.CodGuia = dataGridView_detalleFactura.SelectedCells[0].OwningRow.Cells["DGVCodGuia"].Value.ToString();
                new BD_GuiaDespacho().desAsociarFactura(gd);
                dataGridView_detalleFactura.Rows.RemoveAt(dataGridView_detalleFactura.SelectedCells[0].OwningRow.Index);
                // Removing the last line frees the client choice and disables extra charges, the
                // reverse of what the first add does.
                if (dataGridView_detalleFactura.Rows.Count == 0)
                {
                    codCliente = "";
                    textBox_cliente.Clear();
                    button_agregarOtrosCobros.Enabled = false;
                }
                else
                {
                    button_agregarOtrosCobros.Enabled = true;
                }
                // Recomputes the totals without the removed line.
                validar();
            }
            catch {
            }
        }

        private void textBox_impuestoAdic_TextChanged(object sender, EventArgs e)
        {
            try{
                // Text that does not parse makes validar throw after the net and VAT boxes are
                // already rewritten, so the total keeps its previous value until the text becomes
                // numeric.
                validar();
            }
            catch {
            }
        }

        private void textBox_impuestoAdicRecuperable_TextChanged(object sender, EventArgs e)
        {
            try{
                // Same behaviour as the extra tax box: a parse failure leaves the total stale.
                validar();
            }
            catch {
            }
        }

        /// <summary>
        /// Recomputes net, VAT and total from the detail grid and the two tax boxes, and throws
        /// S_Excepcion for more than 30 items or a repeated guide. Callers use the throw to undo
        /// the row they just added. The empty and "null" guide codes are excluded from the
        /// duplicate check, so any number of charge lines is allowed.
        /// </summary>
        private void validar() {
            //crea un objeto factura para almacenar las sumas
            Obj_SyviNor.Obj_Factura f = new Obj_SyviNor.Obj_Factura();
            //a partir del listado de guias se convierte en un DataTable para poder recorrerlo
            DataTable dt = new Util.S_Convertir().DataGridView_a_DataTable(dataGridView_detalleFactura);
            //valida que no se superen los 30 ítems.
            if (dt.Rows.Count > 30)
            {
                throw new Util.S_Excepcion("E","No puede agregar más de 30 ítems a una factura");
            }
            // Sums are kept unrounded; only the values written to the boxes are rounded.
            decimal neto = 0;
            decimal iva = 0;
            decimal adicional = 0;
            decimal adicionalRec = 0;
            //recorre fila por fila del listado
            foreach (DataRow dr in dt.Rows)
            {
                decimal iteraGuias = 0;
                //agrega los datos a un objeto factura
                f.Descripcion = dr["DGVDescripcion"].ToString();
                f.Cantidad = dr["DGVCantidad"].ToString();
                f.PrecioUnitarioNeto = dr["DGVPrecioNeto"].ToString();
                //suma el total neto
                neto = neto + (decimal.Parse(dr["DGVPrecioNeto"].ToString()) * decimal.Parse(dr["DGVCantidad"].ToString()));
                //recorre la lista nuevamente para comprobar que la guía seleccionada no se repita
                foreach (DataRow dr2 in dt.Rows)
                {
                    //si las guías de despacho son distintas de vacías 
                    //y de "null" suma ++ si son iguales
                    if (!dr["DGVCodGuia"].ToString().Equals("") && !dr["DGVCodGuia"].ToString().Equals("null") && dr["DGVCodGuia"].ToString().Equals(dr2["DGVCodGuia"].ToString())) {
                        // The inner loop also matches the row with itself, so a guide listed once
                        // counts 1. With codes 15 and 15, the first row reaches 2 and the throw
                        // follows.
                        iteraGuias = iteraGuias + 1;
                    }
                    //si la variable de guias es mayor a uno avisa que la guia
                    //se intentó agregar por segunda vez.
                    if (iteraGuias > 1) {
                        throw new Util.S_Excepcion("E", "La guía que esta intentando agregar ya está dentro del listado!\nSe intentará quitarla en forma automática.\nHaga click en Aceptar para continuar.");
                    }
                }
             }
            //redondea los totales y los asigna
            textBox_neto.Text = Decimal.Round(neto, 0).ToString();
            if (!checkBox_exenta.Checked)
            {
                // VAT is 19% of the unrounded net. A net of 1000.4 shows "1000" with VAT 190.076
                // shown as "190"; an Exenta invoice gets no VAT.
                iva = neto * 0.19M;
            }else{
                iva = 0;
            }
            textBox_iva.Text = Decimal.Round(iva, 0).ToString();
            if (textBox_impuestoAdic.Text.Equals(""))
            {
                adicional = 0;
            }
            else
            {
                // An empty box counts as zero. This rounding also goes to whole units, half to
                // even.
                adicional = Decimal.Round(Decimal.Parse(textBox_impuestoAdic.Text));
            }
            if (textBox_impuestoAdicRecuperable.Text.Equals(""))
            {
                adicionalRec = 0;
            }
            else
            {
                adicionalRec = Decimal.Round(Decimal.Parse(textBox_impuestoAdicRecuperable.Text),0);
            }
            // The total adds both extra taxes to net and VAT before rounding once. For example,
            // 10000 + 1900 + 500 + 0 gives "12400".
            textBox_total.Text = Decimal.Round(neto + iva + adicional + adicionalRec, 0).ToString();
        }

        private void button_proForma_Click(object sender, EventArgs e)
        {
            try{
                // A proforma is saved without a paper number, sale conditions, order or print
                // date; armarFactura(false) fills them with "null".
                this.Cursor = Cursors.WaitCursor;
                //arma la factura.
                Obj_SyviNor.Obj_Factura f = armarFactura(false);
                Obj_SyviNor.Obj_Cliente cliente = new Obj_SyviNor.Obj_Cliente();
                //guarda el codigo del cliente en un objeto cliente
                cliente.CodCliente = codCliente;
                //guarda el detalle de la factura en una DataTable
                DataTable dt = new Util.S_Convertir().DataGridView_a_DataTable(dataGridView_detalleFactura);
                //comprueba que haya al menos una fila
                if (dt.Rows.Count < 1)
                {
                    throw new Util.S_Excepcion("E", "Debe agregar al menos 1 guía de despacho o ítem.");
                }
                //ingresa la factura a la base de datos
                String numeroFactura = new BD_Factura().setFactura(f,cliente,dt,contexto);
                // This message object is created and not thrown, so printing continues.
                new Util.S_Excepcion("I", "Factura ProForma " + numeroFactura + " guardada, haga click en Aceptar para comenzar la impresión");
                //si el formulario está en modo "Insertar" agrega el codigo de la factura
                //al objeto factura que será impreso.
                if ( contexto == S_Opcion.Insertar)
                {
                    f.CodFactura = numeroFactura;
                }
                //guarda lo datos de factura que se van a imprimir
                DataTable dtImprimir = new BD_Factura().getFacturaImprime(f);
                //llama a la impresora
                new P_Proforma().Imprimir(dtImprimir);
                //cierra la ventana
                this.Dispose();
            }
            catch { }
            finally{
                this.Cursor = Cursors.Default;
            }
        }

        private void button_siguiente_Click(object sender, EventArgs e)
        {
            // Index 1 is the "Factura" tab; changing the index runs
            // tabControl1_SelectedIndexChanged, which fills the summary. If that tab is already
            // selected, no refresh happens.
            tabControl1.SelectedIndex = 1;
        }

        private void checkBox_exenta_CheckedChanged(object sender, EventArgs e)
        {
            try{
                // Recomputes VAT first, then refreshes the summary labels so the new VAT and total
                // show on the "Factura" tab where the box sits. If validar throws, the refresh is
                // skipped.
                validar();
                tabControl1_SelectedIndexChanged(sender,e);
            }
            catch {
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Also reached through the Escape key, because this button is the form's CancelButton.
            this.Dispose();
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //arma la factura.
                Obj_SyviNor.Obj_Factura f = armarFactura(true);
                Obj_SyviNor.Obj_Cliente cliente = new Obj_SyviNor.Obj_Cliente();
                //guarda el codigo del cliente en un objeto cliente
                cliente.CodCliente = codCliente;
                //guarda el detalle de la factura en una DataTable
                DataTable dt = new Util.S_Convertir().DataGridView_a_DataTable(dataGridView_detalleFactura);
                //comprueba que haya al menos una fila
                if (dt.Rows.Count < 1)
                {
                    throw new Util.S_Excepcion("E", "Debe agregar al menos 1 guía de despacho.");
                }
                //ingresa la factura a la base de datos
                String numeroFactura = new BD_Factura().setFactura(f,cliente,dt,contexto);
                new Util.S_Excepcion("I", "Factura guardada, haga click en Aceptar para comenzar la impresión");
                //si el formulario está en modo "Insertar" agrega el codigo de la factura
                //al objeto factura que será impreso.
                if ( contexto == S_Opcion.Insertar )
                {
                    f.CodFactura = numeroFactura;
                }
                //guarda lo datos de factura que se van a imprimir
                DataTable dtImprimir = new BD_Factura().getFacturaImprime(f);
                //llama a la impresora
                new P_Factura().Imprimir(dtImprimir);
                //limpia todos los campos
                limpiar();
            }catch { 
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        //metodo que arma el objeto factura con los datos del formulario
        private Obj_SyviNor.Obj_Factura armarFactura(bool imprimir) {
            // Copies the form into a new invoice object. All amounts are the strings last written
            // by validar, so they only match the grid if validar has run since the last change.
            Obj_SyviNor.Obj_Factura f = new Obj_SyviNor.Obj_Factura();
            //verifica si la factura es nueva para agregar el cod_factura
            if (contexto != S_Opcion.Insertar)
            {
                // factura_update is set only by getDatos through the editing constructor, so any
                // context other than Insertar needs that constructor.
                f.CodFactura = factura_update.Rows[0]["Código Factura"].ToString();
            } 
            //recupera la informacion de la factura
            f.Fecha = dateTimePicker_fecha.Value.ToShortDateString();
            // The date above uses the machine's short date format.
            f.Neto = textBox_neto.Text;
            f.Iva = textBox_iva.Text;
            f.OtrosImpuestos = textBox_impuestoAdic.Text;
            f.OtrosImpuestosRecuperables = textBox_impuestoAdicRecuperable.Text;
            f.Total = textBox_total.Text;
            f.Exenta = checkBox_exenta.Checked;
            f.Observacion = richTextBox_observacion.Text;
            // Every invoice built here is marked as valid.
            f.Vigente = true;
            //no se tienen otros datos de la factura a consecuencia de no 
            //haber sido impresa aún.
            if (imprimir)
            {
                f.NumeroFactura = textBox_numeroFactura.Text;
                // Invoices made here are never marked electronic, whether printed or proforma.
                f.Electronica = false;
                f.CondicionesVenta = textBox_condVenta.Text;
                f.OrdenCompra = textBox_ordenCompra.Text;
                f.FechaImpresion = DateTime.Now.ToString();
            }else{
                // The "null" text marks the fields a proforma does not have yet.
                f.NumeroFactura = "null";
                f.Electronica = false;
                f.CondicionesVenta = "null";
                f.OrdenCompra = "null";
                f.FechaImpresion = "null";
            }
            return f;
        }
        #endregion
    }
}
