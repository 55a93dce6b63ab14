namespace SyviNor
{
    partial class G_FacturaManual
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
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_descripcion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_cantidad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_precioNeto = new System.Windows.Forms.TextBox();
            this.button_agregar = new System.Windows.Forms.Button();
            this.button_quitar = new System.Windows.Forms.Button();
            this.dataGridView_detalleFactura = new System.Windows.Forms.DataGridView();
            this.DGVCodGuia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVCodCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_numeroFactura = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_condVenta = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_ordenCompra = new System.Windows.Forms.TextBox();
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
            this.button_proForma = new System.Windows.Forms.Button();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleFactura)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.groupBox1.Size = new System.Drawing.Size(736, 150);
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
            this.dataGridView_clientes.Size = new System.Drawing.Size(724, 98);
            this.dataGridView_clientes.StandardTab = true;
            this.dataGridView_clientes.TabIndex = 3;
            this.dataGridView_clientes.DoubleClick += new System.EventHandler(this.button_seleccionarCliente_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_descripcion);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_cantidad);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_precioNeto);
            this.groupBox2.Controls.Add(this.button_agregar);
            this.groupBox2.Controls.Add(this.button_quitar);
            this.groupBox2.Controls.Add(this.dataGridView_detalleFactura);
            this.groupBox2.Location = new System.Drawing.Point(12, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(736, 230);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle de la Factura ( 0 de 30 ítems )";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.Text = "Descripción:";
            // 
            // textBox_descripcion
            // 
            this.textBox_descripcion.Location = new System.Drawing.Point(80, 19);
            this.textBox_descripcion.MaxLength = 100;
            this.textBox_descripcion.Name = "textBox_descripcion";
            this.textBox_descripcion.Size = new System.Drawing.Size(330, 20);
            this.textBox_descripcion.TabIndex = 0;
            this.textBox_descripcion.Enter += new System.EventHandler(this.textBox_descripcion_Enter);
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
            this.textBox_cantidad.Enter += new System.EventHandler(this.textBox_descripcion_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(528, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.Text = "Precio Neto:";
            // 
            // textBox_precioNeto
            // 
            this.textBox_precioNeto.Location = new System.Drawing.Point(596, 19);
            this.textBox_precioNeto.Name = "textBox_precioNeto";
            this.textBox_precioNeto.Size = new System.Drawing.Size(54, 20);
            this.textBox_precioNeto.TabIndex = 2;
            this.textBox_precioNeto.Enter += new System.EventHandler(this.textBox_descripcion_Enter);
            // 
            // button_agregar
            // 
            this.button_agregar.Image = global::SyviNor.Properties.Resources.add;
            this.button_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregar.Location = new System.Drawing.Point(655, 17);
            this.button_agregar.Name = "button_agregar";
            this.button_agregar.Size = new System.Drawing.Size(75, 23);
            this.button_agregar.TabIndex = 3;
            this.button_agregar.Text = "Agregar";
            this.button_agregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregar.UseVisualStyleBackColor = true;
            this.button_agregar.Click += new System.EventHandler(this.button_agregar_Click);
            // 
            // button_quitar
            // 
            this.button_quitar.Image = global::SyviNor.Properties.Resources.delete;
            this.button_quitar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quitar.Location = new System.Drawing.Point(655, 46);
            this.button_quitar.Name = "button_quitar";
            this.button_quitar.Size = new System.Drawing.Size(75, 23);
            this.button_quitar.TabIndex = 5;
            this.button_quitar.Text = "Quitar  ";
            this.button_quitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quitar.UseVisualStyleBackColor = true;
            this.button_quitar.Click += new System.EventHandler(this.button_quitar_Click);
            // 
            // dataGridView_detalleFactura
            // 
            this.dataGridView_detalleFactura.AllowUserToAddRows = false;
            this.dataGridView_detalleFactura.AllowUserToDeleteRows = false;
            this.dataGridView_detalleFactura.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalleFactura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleFactura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVCodGuia,
            this.DGVCodCliente,
            this.DGVDescripcion,
            this.DGVCantidad,
            this.DGVPrecioNeto});
            this.dataGridView_detalleFactura.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_detalleFactura.MultiSelect = false;
            this.dataGridView_detalleFactura.Name = "dataGridView_detalleFactura";
            this.dataGridView_detalleFactura.ReadOnly = true;
            this.dataGridView_detalleFactura.RowHeadersWidth = 15;
            this.dataGridView_detalleFactura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_detalleFactura.Size = new System.Drawing.Size(643, 178);
            this.dataGridView_detalleFactura.StandardTab = true;
            this.dataGridView_detalleFactura.TabIndex = 4;
            this.dataGridView_detalleFactura.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_detalleFactura_RowsChanged);
            this.dataGridView_detalleFactura.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_detalleFactura_RowsChanged);
            // 
            // DGVCodGuia
            // 
            this.DGVCodGuia.HeaderText = "Código Guía";
            this.DGVCodGuia.Name = "DGVCodGuia";
            this.DGVCodGuia.Visible = false;
            // 
            // DGVCodCliente
            // 
            this.DGVCodCliente.HeaderText = "Código Cliente";
            this.DGVCodCliente.Name = "DGVCodCliente";
            this.DGVCodCliente.Visible = false;
            // 
            // DGVDescripcion
            // 
            this.DGVDescripcion.FillWeight = 300F;
            this.DGVDescripcion.HeaderText = "Descripción";
            this.DGVDescripcion.Name = "DGVDescripcion";
            // 
            // DGVCantidad
            // 
            this.DGVCantidad.HeaderText = "Cantidad";
            this.DGVCantidad.Name = "DGVCantidad";
            // 
            // DGVPrecioNeto
            // 
            this.DGVPrecioNeto.HeaderText = "Precio Neto";
            this.DGVPrecioNeto.Name = "DGVPrecioNeto";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox_numeroFactura);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBox_condVenta);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBox_ordenCompra);
            this.groupBox3.Controls.Add(this.checkBox_exenta);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox_impuestoAdic);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBox_impuestoAdicRecuperable);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox_neto);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox_iva);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textBox_total);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.richTextBox_observacion);
            this.groupBox3.Location = new System.Drawing.Point(12, 404);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(736, 155);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Factura";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(110, 19);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(220, 20);
            this.dateTimePicker_fecha.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.Text = "Número Factura:";
            // 
            // textBox_numeroFactura
            // 
            this.textBox_numeroFactura.Location = new System.Drawing.Point(110, 45);
            this.textBox_numeroFactura.MaxLength = 10;
            this.textBox_numeroFactura.Name = "textBox_numeroFactura";
            this.textBox_numeroFactura.Size = new System.Drawing.Size(100, 20);
            this.textBox_numeroFactura.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.Text = "Condiciones Venta:";
            // 
            // textBox_condVenta
            // 
            this.textBox_condVenta.Location = new System.Drawing.Point(110, 71);
            this.textBox_condVenta.MaxLength = 50;
            this.textBox_condVenta.Name = "textBox_condVenta";
            this.textBox_condVenta.Size = new System.Drawing.Size(220, 20);
            this.textBox_condVenta.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.Text = "Orden Compra:";
            // 
            // textBox_ordenCompra
            // 
            this.textBox_ordenCompra.Location = new System.Drawing.Point(110, 97);
            this.textBox_ordenCompra.MaxLength = 50;
            this.textBox_ordenCompra.Name = "textBox_ordenCompra";
            this.textBox_ordenCompra.Size = new System.Drawing.Size(220, 20);
            this.textBox_ordenCompra.TabIndex = 3;
            // 
            // checkBox_exenta
            // 
            this.checkBox_exenta.AutoSize = true;
            this.checkBox_exenta.Location = new System.Drawing.Point(110, 125);
            this.checkBox_exenta.Name = "checkBox_exenta";
            this.checkBox_exenta.Size = new System.Drawing.Size(60, 17);
            this.checkBox_exenta.TabIndex = 4;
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
            this.textBox_impuestoAdic.TabIndex = 5;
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
            this.textBox_impuestoAdicRecuperable.TabIndex = 6;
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
            this.textBox_neto.Name = "textBox_neto";
            this.textBox_neto.ReadOnly = true;
            this.textBox_neto.Size = new System.Drawing.Size(90, 20);
            this.textBox_neto.TabStop = false;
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
            this.textBox_iva.Name = "textBox_iva";
            this.textBox_iva.ReadOnly = true;
            this.textBox_iva.Size = new System.Drawing.Size(90, 20);
            this.textBox_iva.TabStop = false;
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
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.ReadOnly = true;
            this.textBox_total.Size = new System.Drawing.Size(90, 20);
            this.textBox_total.TabStop = false;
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
            this.richTextBox_observacion.MaxLength = 200;
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(146, 104);
            this.richTextBox_observacion.TabIndex = 7;
            this.richTextBox_observacion.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_proForma);
            this.panel1.Controls.Add(this.button_imprimir);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 565);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 29);
            this.panel1.TabIndex = 3;
            // 
            // button_proForma
            // 
            this.button_proForma.Image = global::SyviNor.Properties.Resources.printerDisk;
            this.button_proForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_proForma.Location = new System.Drawing.Point(511, 3);
            this.button_proForma.Name = "button_proForma";
            this.button_proForma.Size = new System.Drawing.Size(75, 23);
            this.button_proForma.TabIndex = 0;
            this.button_proForma.Text = "ProForma";
            this.button_proForma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_proForma.UseVisualStyleBackColor = true;
            this.button_proForma.Click += new System.EventHandler(this.button_proForma_Click);
            // 
            // button_imprimir
            // 
            this.button_imprimir.Image = global::SyviNor.Properties.Resources.printer;
            this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.Location = new System.Drawing.Point(592, 3);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 1;
            this.button_imprimir.Text = "Imprimir";
            this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(673, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_FacturaManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 594);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "G_FacturaManual";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva Factura por Descripción";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleFactura)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_descripcion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_cantidad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_precioNeto;
        private System.Windows.Forms.Button button_agregar;
        private System.Windows.Forms.Button button_quitar;
        private System.Windows.Forms.DataGridView dataGridView_detalleFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodGuia;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioNeto;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_numeroFactura;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_condVenta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_ordenCompra;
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
        private System.Windows.Forms.Button button_proForma;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_cerrar;
    }
}
