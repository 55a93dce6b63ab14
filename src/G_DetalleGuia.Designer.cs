namespace SyviNor
{
    partial class G_DetalleGuia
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_numeroGuia = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel_detalleFactura = new System.Windows.Forms.LinkLabel();
            this.linkLabel_detalleCliente = new System.Windows.Forms.LinkLabel();
            this.comboBox_comuna = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label_rut = new System.Windows.Forms.Label();
            this.label_razonSocial = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_detalleGuia = new System.Windows.Forms.DataGridView();
            this.label_totalKG = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_tipoGuia = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBox_traspaso = new System.Windows.Forms.CheckBox();
            this.textBox_patenteAcoplado = new System.Windows.Forms.TextBox();
            this.textBox_chofer = new System.Windows.Forms.TextBox();
            this.textBox_patenteVehiculo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_rutChofer = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_plantilla = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_rutEmpresa = new System.Windows.Forms.Label();
            this.label_codigoGuia = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleGuia)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(12, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 97);
            this.panel1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(43, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(342, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "GIRO: FABRICACION DE COMIDAS PREPARADAS Y/O SEMI ELABORADAS";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(78, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "SERVICIOS ALIMENTARIOS BELVORO LIMITADA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(93, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "ALIMENTOS BELVORO LTDA.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Controls.Add(this.textBox_numeroGuia);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(503, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // textBox_numeroGuia
            // 
            this.textBox_numeroGuia.Location = new System.Drawing.Point(75, 68);
            this.textBox_numeroGuia.Name = "textBox_numeroGuia";
            this.textBox_numeroGuia.Size = new System.Drawing.Size(100, 20);
            this.textBox_numeroGuia.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Número:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabel_detalleFactura);
            this.groupBox2.Controls.Add(this.linkLabel_detalleCliente);
            this.groupBox2.Controls.Add(this.comboBox_comuna);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label_rut);
            this.groupBox2.Controls.Add(this.label_razonSocial);
            this.groupBox2.Controls.Add(this.textBox_direccion);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(12, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 91);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // linkLabel_detalleFactura
            // 
            this.linkLabel_detalleFactura.AutoSize = true;
            this.linkLabel_detalleFactura.Enabled = false;
            this.linkLabel_detalleFactura.Location = new System.Drawing.Point(93, 16);
            this.linkLabel_detalleFactura.Name = "linkLabel_detalleFactura";
            this.linkLabel_detalleFactura.Size = new System.Drawing.Size(79, 13);
            this.linkLabel_detalleFactura.TabIndex = 1;
            this.linkLabel_detalleFactura.TabStop = true;
            this.linkLabel_detalleFactura.Text = "Detalle Factura";
            this.linkLabel_detalleFactura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_detalleFactura_LinkClicked);
            // 
            // linkLabel_detalleCliente
            // 
            this.linkLabel_detalleCliente.AutoSize = true;
            this.linkLabel_detalleCliente.Location = new System.Drawing.Point(6, 16);
            this.linkLabel_detalleCliente.Name = "linkLabel_detalleCliente";
            this.linkLabel_detalleCliente.Size = new System.Drawing.Size(75, 13);
            this.linkLabel_detalleCliente.TabIndex = 0;
            this.linkLabel_detalleCliente.TabStop = true;
            this.linkLabel_detalleCliente.Text = "Detalle Cliente";
            this.linkLabel_detalleCliente.Visible = false;
            this.linkLabel_detalleCliente.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_detalleCliente_LinkClicked);
            // 
            // comboBox_comuna
            // 
            this.comboBox_comuna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comuna.DropDownWidth = 200;
            this.comboBox_comuna.FormattingEnabled = true;
            this.comboBox_comuna.Location = new System.Drawing.Point(488, 62);
            this.comboBox_comuna.Name = "comboBox_comuna";
            this.comboBox_comuna.Size = new System.Drawing.Size(121, 21);
            this.comboBox_comuna.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(433, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Fecha:";
            // 
            // label_rut
            // 
            this.label_rut.AutoSize = true;
            this.label_rut.Location = new System.Drawing.Point(485, 46);
            this.label_rut.Name = "label_rut";
            this.label_rut.Size = new System.Drawing.Size(0, 13);
            this.label_rut.TabIndex = 10;
            // 
            // label_razonSocial
            // 
            this.label_razonSocial.AutoSize = true;
            this.label_razonSocial.Location = new System.Drawing.Point(67, 42);
            this.label_razonSocial.Name = "label_razonSocial";
            this.label_razonSocial.Size = new System.Drawing.Size(0, 13);
            this.label_razonSocial.TabIndex = 9;
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(67, 63);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(318, 20);
            this.textBox_direccion.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(433, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Comuna:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(433, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "R.U.T.:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(488, 19);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker_fecha.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Dirección:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Señor(es):";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_detalleGuia);
            this.groupBox3.Controls.Add(this.label_totalKG);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label_vigente);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.comboBox_tipoGuia);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.richTextBox_observacion);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.checkBox_traspaso);
            this.groupBox3.Controls.Add(this.textBox_patenteAcoplado);
            this.groupBox3.Controls.Add(this.textBox_chofer);
            this.groupBox3.Controls.Add(this.textBox_patenteVehiculo);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox_rutChofer);
            this.groupBox3.Location = new System.Drawing.Point(12, 202);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(706, 286);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // dataGridView_detalleGuia
            // 
            this.dataGridView_detalleGuia.AllowUserToAddRows = false;
            this.dataGridView_detalleGuia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalleGuia.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView_detalleGuia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleGuia.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_detalleGuia.Name = "dataGridView_detalleGuia";
            this.dataGridView_detalleGuia.ReadOnly = true;
            this.dataGridView_detalleGuia.RowHeadersWidth = 15;
            this.dataGridView_detalleGuia.Size = new System.Drawing.Size(694, 150);
            this.dataGridView_detalleGuia.StandardTab = true;
            this.dataGridView_detalleGuia.TabIndex = 0;
            this.dataGridView_detalleGuia.Enter += new System.EventHandler(this.dataGridView_detalleGuia_Enter);
            this.dataGridView_detalleGuia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_detalleGuia_KeyPress);
            this.dataGridView_detalleGuia.Leave += new System.EventHandler(this.dataGridView_detalleGuia_Leave);
            // 
            // label_totalKG
            // 
            this.label_totalKG.AutoSize = true;
            this.label_totalKG.Location = new System.Drawing.Point(637, 183);
            this.label_totalKG.Name = "label_totalKG";
            this.label_totalKG.Size = new System.Drawing.Size(41, 13);
            this.label_totalKG.TabIndex = 28;
            this.label_totalKG.Text = "label20";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(583, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 27;
            this.label19.Text = "Total Kg.:";
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_vigente.ForeColor = System.Drawing.Color.Red;
            this.label_vigente.Location = new System.Drawing.Point(233, 261);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(0, 13);
            this.label_vigente.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(360, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Tipo Guía:";
            // 
            // comboBox_tipoGuia
            // 
            this.comboBox_tipoGuia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoGuia.Enabled = false;
            this.comboBox_tipoGuia.FormattingEnabled = true;
            this.comboBox_tipoGuia.Items.AddRange(new object[] {
            "",
            "Venta",
            "Traslado"});
            this.comboBox_tipoGuia.Location = new System.Drawing.Point(436, 180);
            this.comboBox_tipoGuia.Name = "comboBox_tipoGuia";
            this.comboBox_tipoGuia.Size = new System.Drawing.Size(121, 21);
            this.comboBox_tipoGuia.TabIndex = 5;
            this.comboBox_tipoGuia.SelectedIndexChanged += new System.EventHandler(this.comboBox_tipoGuia_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(360, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(436, 228);
            this.richTextBox_observacion.MaxLength = 150;
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.ReadOnly = true;
            this.richTextBox_observacion.Size = new System.Drawing.Size(242, 49);
            this.richTextBox_observacion.TabIndex = 7;
            this.richTextBox_observacion.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Patente Acoplado:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 235);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Patente Vehículo:";
            // 
            // checkBox_traspaso
            // 
            this.checkBox_traspaso.AutoSize = true;
            this.checkBox_traspaso.Enabled = false;
            this.checkBox_traspaso.Location = new System.Drawing.Point(436, 207);
            this.checkBox_traspaso.Name = "checkBox_traspaso";
            this.checkBox_traspaso.Size = new System.Drawing.Size(248, 17);
            this.checkBox_traspaso.TabIndex = 6;
            this.checkBox_traspaso.Text = "Traspaso interno entre bodegas de la empresa.";
            this.checkBox_traspaso.UseVisualStyleBackColor = true;
            // 
            // textBox_patenteAcoplado
            // 
            this.textBox_patenteAcoplado.Enabled = false;
            this.textBox_patenteAcoplado.Location = new System.Drawing.Point(127, 258);
            this.textBox_patenteAcoplado.Name = "textBox_patenteAcoplado";
            this.textBox_patenteAcoplado.Size = new System.Drawing.Size(100, 20);
            this.textBox_patenteAcoplado.TabIndex = 4;
            // 
            // textBox_chofer
            // 
            this.textBox_chofer.Enabled = false;
            this.textBox_chofer.Location = new System.Drawing.Point(127, 180);
            this.textBox_chofer.Name = "textBox_chofer";
            this.textBox_chofer.Size = new System.Drawing.Size(100, 20);
            this.textBox_chofer.TabIndex = 1;
            // 
            // textBox_patenteVehiculo
            // 
            this.textBox_patenteVehiculo.Enabled = false;
            this.textBox_patenteVehiculo.Location = new System.Drawing.Point(127, 232);
            this.textBox_patenteVehiculo.Name = "textBox_patenteVehiculo";
            this.textBox_patenteVehiculo.Size = new System.Drawing.Size(100, 20);
            this.textBox_patenteVehiculo.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 183);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "Chofer:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 209);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 19;
            this.label16.Text = "Rut chofer:";
            // 
            // textBox_rutChofer
            // 
            this.textBox_rutChofer.Enabled = false;
            this.textBox_rutChofer.Location = new System.Drawing.Point(127, 206);
            this.textBox_rutChofer.Name = "textBox_rutChofer";
            this.textBox_rutChofer.Size = new System.Drawing.Size(100, 20);
            this.textBox_rutChofer.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_guardar);
            this.panel2.Controls.Add(this.button_plantilla);
            this.panel2.Controls.Add(this.button_anular);
            this.panel2.Controls.Add(this.button_imprimir);
            this.panel2.Controls.Add(this.button_cerrar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(730, 29);
            this.panel2.TabIndex = 3;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::SyviNor.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(220, 3);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 4;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Visible = false;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_plantilla
            // 
            this.button_plantilla.Image = global::SyviNor.Properties.Resources.doc_table;
            this.button_plantilla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_plantilla.Location = new System.Drawing.Point(93, 3);
            this.button_plantilla.Name = "button_plantilla";
            this.button_plantilla.Size = new System.Drawing.Size(121, 23);
            this.button_plantilla.TabIndex = 3;
            this.button_plantilla.Text = "Usar como Plantilla";
            this.button_plantilla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_plantilla.UseVisualStyleBackColor = true;
            this.button_plantilla.Visible = false;
            this.button_plantilla.Click += new System.EventHandler(this.button_plantilla_Click);
            // 
            // button_anular
            // 
            this.button_anular.Image = global::SyviNor.Properties.Resources.delete;
            this.button_anular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_anular.Location = new System.Drawing.Point(328, 3);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 1;
            this.button_anular.Text = "Anular  ";
            this.button_anular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_imprimir
            // 
            this.button_imprimir.Image = global::SyviNor.Properties.Resources.printerDisk;
            this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.Location = new System.Drawing.Point(12, 3);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 0;
            this.button_imprimir.Text = "Imprimir  ";
            this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(643, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.label_neto, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_total, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_impuesto, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_iva, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 494);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(706, 20);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // label_neto
            // 
            this.label_neto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_neto.AutoSize = true;
            this.label_neto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_neto.Location = new System.Drawing.Point(3, 3);
            this.label_neto.Name = "label_neto";
            this.label_neto.Size = new System.Drawing.Size(49, 13);
            this.label_neto.TabIndex = 6;
            this.label_neto.Text = "Neto: $";
            // 
            // label_total
            // 
            this.label_total.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_total.AutoSize = true;
            this.label_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total.Location = new System.Drawing.Point(531, 3);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(51, 13);
            this.label_total.TabIndex = 4;
            this.label_total.Text = "Total: $";
            // 
            // label_impuesto
            // 
            this.label_impuesto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_impuesto.Location = new System.Drawing.Point(355, 3);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.Size = new System.Drawing.Size(73, 13);
            this.label_impuesto.TabIndex = 8;
            this.label_impuesto.Text = "Impuesto: $";
            // 
            // label_iva
            // 
            this.label_iva.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_iva.AutoSize = true;
            this.label_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_iva.Location = new System.Drawing.Point(179, 3);
            this.label_iva.Name = "label_iva";
            this.label_iva.Size = new System.Drawing.Size(50, 13);
            this.label_iva.TabIndex = 7;
            this.label_iva.Text = "I.V.A: $";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_rutEmpresa, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_codigoGuia, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 9);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.71429F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.71429F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(188, 52);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "GUIA DE DESPACHO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_rutEmpresa
            // 
            this.label_rutEmpresa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_rutEmpresa.AutoSize = true;
            this.label_rutEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_rutEmpresa.Location = new System.Drawing.Point(30, 2);
            this.label_rutEmpresa.Name = "label_rutEmpresa";
            this.label_rutEmpresa.Size = new System.Drawing.Size(128, 13);
            this.label_rutEmpresa.TabIndex = 0;
            this.label_rutEmpresa.Text = "R.U.T.: 11.111.111-1";
            this.label_rutEmpresa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_codigoGuia
            // 
            this.label_codigoGuia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_codigoGuia.AutoSize = true;
            this.label_codigoGuia.Location = new System.Drawing.Point(59, 37);
            this.label_codigoGuia.Name = "label_codigoGuia";
            this.label_codigoGuia.Size = new System.Drawing.Size(70, 13);
            this.label_codigoGuia.TabIndex = 2;
            this.label_codigoGuia.Text = "Código Guía:";
            // 
            // G_DetalleGuia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(730, 549);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleGuia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Guia de Despacho";
            this.Shown += new System.EventHandler(this.G_DetalleGuia_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleGuia)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_numeroGuia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label_rut;
        private System.Windows.Forms.Label label_razonSocial;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_tipoGuia;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBox_traspaso;
        private System.Windows.Forms.TextBox textBox_patenteAcoplado;
        private System.Windows.Forms.TextBox textBox_chofer;
        private System.Windows.Forms.TextBox textBox_patenteVehiculo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_rutChofer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_comuna;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.LinkLabel linkLabel_detalleCliente;
        private System.Windows.Forms.LinkLabel linkLabel_detalleFactura;
        private System.Windows.Forms.Label label_totalKG;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_plantilla;
        private System.Windows.Forms.DataGridView dataGridView_detalleGuia;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_rutEmpresa;
        private System.Windows.Forms.Label label_codigoGuia;
    }
}
