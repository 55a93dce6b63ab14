namespace SyviNor
{
    partial class G_DetalleCliente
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
            this.textBox_comuna = new System.Windows.Forms.TextBox();
            this.label_ciudad = new System.Windows.Forms.Label();
            this.textBox_ciudad = new System.Windows.Forms.TextBox();
            this.label_telefono = new System.Windows.Forms.Label();
            this.textBox_telefono = new System.Windows.Forms.TextBox();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.label_factorPrecio = new System.Windows.Forms.Label();
            this.textBox_factorPrecio = new System.Windows.Forms.TextBox();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.groupBox_contactos = new System.Windows.Forms.GroupBox();
            this.dataGridView_contactos = new System.Windows.Forms.DataGridView();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox_cliente.SuspendLayout();
            this.groupBox_contactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_contactos)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_cliente
            // 
            this.groupBox_cliente.Controls.Add(this.checkBox_vigente);
            this.groupBox_cliente.Controls.Add(this.textBox_factorPrecio);
            this.groupBox_cliente.Controls.Add(this.label_factorPrecio);
            this.groupBox_cliente.Controls.Add(this.textBox_email);
            this.groupBox_cliente.Controls.Add(this.label_email);
            this.groupBox_cliente.Controls.Add(this.textBox_telefono);
            this.groupBox_cliente.Controls.Add(this.label_telefono);
            this.groupBox_cliente.Controls.Add(this.textBox_ciudad);
            this.groupBox_cliente.Controls.Add(this.label_ciudad);
            this.groupBox_cliente.Controls.Add(this.textBox_comuna);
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
            this.groupBox_cliente.Location = new System.Drawing.Point(12, 12);
            this.groupBox_cliente.Name = "groupBox_cliente";
            this.groupBox_cliente.Size = new System.Drawing.Size(796, 190);
            this.groupBox_cliente.TabIndex = 0;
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
            this.textBox_razonSocial.ReadOnly = true;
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
            this.textBox_giro.ReadOnly = true;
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
            this.textBox_nombreFantasia.ReadOnly = true;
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
            this.textBox_rut.ReadOnly = true;
            this.textBox_rut.Size = new System.Drawing.Size(200, 20);
            this.textBox_rut.TabIndex = 7;
            // 
            // textBox_dv
            // 
            this.textBox_dv.Location = new System.Drawing.Point(330, 101);
            this.textBox_dv.MaxLength = 1;
            this.textBox_dv.Name = "textBox_dv";
            this.textBox_dv.ReadOnly = true;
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
            this.textBox_direccion.ReadOnly = true;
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
            // textBox_comuna
            // 
            this.textBox_comuna.Location = new System.Drawing.Point(110, 155);
            this.textBox_comuna.Name = "textBox_comuna";
            this.textBox_comuna.ReadOnly = true;
            this.textBox_comuna.Size = new System.Drawing.Size(250, 20);
            this.textBox_comuna.TabIndex = 12;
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
            this.textBox_ciudad.ReadOnly = true;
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
            this.textBox_telefono.ReadOnly = true;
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
            this.textBox_email.ReadOnly = true;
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
            this.textBox_factorPrecio.ReadOnly = true;
            this.textBox_factorPrecio.Size = new System.Drawing.Size(250, 20);
            this.textBox_factorPrecio.TabIndex = 27;
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Location = new System.Drawing.Point(500, 128);
            this.checkBox_vigente.Enabled = false;
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(70, 17);
            this.checkBox_vigente.TabIndex = 29;
            this.checkBox_vigente.Text = "Vigente";
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // groupBox_contactos
            // 
            this.groupBox_contactos.Controls.Add(this.dataGridView_contactos);
            this.groupBox_contactos.Location = new System.Drawing.Point(12, 208);
            this.groupBox_contactos.Name = "groupBox_contactos";
            this.groupBox_contactos.Size = new System.Drawing.Size(796, 160);
            this.groupBox_contactos.TabIndex = 1;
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
            this.dataGridView_contactos.Size = new System.Drawing.Size(776, 130);
            this.dataGridView_contactos.TabIndex = 0;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(728, 376);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(80, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DetalleCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(820, 410);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.groupBox_contactos);
            this.Controls.Add(this.groupBox_cliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "G_DetalleCliente";
            this.Text = "Detalle del Cliente";
            this.Shown += new System.EventHandler(this.G_DetalleCliente_Shown);
            this.groupBox_cliente.ResumeLayout(false);
            this.groupBox_cliente.PerformLayout();
            this.groupBox_contactos.ResumeLayout(false);
            this.groupBox_contactos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_contactos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.TextBox textBox_comuna;
        private System.Windows.Forms.Label label_ciudad;
        private System.Windows.Forms.TextBox textBox_ciudad;
        private System.Windows.Forms.Label label_telefono;
        private System.Windows.Forms.TextBox textBox_telefono;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Label label_factorPrecio;
        private System.Windows.Forms.TextBox textBox_factorPrecio;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.GroupBox groupBox_contactos;
        private System.Windows.Forms.DataGridView dataGridView_contactos;
        private System.Windows.Forms.Button button_cerrar;
    }
}
