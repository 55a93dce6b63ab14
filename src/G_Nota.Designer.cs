namespace SyviNor
{
    partial class G_Nota
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_filtroCliente = new System.Windows.Forms.TextBox();
            this.button_buscarCliente = new System.Windows.Forms.Button();
            this.button_seleccionarCliente = new System.Windows.Forms.Button();
            this.label_cliente = new System.Windows.Forms.Label();
            this.dataGridView_clientes = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_facturasCliente = new System.Windows.Forms.DataGridView();
            this.button_agregarFactura = new System.Windows.Forms.Button();
            this.button_quitarFactura = new System.Windows.Forms.Button();
            this.dataGridView_facturas = new System.Windows.Forms.DataGridView();
            this.DGVCodFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVNumeroFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVFechaFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_detalle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_cantidad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_precioUnitario = new System.Windows.Forms.TextBox();
            this.button_agregarDetalle = new System.Windows.Forms.Button();
            this.dataGridView_detalleNota = new System.Windows.Forms.DataGridView();
            this.DGVDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_quitarDetalle = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_tipoNota = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.checkBox_exenta = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_impuestoAdic = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_impuestoAdicRecuperable = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_neto = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_iva = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_total = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturasCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleNota)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_filtroCliente);
            this.groupBox1.Controls.Add(this.button_buscarCliente);
            this.groupBox1.Controls.Add(this.button_seleccionarCliente);
            this.groupBox1.Controls.Add(this.label_cliente);
            this.groupBox1.Controls.Add(this.dataGridView_clientes);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cliente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.Text = "Buscar cliente:";
            // 
            // textBox_filtroCliente
            // 
            this.textBox_filtroCliente.Location = new System.Drawing.Point(100, 19);
            this.textBox_filtroCliente.Name = "textBox_filtroCliente";
            this.textBox_filtroCliente.Size = new System.Drawing.Size(200, 20);
            this.textBox_filtroCliente.TabIndex = 0;
            this.textBox_filtroCliente.Enter += new System.EventHandler(this.textBox_filtroCliente_Enter);
            // 
            // button_buscarCliente
            // 
            this.button_buscarCliente.Image = global::SyviNor.Properties.Resources.find;
            this.button_buscarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarCliente.Location = new System.Drawing.Point(306, 17);
            this.button_buscarCliente.Name = "button_buscarCliente";
            this.button_buscarCliente.Size = new System.Drawing.Size(75, 23);
            this.button_buscarCliente.TabIndex = 1;
            this.button_buscarCliente.Text = "Buscar  ";
            this.button_buscarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarCliente.UseVisualStyleBackColor = true;
            this.button_buscarCliente.Click += new System.EventHandler(this.button_buscarCliente_Click);
            // 
            // button_seleccionarCliente
            // 
            this.button_seleccionarCliente.Image = global::SyviNor.Properties.Resources.accept;
            this.button_seleccionarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_seleccionarCliente.Location = new System.Drawing.Point(387, 17);
            this.button_seleccionarCliente.Name = "button_seleccionarCliente";
            this.button_seleccionarCliente.Size = new System.Drawing.Size(90, 23);
            this.button_seleccionarCliente.TabIndex = 2;
            this.button_seleccionarCliente.Text = "Seleccionar";
            this.button_seleccionarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_seleccionarCliente.UseVisualStyleBackColor = true;
            this.button_seleccionarCliente.Click += new System.EventHandler(this.button_seleccionarCliente_Click);
            // 
            // label_cliente
            // 
            this.label_cliente.AutoSize = true;
            this.label_cliente.Location = new System.Drawing.Point(485, 22);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(42, 13);
            this.label_cliente.Text = "Cliente:";
            // 
            // dataGridView_clientes
            // 
            this.dataGridView_clientes.AllowUserToAddRows = false;
            this.dataGridView_clientes.AllowUserToDeleteRows = false;
            this.dataGridView_clientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_clientes.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_clientes.MultiSelect = false;
            this.dataGridView_clientes.Name = "dataGridView_clientes";
            this.dataGridView_clientes.ReadOnly = true;
            this.dataGridView_clientes.RowHeadersWidth = 15;
            this.dataGridView_clientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_clientes.Size = new System.Drawing.Size(724, 78);
            this.dataGridView_clientes.StandardTab = true;
            this.dataGridView_clientes.TabIndex = 3;
            this.dataGridView_clientes.DoubleClick += new System.EventHandler(this.button_seleccionarCliente_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_facturasCliente);
            this.groupBox2.Controls.Add(this.button_agregarFactura);
            this.groupBox2.Controls.Add(this.button_quitarFactura);
            this.groupBox2.Controls.Add(this.dataGridView_facturas);
            this.groupBox2.Location = new System.Drawing.Point(12, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(736, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Facturas (del cliente / de la nota)";
            // 
            // dataGridView_facturasCliente
            // 
            this.dataGridView_facturasCliente.AllowUserToAddRows = false;
            this.dataGridView_facturasCliente.AllowUserToDeleteRows = false;
            this.dataGridView_facturasCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_facturasCliente.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_facturasCliente.MultiSelect = false;
            this.dataGridView_facturasCliente.Name = "dataGridView_facturasCliente";
            this.dataGridView_facturasCliente.ReadOnly = true;
            this.dataGridView_facturasCliente.RowHeadersWidth = 15;
            this.dataGridView_facturasCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_facturasCliente.Size = new System.Drawing.Size(330, 105);
            this.dataGridView_facturasCliente.StandardTab = true;
            this.dataGridView_facturasCliente.TabIndex = 0;
            this.dataGridView_facturasCliente.DoubleClick += new System.EventHandler(this.button_agregarFactura_Click);
            // 
            // button_agregarFactura
            // 
            this.button_agregarFactura.Image = global::SyviNor.Properties.Resources.arrow_right;
            this.button_agregarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregarFactura.Location = new System.Drawing.Point(342, 40);
            this.button_agregarFactura.Name = "button_agregarFactura";
            this.button_agregarFactura.Size = new System.Drawing.Size(75, 23);
            this.button_agregarFactura.TabIndex = 1;
            this.button_agregarFactura.Text = "Agregar";
            this.button_agregarFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregarFactura.UseVisualStyleBackColor = true;
            this.button_agregarFactura.Click += new System.EventHandler(this.button_agregarFactura_Click);
            // 
            // button_quitarFactura
            // 
            this.button_quitarFactura.Image = global::SyviNor.Properties.Resources.arrow_left;
            this.button_quitarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quitarFactura.Location = new System.Drawing.Point(342, 69);
            this.button_quitarFactura.Name = "button_quitarFactura";
            this.button_quitarFactura.Size = new System.Drawing.Size(75, 23);
            this.button_quitarFactura.TabIndex = 2;
            this.button_quitarFactura.Text = "Quitar  ";
            this.button_quitarFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quitarFactura.UseVisualStyleBackColor = true;
            this.button_quitarFactura.Click += new System.EventHandler(this.button_quitarFactura_Click);
            // 
            // dataGridView_facturas
            // 
            this.dataGridView_facturas.AllowUserToAddRows = false;
            this.dataGridView_facturas.AllowUserToDeleteRows = false;
            this.dataGridView_facturas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_facturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_facturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVCodFactura,
            this.DGVNumeroFactura,
            this.DGVFechaFactura,
            this.DGVTotal});
            this.dataGridView_facturas.Location = new System.Drawing.Point(423, 19);
            this.dataGridView_facturas.MultiSelect = false;
            this.dataGridView_facturas.Name = "dataGridView_facturas";
            this.dataGridView_facturas.ReadOnly = true;
            this.dataGridView_facturas.RowHeadersWidth = 15;
            this.dataGridView_facturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_facturas.Size = new System.Drawing.Size(307, 105);
            this.dataGridView_facturas.StandardTab = true;
            this.dataGridView_facturas.TabIndex = 3;
            // 
            // DGVCodFactura
            // 
            this.DGVCodFactura.HeaderText = "Código";
            this.DGVCodFactura.Name = "DGVCodFactura";
            // 
            // DGVNumeroFactura
            // 
            this.DGVNumeroFactura.HeaderText = "Número";
            this.DGVNumeroFactura.Name = "DGVNumeroFactura";
            // 
            // DGVFechaFactura
            // 
            this.DGVFechaFactura.HeaderText = "Fecha";
            this.DGVFechaFactura.Name = "DGVFechaFactura";
            // 
            // DGVTotal
            // 
            this.DGVTotal.HeaderText = "Total";
            this.DGVTotal.Name = "DGVTotal";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBox_detalle);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox_cantidad);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBox_precioUnitario);
            this.groupBox3.Controls.Add(this.button_agregarDetalle);
            this.groupBox3.Controls.Add(this.dataGridView_detalleNota);
            this.groupBox3.Controls.Add(this.button_quitarDetalle);
            this.groupBox3.Location = new System.Drawing.Point(12, 284);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(736, 170);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalle de la Nota";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.Text = "Detalle:";
            // 
            // textBox_detalle
            // 
            this.textBox_detalle.Location = new System.Drawing.Point(80, 19);
            this.textBox_detalle.MaxLength = 100;
            this.textBox_detalle.Name = "textBox_detalle";
            this.textBox_detalle.Size = new System.Drawing.Size(330, 20);
            this.textBox_detalle.TabIndex = 0;
            this.textBox_detalle.Enter += new System.EventHandler(this.textBox_detalle_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(418, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.Text = "Cantidad:";
            // 
            // textBox_cantidad
            // 
            this.textBox_cantidad.Location = new System.Drawing.Point(472, 19);
            this.textBox_cantidad.Name = "textBox_cantidad";
            this.textBox_cantidad.Size = new System.Drawing.Size(50, 20);
            this.textBox_cantidad.TabIndex = 1;
            this.textBox_cantidad.Enter += new System.EventHandler(this.textBox_detalle_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(528, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.Text = "P. Unitario:";
            // 
            // textBox_precioUnitario
            // 
            this.textBox_precioUnitario.Location = new System.Drawing.Point(596, 19);
            this.textBox_precioUnitario.Name = "textBox_precioUnitario";
            this.textBox_precioUnitario.Size = new System.Drawing.Size(54, 20);
            this.textBox_precioUnitario.TabIndex = 2;
            this.textBox_precioUnitario.Enter += new System.EventHandler(this.textBox_detalle_Enter);
            // 
            // button_agregarDetalle
            // 
            this.button_agregarDetalle.Image = global::SyviNor.Properties.Resources.add;
            this.button_agregarDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregarDetalle.Location = new System.Drawing.Point(655, 17);
            this.button_agregarDetalle.Name = "button_agregarDetalle";
            this.button_agregarDetalle.Size = new System.Drawing.Size(75, 23);
            this.button_agregarDetalle.TabIndex = 3;
            this.button_agregarDetalle.Text = "Agregar";
            this.button_agregarDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregarDetalle.UseVisualStyleBackColor = true;
            this.button_agregarDetalle.Click += new System.EventHandler(this.button_agregarDetalle_Click);
            // 
            // dataGridView_detalleNota
            // 
            this.dataGridView_detalleNota.AllowUserToAddRows = false;
            this.dataGridView_detalleNota.AllowUserToDeleteRows = false;
            this.dataGridView_detalleNota.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalleNota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleNota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVDetalle,
            this.DGVCantidad,
            this.DGVPrecioUnitario});
            this.dataGridView_detalleNota.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_detalleNota.MultiSelect = false;
            this.dataGridView_detalleNota.Name = "dataGridView_detalleNota";
            this.dataGridView_detalleNota.ReadOnly = true;
            this.dataGridView_detalleNota.RowHeadersWidth = 15;
            this.dataGridView_detalleNota.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_detalleNota.Size = new System.Drawing.Size(643, 118);
            this.dataGridView_detalleNota.StandardTab = true;
            this.dataGridView_detalleNota.TabIndex = 4;
            // 
            // DGVDetalle
            // 
            this.DGVDetalle.FillWeight = 300F;
            this.DGVDetalle.HeaderText = "Detalle";
            this.DGVDetalle.Name = "DGVDetalle";
            // 
            // DGVCantidad
            // 
            this.DGVCantidad.HeaderText = "Cantidad";
            this.DGVCantidad.Name = "DGVCantidad";
            // 
            // DGVPrecioUnitario
            // 
            this.DGVPrecioUnitario.HeaderText = "Precio Unitario";
            this.DGVPrecioUnitario.Name = "DGVPrecioUnitario";
            // 
            // button_quitarDetalle
            // 
            this.button_quitarDetalle.Image = global::SyviNor.Properties.Resources.delete;
            this.button_quitarDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quitarDetalle.Location = new System.Drawing.Point(655, 46);
            this.button_quitarDetalle.Name = "button_quitarDetalle";
            this.button_quitarDetalle.Size = new System.Drawing.Size(75, 23);
            this.button_quitarDetalle.TabIndex = 5;
            this.button_quitarDetalle.Text = "Quitar  ";
            this.button_quitarDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quitarDetalle.UseVisualStyleBackColor = true;
            this.button_quitarDetalle.Click += new System.EventHandler(this.button_quitarDetalle_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBox_tipoNota);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox4.Controls.Add(this.checkBox_exenta);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBox_impuestoAdic);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBox_impuestoAdicRecuperable);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox_neto);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBox_iva);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox_total);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.richTextBox_observacion);
            this.groupBox4.Location = new System.Drawing.Point(12, 460);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(736, 155);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Nota";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.Text = "Tipo de Nota:";
            // 
            // comboBox_tipoNota
            // 
            this.comboBox_tipoNota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoNota.FormattingEnabled = true;
            this.comboBox_tipoNota.Items.AddRange(new object[] {
            "Crédito",
            "Débito"});
            this.comboBox_tipoNota.Location = new System.Drawing.Point(110, 19);
            this.comboBox_tipoNota.Name = "comboBox_tipoNota";
            this.comboBox_tipoNota.Size = new System.Drawing.Size(120, 21);
            this.comboBox_tipoNota.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(110, 45);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(220, 20);
            this.dateTimePicker_fecha.TabIndex = 1;
            // 
            // checkBox_exenta
            // 
            this.checkBox_exenta.AutoSize = true;
            this.checkBox_exenta.Location = new System.Drawing.Point(110, 73);
            this.checkBox_exenta.Name = "checkBox_exenta";
            this.checkBox_exenta.Size = new System.Drawing.Size(60, 17);
            this.checkBox_exenta.TabIndex = 2;
            this.checkBox_exenta.Text = "Exenta";
            this.checkBox_exenta.CheckedChanged += new System.EventHandler(this.montos_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(345, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 13);
            this.label10.Text = "Otros Impuestos:";
            // 
            // textBox_impuestoAdic
            // 
            this.textBox_impuestoAdic.Location = new System.Drawing.Point(480, 19);
            this.textBox_impuestoAdic.Name = "textBox_impuestoAdic";
            this.textBox_impuestoAdic.Size = new System.Drawing.Size(90, 20);
            this.textBox_impuestoAdic.TabIndex = 3;
            this.textBox_impuestoAdic.TextChanged += new System.EventHandler(this.montos_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(345, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 13);
            this.label11.Text = "Otros Imp. Recuperables:";
            // 
            // textBox_impuestoAdicRecuperable
            // 
            this.textBox_impuestoAdicRecuperable.Location = new System.Drawing.Point(480, 45);
            this.textBox_impuestoAdicRecuperable.Name = "textBox_impuestoAdicRecuperable";
            this.textBox_impuestoAdicRecuperable.Size = new System.Drawing.Size(90, 20);
            this.textBox_impuestoAdicRecuperable.TabIndex = 4;
            this.textBox_impuestoAdicRecuperable.TextChanged += new System.EventHandler(this.montos_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(345, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.Text = "Neto:";
            // 
            // textBox_neto
            // 
            this.textBox_neto.Location = new System.Drawing.Point(480, 71);
            this.textBox_neto.ReadOnly = true;
            this.textBox_neto.TabStop = false;
            this.textBox_neto.Name = "textBox_neto";
            this.textBox_neto.Size = new System.Drawing.Size(90, 20);
            this.textBox_neto.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(345, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.Text = "I.V.A.:";
            // 
            // textBox_iva
            // 
            this.textBox_iva.Location = new System.Drawing.Point(480, 97);
            this.textBox_iva.ReadOnly = true;
            this.textBox_iva.TabStop = false;
            this.textBox_iva.Name = "textBox_iva";
            this.textBox_iva.Size = new System.Drawing.Size(90, 20);
            this.textBox_iva.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(345, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.Text = "Total:";
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new System.Drawing.Point(480, 123);
            this.textBox_total.ReadOnly = true;
            this.textBox_total.TabStop = false;
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.Size = new System.Drawing.Size(90, 20);
            this.textBox_total.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(580, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(580, 40);
            this.richTextBox_observacion.MaxLength = 300;
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(146, 104);
            this.richTextBox_observacion.TabIndex = 8;
            this.richTextBox_observacion.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_guardar);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 621);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 29);
            this.panel1.TabIndex = 4;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::SyviNor.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(592, 3);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 0;
            this.button_guardar.Text = "Guardar";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(673, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Nota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 650);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "G_Nota";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva Nota de Crédito o Débito";
            this.Shown += new System.EventHandler(this.G_Nota_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturasCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleNota)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_filtroCliente;
        private System.Windows.Forms.Button button_buscarCliente;
        private System.Windows.Forms.Button button_seleccionarCliente;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.DataGridView dataGridView_clientes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_facturasCliente;
        private System.Windows.Forms.Button button_agregarFactura;
        private System.Windows.Forms.Button button_quitarFactura;
        private System.Windows.Forms.DataGridView dataGridView_facturas;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVNumeroFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVFechaFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTotal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_detalle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_cantidad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_precioUnitario;
        private System.Windows.Forms.Button button_agregarDetalle;
        private System.Windows.Forms.DataGridView dataGridView_detalleNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioUnitario;
        private System.Windows.Forms.Button button_quitarDetalle;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_tipoNota;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.CheckBox checkBox_exenta;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_impuestoAdic;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_impuestoAdicRecuperable;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_neto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_iva;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_total;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
