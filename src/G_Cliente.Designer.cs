namespace SyviNor
{
    partial class G_Cliente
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_buscar = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.dataGridView_clientes = new System.Windows.Forms.DataGridView();
            this.groupBox_cliente = new System.Windows.Forms.GroupBox();
            this.label_razonSocial = new System.Windows.Forms.Label();
            this.textBox_razonSocial = new System.Windows.Forms.TextBox();
            this.label_giro = new System.Windows.Forms.Label();
            this.textBox_giro = new System.Windows.Forms.TextBox();
            this.label_nombreFantasia = new System.Windows.Forms.Label();
            this.textBox_nombreFantasia = new System.Windows.Forms.TextBox();
            this.label_rut = new System.Windows.Forms.Label();
            this.textBox_rut = new System.Windows.Forms.TextBox();
            this.textBox_dv = new System.Windows.Forms.TextBox();
            this.label_direccion = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label_comuna = new System.Windows.Forms.Label();
            this.comboBox_comuna = new System.Windows.Forms.ComboBox();
            this.label_ciudad = new System.Windows.Forms.Label();
            this.textBox_ciudad = new System.Windows.Forms.TextBox();
            this.label_telefono = new System.Windows.Forms.Label();
            this.textBox_telefono = new System.Windows.Forms.TextBox();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.label_factorPrecio = new System.Windows.Forms.Label();
            this.textBox_factorPrecio = new System.Windows.Forms.TextBox();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.button_nuevo = new System.Windows.Forms.Button();
            this.button_modificar = new System.Windows.Forms.Button();
            this.groupBox_contactos = new System.Windows.Forms.GroupBox();
            this.dataGridView_contactos = new System.Windows.Forms.DataGridView();
            this.label_nombreContacto = new System.Windows.Forms.Label();
            this.textBox_nombreContacto = new System.Windows.Forms.TextBox();
            this.label_telefonoContacto = new System.Windows.Forms.Label();
            this.textBox_telefonoContacto = new System.Windows.Forms.TextBox();
            this.label_emailContacto = new System.Windows.Forms.Label();
            this.textBox_emailContacto = new System.Windows.Forms.TextBox();
            this.label_direccionContacto = new System.Windows.Forms.Label();
            this.textBox_direccionContacto = new System.Windows.Forms.TextBox();
            this.label_comunaContacto = new System.Windows.Forms.Label();
            this.comboBox_comunaContacto = new System.Windows.Forms.ComboBox();
            this.checkBox_vigenteContacto = new System.Windows.Forms.CheckBox();
            this.button_nuevoContacto = new System.Windows.Forms.Button();
            this.button_modificarContacto = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).BeginInit();
            this.groupBox_cliente.SuspendLayout();
            this.groupBox_contactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_contactos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Buscar:";
            // 
            // textBox_buscar
            // 
            this.textBox_buscar.Location = new System.Drawing.Point(60, 12);
            this.textBox_buscar.Name = "textBox_buscar";
            this.textBox_buscar.Size = new System.Drawing.Size(400, 20);
            this.textBox_buscar.TabIndex = 1;
            // 
            // button_buscar
            // 
            this.button_buscar.Image = global::SyviNor.Properties.Resources.find;
            this.button_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscar.Location = new System.Drawing.Point(470, 10);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(80, 23);
            this.button_buscar.TabIndex = 2;
            this.button_buscar.Text = "Buscar";
            this.button_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // dataGridView_clientes
            // 
            this.dataGridView_clientes.AllowUserToAddRows = false;
            this.dataGridView_clientes.AllowUserToDeleteRows = false;
            this.dataGridView_clientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_clientes.Location = new System.Drawing.Point(12, 40);
            this.dataGridView_clientes.MultiSelect = false;
            this.dataGridView_clientes.Name = "dataGridView_clientes";
            this.dataGridView_clientes.ReadOnly = true;
            this.dataGridView_clientes.RowHeadersWidth = 15;
            this.dataGridView_clientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_clientes.Size = new System.Drawing.Size(796, 150);
            this.dataGridView_clientes.TabIndex = 3;
            this.dataGridView_clientes.SelectionChanged += new System.EventHandler(this.dataGridView_clientes_SelectionChanged);
            // 
            // groupBox_cliente
            // 
            this.groupBox_cliente.Controls.Add(this.button_modificar);
            this.groupBox_cliente.Controls.Add(this.button_nuevo);
            this.groupBox_cliente.Controls.Add(this.checkBox_vigente);
            this.groupBox_cliente.Controls.Add(this.textBox_factorPrecio);
            this.groupBox_cliente.Controls.Add(this.label_factorPrecio);
            this.groupBox_cliente.Controls.Add(this.textBox_email);
            this.groupBox_cliente.Controls.Add(this.label_email);
            this.groupBox_cliente.Controls.Add(this.textBox_telefono);
            this.groupBox_cliente.Controls.Add(this.label_telefono);
            this.groupBox_cliente.Controls.Add(this.textBox_ciudad);
            this.groupBox_cliente.Controls.Add(this.label_ciudad);
            this.groupBox_cliente.Controls.Add(this.comboBox_comuna);
            this.groupBox_cliente.Controls.Add(this.label_comuna);
            this.groupBox_cliente.Controls.Add(this.textBox_direccion);
            this.groupBox_cliente.Controls.Add(this.label_direccion);
            this.groupBox_cliente.Controls.Add(this.textBox_dv);
            this.groupBox_cliente.Controls.Add(this.textBox_rut);
            this.groupBox_cliente.Controls.Add(this.label_rut);
            this.groupBox_cliente.Controls.Add(this.textBox_nombreFantasia);
            this.groupBox_cliente.Controls.Add(this.label_nombreFantasia);
            this.groupBox_cliente.Controls.Add(this.textBox_giro);
            this.groupBox_cliente.Controls.Add(this.label_giro);
            this.groupBox_cliente.Controls.Add(this.textBox_razonSocial);
            this.groupBox_cliente.Controls.Add(this.label_razonSocial);
            this.groupBox_cliente.Location = new System.Drawing.Point(12, 196);
            this.groupBox_cliente.Name = "groupBox_cliente";
            this.groupBox_cliente.Size = new System.Drawing.Size(796, 215);
            this.groupBox_cliente.TabIndex = 4;
            this.groupBox_cliente.TabStop = false;
            this.groupBox_cliente.Text = "Cliente";
            // 
            // label_razonSocial
            // 
            this.label_razonSocial.AutoSize = true;
            this.label_razonSocial.Location = new System.Drawing.Point(10, 23);
            this.label_razonSocial.Name = "label_razonSocial";
            this.label_razonSocial.Size = new System.Drawing.Size(80, 13);
            this.label_razonSocial.TabIndex = 0;
            this.label_razonSocial.Text = "Razón Social:";
            // 
            // textBox_razonSocial
            // 
            this.textBox_razonSocial.Location = new System.Drawing.Point(110, 20);
            this.textBox_razonSocial.Name = "textBox_razonSocial";
            this.textBox_razonSocial.Size = new System.Drawing.Size(250, 20);
            this.textBox_razonSocial.TabIndex = 1;
            // 
            // label_giro
            // 
            this.label_giro.AutoSize = true;
            this.label_giro.Location = new System.Drawing.Point(10, 50);
            this.label_giro.Name = "label_giro";
            this.label_giro.Size = new System.Drawing.Size(80, 13);
            this.label_giro.TabIndex = 2;
            this.label_giro.Text = "Giro:";
            // 
            // textBox_giro
            // 
            this.textBox_giro.Location = new System.Drawing.Point(110, 47);
            this.textBox_giro.Name = "textBox_giro";
            this.textBox_giro.Size = new System.Drawing.Size(250, 20);
            this.textBox_giro.TabIndex = 3;
            // 
            // label_nombreFantasia
            // 
            this.label_nombreFantasia.AutoSize = true;
            this.label_nombreFantasia.Location = new System.Drawing.Point(10, 77);
            this.label_nombreFantasia.Name = "label_nombreFantasia";
            this.label_nombreFantasia.Size = new System.Drawing.Size(80, 13);
            this.label_nombreFantasia.TabIndex = 4;
            this.label_nombreFantasia.Text = "Nombre Fantasía:";
            // 
            // textBox_nombreFantasia
            // 
            this.textBox_nombreFantasia.Location = new System.Drawing.Point(110, 74);
            this.textBox_nombreFantasia.Name = "textBox_nombreFantasia";
            this.textBox_nombreFantasia.Size = new System.Drawing.Size(250, 20);
            this.textBox_nombreFantasia.TabIndex = 5;
            // 
            // label_rut
            // 
            this.label_rut.AutoSize = true;
            this.label_rut.Location = new System.Drawing.Point(10, 104);
            this.label_rut.Name = "label_rut";
            this.label_rut.Size = new System.Drawing.Size(80, 13);
            this.label_rut.TabIndex = 6;
            this.label_rut.Text = "Rut:";
            // 
            // textBox_rut
            // 
            this.textBox_rut.Location = new System.Drawing.Point(110, 101);
            this.textBox_rut.Name = "textBox_rut";
            this.textBox_rut.Size = new System.Drawing.Size(200, 20);
            this.textBox_rut.TabIndex = 7;
            // 
            // textBox_dv
            // 
            this.textBox_dv.Location = new System.Drawing.Point(330, 101);
            this.textBox_dv.MaxLength = 1;
            this.textBox_dv.Name = "textBox_dv";
            this.textBox_dv.Size = new System.Drawing.Size(30, 20);
            this.textBox_dv.TabIndex = 8;
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new System.Drawing.Point(10, 131);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new System.Drawing.Size(80, 13);
            this.label_direccion.TabIndex = 9;
            this.label_direccion.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(110, 128);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(250, 20);
            this.textBox_direccion.TabIndex = 10;
            // 
            // label_comuna
            // 
            this.label_comuna.AutoSize = true;
            this.label_comuna.Location = new System.Drawing.Point(10, 158);
            this.label_comuna.Name = "label_comuna";
            this.label_comuna.Size = new System.Drawing.Size(80, 13);
            this.label_comuna.TabIndex = 11;
            this.label_comuna.Text = "Comuna:";
            // 
            // comboBox_comuna
            // 
            this.comboBox_comuna.FormattingEnabled = true;
            this.comboBox_comuna.Location = new System.Drawing.Point(110, 155);
            this.comboBox_comuna.Name = "comboBox_comuna";
            this.comboBox_comuna.Size = new System.Drawing.Size(250, 21);
            this.comboBox_comuna.TabIndex = 12;
            // 
            // label_ciudad
            // 
            this.label_ciudad.AutoSize = true;
            this.label_ciudad.Location = new System.Drawing.Point(400, 23);
            this.label_ciudad.Name = "label_ciudad";
            this.label_ciudad.Size = new System.Drawing.Size(80, 13);
            this.label_ciudad.TabIndex = 20;
            this.label_ciudad.Text = "Ciudad:";
            // 
            // textBox_ciudad
            // 
            this.textBox_ciudad.Location = new System.Drawing.Point(500, 20);
            this.textBox_ciudad.Name = "textBox_ciudad";
            this.textBox_ciudad.Size = new System.Drawing.Size(250, 20);
            this.textBox_ciudad.TabIndex = 21;
            // 
            // label_telefono
            // 
            this.label_telefono.AutoSize = true;
            this.label_telefono.Location = new System.Drawing.Point(400, 50);
            this.label_telefono.Name = "label_telefono";
            this.label_telefono.Size = new System.Drawing.Size(80, 13);
            this.label_telefono.TabIndex = 22;
            this.label_telefono.Text = "Teléfono:";
            // 
            // textBox_telefono
            // 
            this.textBox_telefono.Location = new System.Drawing.Point(500, 47);
            this.textBox_telefono.Name = "textBox_telefono";
            this.textBox_telefono.Size = new System.Drawing.Size(250, 20);
            this.textBox_telefono.TabIndex = 23;
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Location = new System.Drawing.Point(400, 77);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(80, 13);
            this.label_email.TabIndex = 24;
            this.label_email.Text = "Email:";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(500, 74);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(250, 20);
            this.textBox_email.TabIndex = 25;
            // 
            // label_factorPrecio
            // 
            this.label_factorPrecio.AutoSize = true;
            this.label_factorPrecio.Location = new System.Drawing.Point(400, 104);
            this.label_factorPrecio.Name = "label_factorPrecio";
            this.label_factorPrecio.Size = new System.Drawing.Size(80, 13);
            this.label_factorPrecio.TabIndex = 26;
            this.label_factorPrecio.Text = "Factor Precio:";
            // 
            // textBox_factorPrecio
            // 
            this.textBox_factorPrecio.Location = new System.Drawing.Point(500, 101);
            this.textBox_factorPrecio.Name = "textBox_factorPrecio";
            this.textBox_factorPrecio.Size = new System.Drawing.Size(250, 20);
            this.textBox_factorPrecio.TabIndex = 27;
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(500, 128);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(70, 17);
            this.checkBox_vigente.TabIndex = 29;
            this.checkBox_vigente.Text = "Vigente";
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // button_nuevo
            // 
            this.button_nuevo.Image = global::SyviNor.Properties.Resources.add;
            this.button_nuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevo.Location = new System.Drawing.Point(510, 182);
            this.button_nuevo.Name = "button_nuevo";
            this.button_nuevo.Size = new System.Drawing.Size(90, 23);
            this.button_nuevo.TabIndex = 40;
            this.button_nuevo.Text = "Nuevo";
            this.button_nuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevo.UseVisualStyleBackColor = true;
            this.button_nuevo.Click += new System.EventHandler(this.button_nuevo_Click);
            // 
            // button_modificar
            // 
            this.button_modificar.Image = global::SyviNor.Properties.Resources.disk;
            this.button_modificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_modificar.Location = new System.Drawing.Point(610, 182);
            this.button_modificar.Enabled = false;
            this.button_modificar.Name = "button_modificar";
            this.button_modificar.Size = new System.Drawing.Size(90, 23);
            this.button_modificar.TabIndex = 41;
            this.button_modificar.Text = "Modificar";
            this.button_modificar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_modificar.UseVisualStyleBackColor = true;
            this.button_modificar.Click += new System.EventHandler(this.button_modificar_Click);
            // 
            // groupBox_contactos
            // 
            this.groupBox_contactos.Controls.Add(this.button_modificarContacto);
            this.groupBox_contactos.Controls.Add(this.button_nuevoContacto);
            this.groupBox_contactos.Controls.Add(this.checkBox_vigenteContacto);
            this.groupBox_contactos.Controls.Add(this.comboBox_comunaContacto);
            this.groupBox_contactos.Controls.Add(this.label_comunaContacto);
            this.groupBox_contactos.Controls.Add(this.textBox_direccionContacto);
            this.groupBox_contactos.Controls.Add(this.label_direccionContacto);
            this.groupBox_contactos.Controls.Add(this.textBox_emailContacto);
            this.groupBox_contactos.Controls.Add(this.label_emailContacto);
            this.groupBox_contactos.Controls.Add(this.textBox_telefonoContacto);
            this.groupBox_contactos.Controls.Add(this.label_telefonoContacto);
            this.groupBox_contactos.Controls.Add(this.textBox_nombreContacto);
            this.groupBox_contactos.Controls.Add(this.label_nombreContacto);
            this.groupBox_contactos.Controls.Add(this.dataGridView_contactos);
            this.groupBox_contactos.Location = new System.Drawing.Point(12, 417);
            this.groupBox_contactos.Name = "groupBox_contactos";
            this.groupBox_contactos.Size = new System.Drawing.Size(796, 260);
            this.groupBox_contactos.TabIndex = 5;
            this.groupBox_contactos.TabStop = false;
            this.groupBox_contactos.Text = "Contactos";
            // 
            // dataGridView_contactos
            // 
            this.dataGridView_contactos.AllowUserToAddRows = false;
            this.dataGridView_contactos.AllowUserToDeleteRows = false;
            this.dataGridView_contactos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_contactos.Location = new System.Drawing.Point(10, 19);
            this.dataGridView_contactos.MultiSelect = false;
            this.dataGridView_contactos.Name = "dataGridView_contactos";
            this.dataGridView_contactos.ReadOnly = true;
            this.dataGridView_contactos.RowHeadersWidth = 15;
            this.dataGridView_contactos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_contactos.Size = new System.Drawing.Size(776, 110);
            this.dataGridView_contactos.TabIndex = 0;
            this.dataGridView_contactos.SelectionChanged += new System.EventHandler(this.dataGridView_contactos_SelectionChanged);
            // 
            // label_nombreContacto
            // 
            this.label_nombreContacto.AutoSize = true;
            this.label_nombreContacto.Location = new System.Drawing.Point(10, 143);
            this.label_nombreContacto.Name = "label_nombreContacto";
            this.label_nombreContacto.Size = new System.Drawing.Size(80, 13);
            this.label_nombreContacto.TabIndex = 1;
            this.label_nombreContacto.Text = "Nombre:";
            // 
            // textBox_nombreContacto
            // 
            this.textBox_nombreContacto.Location = new System.Drawing.Point(110, 140);
            this.textBox_nombreContacto.Name = "textBox_nombreContacto";
            this.textBox_nombreContacto.Size = new System.Drawing.Size(250, 20);
            this.textBox_nombreContacto.TabIndex = 2;
            // 
            // label_telefonoContacto
            // 
            this.label_telefonoContacto.AutoSize = true;
            this.label_telefonoContacto.Location = new System.Drawing.Point(10, 170);
            this.label_telefonoContacto.Name = "label_telefonoContacto";
            this.label_telefonoContacto.Size = new System.Drawing.Size(80, 13);
            this.label_telefonoContacto.TabIndex = 3;
            this.label_telefonoContacto.Text = "Teléfono:";
            // 
            // textBox_telefonoContacto
            // 
            this.textBox_telefonoContacto.Location = new System.Drawing.Point(110, 167);
            this.textBox_telefonoContacto.Name = "textBox_telefonoContacto";
            this.textBox_telefonoContacto.Size = new System.Drawing.Size(250, 20);
            this.textBox_telefonoContacto.TabIndex = 4;
            // 
            // label_emailContacto
            // 
            this.label_emailContacto.AutoSize = true;
            this.label_emailContacto.Location = new System.Drawing.Point(10, 197);
            this.label_emailContacto.Name = "label_emailContacto";
            this.label_emailContacto.Size = new System.Drawing.Size(80, 13);
            this.label_emailContacto.TabIndex = 5;
            this.label_emailContacto.Text = "Email:";
            // 
            // textBox_emailContacto
            // 
            this.textBox_emailContacto.Location = new System.Drawing.Point(110, 194);
            this.textBox_emailContacto.Name = "textBox_emailContacto";
            this.textBox_emailContacto.Size = new System.Drawing.Size(250, 20);
            this.textBox_emailContacto.TabIndex = 6;
            // 
            // label_direccionContacto
            // 
            this.label_direccionContacto.AutoSize = true;
            this.label_direccionContacto.Location = new System.Drawing.Point(400, 143);
            this.label_direccionContacto.Name = "label_direccionContacto";
            this.label_direccionContacto.Size = new System.Drawing.Size(80, 13);
            this.label_direccionContacto.TabIndex = 10;
            this.label_direccionContacto.Text = "Dirección:";
            // 
            // textBox_direccionContacto
            // 
            this.textBox_direccionContacto.Location = new System.Drawing.Point(500, 140);
            this.textBox_direccionContacto.Name = "textBox_direccionContacto";
            this.textBox_direccionContacto.Size = new System.Drawing.Size(250, 20);
            this.textBox_direccionContacto.TabIndex = 11;
            // 
            // label_comunaContacto
            // 
            this.label_comunaContacto.AutoSize = true;
            this.label_comunaContacto.Location = new System.Drawing.Point(400, 170);
            this.label_comunaContacto.Name = "label_comunaContacto";
            this.label_comunaContacto.Size = new System.Drawing.Size(80, 13);
            this.label_comunaContacto.TabIndex = 12;
            this.label_comunaContacto.Text = "Comuna:";
            // 
            // comboBox_comunaContacto
            // 
            this.comboBox_comunaContacto.FormattingEnabled = true;
            this.comboBox_comunaContacto.Location = new System.Drawing.Point(500, 167);
            this.comboBox_comunaContacto.Name = "comboBox_comunaContacto";
            this.comboBox_comunaContacto.Size = new System.Drawing.Size(250, 21);
            this.comboBox_comunaContacto.TabIndex = 13;
            // 
            // checkBox_vigenteContacto
            // 
            this.checkBox_vigenteContacto.AutoSize = true;
            this.checkBox_vigenteContacto.Location = new System.Drawing.Point(500, 194);
            this.checkBox_vigenteContacto.Name = "checkBox_vigenteContacto";
            this.checkBox_vigenteContacto.Size = new System.Drawing.Size(70, 17);
            this.checkBox_vigenteContacto.TabIndex = 15;
            this.checkBox_vigenteContacto.Text = "Vigente";
            this.checkBox_vigenteContacto.UseVisualStyleBackColor = true;
            // 
            // button_nuevoContacto
            // 
            this.button_nuevoContacto.Image = global::SyviNor.Properties.Resources.add;
            this.button_nuevoContacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevoContacto.Location = new System.Drawing.Point(490, 225);
            this.button_nuevoContacto.Enabled = false;
            this.button_nuevoContacto.Name = "button_nuevoContacto";
            this.button_nuevoContacto.Size = new System.Drawing.Size(140, 23);
            this.button_nuevoContacto.TabIndex = 20;
            this.button_nuevoContacto.Text = "Nuevo Contacto";
            this.button_nuevoContacto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevoContacto.UseVisualStyleBackColor = true;
            this.button_nuevoContacto.Click += new System.EventHandler(this.button_nuevoContacto_Click);
            // 
            // button_modificarContacto
            // 
            this.button_modificarContacto.Image = global::SyviNor.Properties.Resources.disk;
            this.button_modificarContacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_modificarContacto.Location = new System.Drawing.Point(640, 225);
            this.button_modificarContacto.Enabled = false;
            this.button_modificarContacto.Name = "button_modificarContacto";
            this.button_modificarContacto.Size = new System.Drawing.Size(140, 23);
            this.button_modificarContacto.TabIndex = 21;
            this.button_modificarContacto.Text = "Modificar Contacto";
            this.button_modificarContacto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_modificarContacto.UseVisualStyleBackColor = true;
            this.button_modificarContacto.Click += new System.EventHandler(this.button_modificarContacto_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(728, 683);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(80, 23);
            this.button_cerrar.TabIndex = 6;
            this.button_cerrar.Text = "Cerrar";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Cliente
            // 
            this.AcceptButton = this.button_buscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(820, 715);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.groupBox_contactos);
            this.Controls.Add(this.groupBox_cliente);
            this.Controls.Add(this.dataGridView_clientes);
            this.Controls.Add(this.button_buscar);
            this.Controls.Add(this.textBox_buscar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "G_Cliente";
            this.Text = "Clientes y Contactos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_clientes)).EndInit();
            this.groupBox_cliente.ResumeLayout(false);
            this.groupBox_cliente.PerformLayout();
            this.groupBox_contactos.ResumeLayout(false);
            this.groupBox_contactos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_contactos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_buscar;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.DataGridView dataGridView_clientes;
        private System.Windows.Forms.GroupBox groupBox_cliente;
        private System.Windows.Forms.Label label_razonSocial;
        private System.Windows.Forms.TextBox textBox_razonSocial;
        private System.Windows.Forms.Label label_giro;
        private System.Windows.Forms.TextBox textBox_giro;
        private System.Windows.Forms.Label label_nombreFantasia;
        private System.Windows.Forms.TextBox textBox_nombreFantasia;
        private System.Windows.Forms.Label label_rut;
        private System.Windows.Forms.TextBox textBox_rut;
        private System.Windows.Forms.TextBox textBox_dv;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label_comuna;
        private System.Windows.Forms.ComboBox comboBox_comuna;
        private System.Windows.Forms.Label label_ciudad;
        private System.Windows.Forms.TextBox textBox_ciudad;
        private System.Windows.Forms.Label label_telefono;
        private System.Windows.Forms.TextBox textBox_telefono;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Label label_factorPrecio;
        private System.Windows.Forms.TextBox textBox_factorPrecio;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Button button_nuevo;
        private System.Windows.Forms.Button button_modificar;
        private System.Windows.Forms.GroupBox groupBox_contactos;
        private System.Windows.Forms.DataGridView dataGridView_contactos;
        private System.Windows.Forms.Label label_nombreContacto;
        private System.Windows.Forms.TextBox textBox_nombreContacto;
        private System.Windows.Forms.Label label_telefonoContacto;
        private System.Windows.Forms.TextBox textBox_telefonoContacto;
        private System.Windows.Forms.Label label_emailContacto;
        private System.Windows.Forms.TextBox textBox_emailContacto;
        private System.Windows.Forms.Label label_direccionContacto;
        private System.Windows.Forms.TextBox textBox_direccionContacto;
        private System.Windows.Forms.Label label_comunaContacto;
        private System.Windows.Forms.ComboBox comboBox_comunaContacto;
        private System.Windows.Forms.CheckBox checkBox_vigenteContacto;
        private System.Windows.Forms.Button button_nuevoContacto;
        private System.Windows.Forms.Button button_modificarContacto;
        private System.Windows.Forms.Button button_cerrar;
    }
}
