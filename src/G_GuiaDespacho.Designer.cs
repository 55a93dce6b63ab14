namespace SyviNor
{
    partial class G_GuiaDespacho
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
            this.comboBox_cliente = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_contacto = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_comuna = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_numeroGuia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_tipoGuia = new System.Windows.Forms.ComboBox();
            this.checkBox_traspaso = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_formato = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_cantidad = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_precio = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_descripcion = new System.Windows.Forms.TextBox();
            this.button_agregar = new System.Windows.Forms.Button();
            this.button_quitar = new System.Windows.Forms.Button();
            this.dataGridView_detalle = new System.Windows.Forms.DataGridView();
            this.DGVCodFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_chofer = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_rutChofer = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_patenteVehiculo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_patenteAcoplado = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_plantilla = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_cliente);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_contacto);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_direccion);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox_comuna);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_numeroGuia);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBox_tipoGuia);
            this.groupBox1.Controls.Add(this.checkBox_traspaso);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cliente y Despacho";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.Text = "Cliente:";
            // 
            // comboBox_cliente
            // 
            this.comboBox_cliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cliente.Location = new System.Drawing.Point(80, 19);
            this.comboBox_cliente.Name = "comboBox_cliente";
            this.comboBox_cliente.Size = new System.Drawing.Size(300, 21);
            this.comboBox_cliente.TabIndex = 0;
            this.comboBox_cliente.SelectedIndexChanged += new System.EventHandler(this.comboBox_cliente_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.Text = "Contacto:";
            // 
            // comboBox_contacto
            // 
            this.comboBox_contacto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_contacto.Location = new System.Drawing.Point(470, 19);
            this.comboBox_contacto.Name = "comboBox_contacto";
            this.comboBox_contacto.Size = new System.Drawing.Size(255, 21);
            this.comboBox_contacto.TabIndex = 1;
            this.comboBox_contacto.SelectedIndexChanged += new System.EventHandler(this.comboBox_contacto_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(80, 47);
            this.textBox_direccion.MaxLength = 150;
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(300, 20);
            this.textBox_direccion.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.Text = "Comuna:";
            // 
            // comboBox_comuna
            // 
            this.comboBox_comuna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comuna.Location = new System.Drawing.Point(470, 47);
            this.comboBox_comuna.Name = "comboBox_comuna";
            this.comboBox_comuna.Size = new System.Drawing.Size(255, 21);
            this.comboBox_comuna.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.Text = "Número:";
            // 
            // textBox_numeroGuia
            // 
            this.textBox_numeroGuia.Location = new System.Drawing.Point(80, 75);
            this.textBox_numeroGuia.Name = "textBox_numeroGuia";
            this.textBox_numeroGuia.Size = new System.Drawing.Size(100, 20);
            this.textBox_numeroGuia.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(250, 75);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(130, 20);
            this.dateTimePicker_fecha.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(400, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.Text = "Tipo Guía:";
            // 
            // comboBox_tipoGuia
            // 
            this.comboBox_tipoGuia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoGuia.Items.AddRange(new object[] {
            "Venta",
            "Traslado"});
            this.comboBox_tipoGuia.Location = new System.Drawing.Point(470, 75);
            this.comboBox_tipoGuia.Name = "comboBox_tipoGuia";
            this.comboBox_tipoGuia.Size = new System.Drawing.Size(110, 21);
            this.comboBox_tipoGuia.TabIndex = 6;
            this.comboBox_tipoGuia.SelectedIndexChanged += new System.EventHandler(this.comboBox_tipoGuia_SelectedIndexChanged);
            // 
            // checkBox_traspaso
            // 
            this.checkBox_traspaso.AutoSize = true;
            this.checkBox_traspaso.Location = new System.Drawing.Point(595, 77);
            this.checkBox_traspaso.Name = "checkBox_traspaso";
            this.checkBox_traspaso.Size = new System.Drawing.Size(106, 17);
            this.checkBox_traspaso.TabIndex = 7;
            this.checkBox_traspaso.Text = "Traspaso interno";
            this.checkBox_traspaso.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox_formato);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_cantidad);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox_precio);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBox_descripcion);
            this.groupBox2.Controls.Add(this.button_agregar);
            this.groupBox2.Controls.Add(this.button_quitar);
            this.groupBox2.Controls.Add(this.dataGridView_detalle);
            this.groupBox2.Location = new System.Drawing.Point(12, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(736, 250);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.Text = "Formato:";
            // 
            // comboBox_formato
            // 
            this.comboBox_formato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_formato.Location = new System.Drawing.Point(80, 19);
            this.comboBox_formato.Name = "comboBox_formato";
            this.comboBox_formato.Size = new System.Drawing.Size(300, 21);
            this.comboBox_formato.TabIndex = 0;
            this.comboBox_formato.SelectedIndexChanged += new System.EventHandler(this.comboBox_formato_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(400, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.Text = "Cantidad:";
            // 
            // textBox_cantidad
            // 
            this.textBox_cantidad.Location = new System.Drawing.Point(470, 19);
            this.textBox_cantidad.Name = "textBox_cantidad";
            this.textBox_cantidad.Size = new System.Drawing.Size(60, 20);
            this.textBox_cantidad.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(540, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.Text = "Precio:";
            // 
            // textBox_precio
            // 
            this.textBox_precio.Location = new System.Drawing.Point(585, 19);
            this.textBox_precio.Name = "textBox_precio";
            this.textBox_precio.Size = new System.Drawing.Size(60, 20);
            this.textBox_precio.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.Text = "Descripción:";
            // 
            // textBox_descripcion
            // 
            this.textBox_descripcion.Location = new System.Drawing.Point(80, 47);
            this.textBox_descripcion.MaxLength = 200;
            this.textBox_descripcion.Name = "textBox_descripcion";
            this.textBox_descripcion.Size = new System.Drawing.Size(565, 20);
            this.textBox_descripcion.TabIndex = 3;
            // 
            // button_agregar
            // 
            this.button_agregar.Image = global::SyviNor.Properties.Resources.add;
            this.button_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregar.Location = new System.Drawing.Point(655, 17);
            this.button_agregar.Name = "button_agregar";
            this.button_agregar.Size = new System.Drawing.Size(75, 23);
            this.button_agregar.TabIndex = 4;
            this.button_agregar.Text = "Agregar";
            this.button_agregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregar.UseVisualStyleBackColor = true;
            this.button_agregar.Click += new System.EventHandler(this.button_agregar_Click);
            // 
            // button_quitar
            // 
            this.button_quitar.Image = global::SyviNor.Properties.Resources.delete;
            this.button_quitar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quitar.Location = new System.Drawing.Point(655, 45);
            this.button_quitar.Name = "button_quitar";
            this.button_quitar.Size = new System.Drawing.Size(75, 23);
            this.button_quitar.TabIndex = 5;
            this.button_quitar.Text = "Quitar  ";
            this.button_quitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quitar.UseVisualStyleBackColor = true;
            this.button_quitar.Click += new System.EventHandler(this.button_quitar_Click);
            // 
            // dataGridView_detalle
            // 
            this.dataGridView_detalle.AllowUserToAddRows = false;
            this.dataGridView_detalle.AllowUserToDeleteRows = false;
            this.dataGridView_detalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVCodFormato,
            this.DGVCantidad,
            this.DGVDescripcion,
            this.DGVPrecioUnitario,
            this.DGVPrecioLista,
            this.DGVImpuesto});
            this.dataGridView_detalle.Location = new System.Drawing.Point(6, 75);
            this.dataGridView_detalle.MultiSelect = false;
            this.dataGridView_detalle.Name = "dataGridView_detalle";
            this.dataGridView_detalle.ReadOnly = true;
            this.dataGridView_detalle.RowHeadersWidth = 15;
            this.dataGridView_detalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_detalle.Size = new System.Drawing.Size(724, 168);
            this.dataGridView_detalle.TabIndex = 6;
            // 
            // DGVCodFormato
            // 
            this.DGVCodFormato.HeaderText = "Código Formato";
            this.DGVCodFormato.Name = "DGVCodFormato";
            this.DGVCodFormato.Visible = false;
            // 
            // DGVCantidad
            // 
            this.DGVCantidad.FillWeight = 50F;
            this.DGVCantidad.HeaderText = "Cantidad";
            this.DGVCantidad.Name = "DGVCantidad";
            // 
            // DGVDescripcion
            // 
            this.DGVDescripcion.FillWeight = 200F;
            this.DGVDescripcion.HeaderText = "Descripción";
            this.DGVDescripcion.Name = "DGVDescripcion";
            // 
            // DGVPrecioUnitario
            // 
            this.DGVPrecioUnitario.FillWeight = 60F;
            this.DGVPrecioUnitario.HeaderText = "Precio Unitario";
            this.DGVPrecioUnitario.Name = "DGVPrecioUnitario";
            // 
            // DGVPrecioLista
            // 
            this.DGVPrecioLista.FillWeight = 60F;
            this.DGVPrecioLista.HeaderText = "Precio Lista";
            this.DGVPrecioLista.Name = "DGVPrecioLista";
            // 
            // DGVImpuesto
            // 
            this.DGVImpuesto.HeaderText = "Impuesto";
            this.DGVImpuesto.Name = "DGVImpuesto";
            this.DGVImpuesto.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.richTextBox_observacion);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBox_chofer);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textBox_rutChofer);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBox_patenteVehiculo);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox_patenteAcoplado);
            this.groupBox3.Location = new System.Drawing.Point(12, 372);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(530, 132);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Traslado";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(9, 36);
            this.richTextBox_observacion.MaxLength = 150;
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(250, 88);
            this.richTextBox_observacion.TabIndex = 0;
            this.richTextBox_observacion.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(270, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.Text = "Chofer:";
            // 
            // textBox_chofer
            // 
            this.textBox_chofer.Location = new System.Drawing.Point(370, 17);
            this.textBox_chofer.MaxLength = 60;
            this.textBox_chofer.Name = "textBox_chofer";
            this.textBox_chofer.Size = new System.Drawing.Size(150, 20);
            this.textBox_chofer.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(270, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.Text = "Rut chofer:";
            // 
            // textBox_rutChofer
            // 
            this.textBox_rutChofer.Location = new System.Drawing.Point(370, 43);
            this.textBox_rutChofer.MaxLength = 15;
            this.textBox_rutChofer.Name = "textBox_rutChofer";
            this.textBox_rutChofer.Size = new System.Drawing.Size(150, 20);
            this.textBox_rutChofer.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(270, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.Text = "Patente Vehículo:";
            // 
            // textBox_patenteVehiculo
            // 
            this.textBox_patenteVehiculo.Location = new System.Drawing.Point(370, 69);
            this.textBox_patenteVehiculo.MaxLength = 10;
            this.textBox_patenteVehiculo.Name = "textBox_patenteVehiculo";
            this.textBox_patenteVehiculo.Size = new System.Drawing.Size(150, 20);
            this.textBox_patenteVehiculo.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(270, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.Text = "Patente Acoplado:";
            // 
            // textBox_patenteAcoplado
            // 
            this.textBox_patenteAcoplado.Location = new System.Drawing.Point(370, 95);
            this.textBox_patenteAcoplado.MaxLength = 10;
            this.textBox_patenteAcoplado.Name = "textBox_patenteAcoplado";
            this.textBox_patenteAcoplado.Size = new System.Drawing.Size(150, 20);
            this.textBox_patenteAcoplado.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label_neto);
            this.groupBox4.Controls.Add(this.label_iva);
            this.groupBox4.Controls.Add(this.label_impuesto);
            this.groupBox4.Controls.Add(this.label_total);
            this.groupBox4.Location = new System.Drawing.Point(548, 372);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 132);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Montos";
            // 
            // label_neto
            // 
            this.label_neto.AutoSize = true;
            this.label_neto.Location = new System.Drawing.Point(10, 24);
            this.label_neto.Name = "label_neto";
            this.label_neto.Size = new System.Drawing.Size(47, 13);
            this.label_neto.Text = "Neto: $0";
            // 
            // label_iva
            // 
            this.label_iva.AutoSize = true;
            this.label_iva.Location = new System.Drawing.Point(10, 50);
            this.label_iva.Name = "label_iva";
            this.label_iva.Size = new System.Drawing.Size(55, 13);
            this.label_iva.Text = "I.V.A.: $0";
            // 
            // label_impuesto
            // 
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Location = new System.Drawing.Point(10, 76);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.Size = new System.Drawing.Size(68, 13);
            this.label_impuesto.Text = "Impuesto: $0";
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total.Location = new System.Drawing.Point(10, 102);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(57, 13);
            this.label_total.Text = "Total: $0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_plantilla);
            this.panel1.Controls.Add(this.button_guardar);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 510);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 32);
            this.panel1.TabIndex = 4;
            // 
            // button_plantilla
            // 
            this.button_plantilla.Image = global::SyviNor.Properties.Resources.page_white_text;
            this.button_plantilla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_plantilla.Location = new System.Drawing.Point(12, 4);
            this.button_plantilla.Name = "button_plantilla";
            this.button_plantilla.Size = new System.Drawing.Size(80, 23);
            this.button_plantilla.TabIndex = 0;
            this.button_plantilla.Text = "Plantilla";
            this.button_plantilla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_plantilla.UseVisualStyleBackColor = true;
            this.button_plantilla.Click += new System.EventHandler(this.button_plantilla_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::SyviNor.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(592, 4);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 1;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(673, 4);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_GuiaDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(760, 542);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "G_GuiaDespacho";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guía de Despacho";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.ComboBox comboBox_cliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_contacto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_comuna;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_numeroGuia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.Label label7;
        protected System.Windows.Forms.ComboBox comboBox_tipoGuia;
        protected System.Windows.Forms.CheckBox checkBox_traspaso;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_formato;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_cantidad;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_precio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_descripcion;
        private System.Windows.Forms.Button button_agregar;
        private System.Windows.Forms.Button button_quitar;
        private System.Windows.Forms.DataGridView dataGridView_detalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVImpuesto;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_chofer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_rutChofer;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_patenteVehiculo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_patenteAcoplado;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_plantilla;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
