namespace SyviNor
{
    partial class G_DetalleCotizacion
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
            this.dataGridView_detalle = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_codigo = new System.Windows.Forms.Label();
            this.label_fecha = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label_cliente = new System.Windows.Forms.Label();
            this.label_rut = new System.Windows.Forms.Label();
            this.label_giro = new System.Windows.Forms.Label();
            this.label_fono = new System.Windows.Forms.Label();
            this.label_direccion = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.groupBox_buscar = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_buscar = new System.Windows.Forms.TextBox();
            this.button_buscar = new System.Windows.Forms.Button();
            this.dataGridView_cotizaciones = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox_buscar.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cotizaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_detalle
            // 
            this.dataGridView_detalle.AllowUserToAddRows = false;
            this.dataGridView_detalle.AllowUserToDeleteRows = false;
            this.dataGridView_detalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalle.MultiSelect = false;
            this.dataGridView_detalle.ReadOnly = true;
            this.dataGridView_detalle.RowHeadersWidth = 15;
            this.dataGridView_detalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_detalle.Name = "dataGridView_detalle";
            this.dataGridView_detalle.TabIndex = 0;
            this.dataGridView_detalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_detalle.BackgroundColor = System.Drawing.SystemColors.Control;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_codigo);
            this.groupBox1.Controls.Add(this.label_fecha);
            this.groupBox1.Controls.Add(this.label_vigente);
            this.groupBox1.Controls.Add(this.label_cliente);
            this.groupBox1.Controls.Add(this.label_rut);
            this.groupBox1.Controls.Add(this.label_giro);
            this.groupBox1.Controls.Add(this.label_fono);
            this.groupBox1.Controls.Add(this.label_direccion);
            this.groupBox1.Controls.Add(this.label_email);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 100);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cotización";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label_codigo
            // 
            this.label_codigo.Location = new System.Drawing.Point(6, 18);
            this.label_codigo.Name = "label_codigo";
            this.label_codigo.AutoSize = true;
            this.label_codigo.Text = "Código Cotización:";
            // 
            // label_fecha
            // 
            this.label_fecha.Location = new System.Drawing.Point(250, 18);
            this.label_fecha.Name = "label_fecha";
            this.label_fecha.AutoSize = true;
            this.label_fecha.Text = "Fecha:";
            // 
            // label_vigente
            // 
            this.label_vigente.Location = new System.Drawing.Point(450, 18);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.AutoSize = true;
            this.label_vigente.Text = "";
            // 
            // label_cliente
            // 
            this.label_cliente.Location = new System.Drawing.Point(6, 38);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.AutoSize = true;
            this.label_cliente.Text = "Cliente:";
            // 
            // label_rut
            // 
            this.label_rut.Location = new System.Drawing.Point(450, 38);
            this.label_rut.Name = "label_rut";
            this.label_rut.AutoSize = true;
            this.label_rut.Text = "Rut:";
            // 
            // label_giro
            // 
            this.label_giro.Location = new System.Drawing.Point(6, 58);
            this.label_giro.Name = "label_giro";
            this.label_giro.AutoSize = true;
            this.label_giro.Text = "Giro:";
            // 
            // label_fono
            // 
            this.label_fono.Location = new System.Drawing.Point(450, 58);
            this.label_fono.Name = "label_fono";
            this.label_fono.AutoSize = true;
            this.label_fono.Text = "Teléfonos:";
            // 
            // label_direccion
            // 
            this.label_direccion.Location = new System.Drawing.Point(6, 78);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.AutoSize = true;
            this.label_direccion.Text = "Dirección:";
            // 
            // label_email
            // 
            this.label_email.Location = new System.Drawing.Point(450, 78);
            this.label_email.Name = "label_email";
            this.label_email.AutoSize = true;
            this.label_email.Text = "Email:";
            // 
            // groupBox_buscar
            // 
            this.groupBox_buscar.Controls.Add(this.label10);
            this.groupBox_buscar.Controls.Add(this.textBox_buscar);
            this.groupBox_buscar.Controls.Add(this.button_buscar);
            this.groupBox_buscar.Controls.Add(this.dataGridView_cotizaciones);
            this.groupBox_buscar.Name = "groupBox_buscar";
            this.groupBox_buscar.Size = new System.Drawing.Size(760, 170);
            this.groupBox_buscar.TabStop = false;
            this.groupBox_buscar.Text = "Buscar cotización";
            this.groupBox_buscar.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Código de Cotización, cliente, giro, observación, etc:";
            // 
            // textBox_buscar
            // 
            this.textBox_buscar.Location = new System.Drawing.Point(277, 19);
            this.textBox_buscar.Name = "textBox_buscar";
            this.textBox_buscar.Size = new System.Drawing.Size(151, 20);
            this.textBox_buscar.TabIndex = 0;
            // 
            // button_buscar
            // 
            this.button_buscar.Location = new System.Drawing.Point(434, 17);
            this.button_buscar.Name = "button_buscar";
            this.button_buscar.Size = new System.Drawing.Size(75, 23);
            this.button_buscar.TabIndex = 1;
            this.button_buscar.Image = global::SyviNor.Properties.Resources.find;
            this.button_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscar.Text = "Buscar  ";
            this.button_buscar.UseVisualStyleBackColor = true;
            this.button_buscar.Click += new System.EventHandler(this.button_buscar_Click);
            // 
            // dataGridView_cotizaciones
            // 
            this.dataGridView_cotizaciones.AllowUserToAddRows = false;
            this.dataGridView_cotizaciones.AllowUserToDeleteRows = false;
            this.dataGridView_cotizaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cotizaciones.MultiSelect = false;
            this.dataGridView_cotizaciones.ReadOnly = true;
            this.dataGridView_cotizaciones.RowHeadersWidth = 15;
            this.dataGridView_cotizaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_cotizaciones.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_cotizaciones.Name = "dataGridView_cotizaciones";
            this.dataGridView_cotizaciones.Size = new System.Drawing.Size(748, 117);
            this.dataGridView_cotizaciones.TabIndex = 2;
            this.dataGridView_cotizaciones.Click += new System.EventHandler(this.dataGridView_cotizaciones_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.richTextBox_observacion);
            this.groupBox2.Controls.Add(this.label_neto);
            this.groupBox2.Controls.Add(this.label_iva);
            this.groupBox2.Controls.Add(this.label_impuesto);
            this.groupBox2.Controls.Add(this.label_total);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 90);
            this.groupBox2.TabStop = false;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 14);
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(6, 30);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(450, 52);
            this.richTextBox_observacion.TabIndex = 0;
            this.richTextBox_observacion.ReadOnly = true;
            // 
            // label_neto
            // 
            this.label_neto.Location = new System.Drawing.Point(520, 14);
            this.label_neto.Name = "label_neto";
            this.label_neto.AutoSize = true;
            this.label_neto.Text = "Neto: $0";
            // 
            // label_iva
            // 
            this.label_iva.Location = new System.Drawing.Point(520, 31);
            this.label_iva.Name = "label_iva";
            this.label_iva.AutoSize = true;
            this.label_iva.Text = "I.V.A. 19%: $0";
            // 
            // label_impuesto
            // 
            this.label_impuesto.Location = new System.Drawing.Point(520, 48);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Text = "Otros Impuestos: $0";
            // 
            // label_total
            // 
            this.label_total.Location = new System.Drawing.Point(520, 65);
            this.label_total.Name = "label_total";
            this.label_total.AutoSize = true;
            this.label_total.Text = "Total: $0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_imprimir);
            this.panel1.Controls.Add(this.button_anular);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 31);
            this.panel1.TabIndex = 1;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // button_imprimir
            // 
            this.button_imprimir.Location = new System.Drawing.Point(511, 4);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 0;
            this.button_imprimir.Image = global::SyviNor.Properties.Resources.printer;
            this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.Text = "Imprimir";
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_anular
            // 
            this.button_anular.Location = new System.Drawing.Point(592, 4);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 1;
            this.button_anular.Image = global::SyviNor.Properties.Resources.delete;
            this.button_anular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_anular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_anular.Text = "Anular  ";
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Location = new System.Drawing.Point(673, 4);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DetalleCotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 551);
            this.Controls.Add(this.dataGridView_detalle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_buscar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.CancelButton = this.button_cerrar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "G_DetalleCotizacion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle Cotización";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_buscar.ResumeLayout(false);
            this.groupBox_buscar.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cotizaciones)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_detalle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_codigo;
        private System.Windows.Forms.Label label_fecha;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.Label label_rut;
        private System.Windows.Forms.Label label_giro;
        private System.Windows.Forms.Label label_fono;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.GroupBox groupBox_buscar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_buscar;
        private System.Windows.Forms.Button button_buscar;
        private System.Windows.Forms.DataGridView dataGridView_cotizaciones;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_cerrar;
    }
}
