namespace SyviNor
{
    partial class G_DetalleFactura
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
            this.label_codigoFactura = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_numeroFactura = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_condVenta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_ordenCompra = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_razonSocial = new System.Windows.Forms.Label();
            this.label_rut = new System.Windows.Forms.Label();
            this.label_giro = new System.Windows.Forms.Label();
            this.label_fono = new System.Windows.Forms.Label();
            this.label_direccion = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_detalleFactura = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.checkBox_exenta = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleFactura)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_codigoFactura);
            this.groupBox1.Controls.Add(this.label_vigente);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_numeroFactura);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_condVenta);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_ordenCompra);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Factura";
            // 
            // label_codigoFactura
            // 
            this.label_codigoFactura.AutoSize = true;
            this.label_codigoFactura.Location = new System.Drawing.Point(10, 20);
            this.label_codigoFactura.Name = "label_codigoFactura";
            this.label_codigoFactura.Size = new System.Drawing.Size(85, 13);
            this.label_codigoFactura.Text = "Código Factura:";
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.ForeColor = System.Drawing.Color.Red;
            this.label_vigente.Location = new System.Drawing.Point(330, 20);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(0, 13);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.Text = "Número:";
            // 
            // textBox_numeroFactura
            // 
            this.textBox_numeroFactura.Location = new System.Drawing.Point(110, 42);
            this.textBox_numeroFactura.MaxLength = 10;
            this.textBox_numeroFactura.Name = "textBox_numeroFactura";
            this.textBox_numeroFactura.Size = new System.Drawing.Size(120, 20);
            this.textBox_numeroFactura.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(330, 42);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(250, 20);
            this.dateTimePicker_fecha.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.Text = "Condiciones Venta:";
            // 
            // textBox_condVenta
            // 
            this.textBox_condVenta.Location = new System.Drawing.Point(110, 69);
            this.textBox_condVenta.MaxLength = 50;
            this.textBox_condVenta.Name = "textBox_condVenta";
            this.textBox_condVenta.Size = new System.Drawing.Size(120, 20);
            this.textBox_condVenta.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.Text = "Orden Compra:";
            // 
            // textBox_ordenCompra
            // 
            this.textBox_ordenCompra.Location = new System.Drawing.Point(330, 69);
            this.textBox_ordenCompra.MaxLength = 50;
            this.textBox_ordenCompra.Name = "textBox_ordenCompra";
            this.textBox_ordenCompra.Size = new System.Drawing.Size(250, 20);
            this.textBox_ordenCompra.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_razonSocial);
            this.groupBox2.Controls.Add(this.label_rut);
            this.groupBox2.Controls.Add(this.label_giro);
            this.groupBox2.Controls.Add(this.label_fono);
            this.groupBox2.Controls.Add(this.label_direccion);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(596, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cliente";
            // 
            // label_razonSocial
            // 
            this.label_razonSocial.AutoSize = true;
            this.label_razonSocial.Location = new System.Drawing.Point(10, 20);
            this.label_razonSocial.Name = "label_razonSocial";
            this.label_razonSocial.Size = new System.Drawing.Size(42, 13);
            this.label_razonSocial.Text = "Cliente:";
            // 
            // label_rut
            // 
            this.label_rut.AutoSize = true;
            this.label_rut.Location = new System.Drawing.Point(400, 20);
            this.label_rut.Name = "label_rut";
            this.label_rut.Size = new System.Drawing.Size(27, 13);
            this.label_rut.Text = "Rut:";
            // 
            // label_giro
            // 
            this.label_giro.AutoSize = true;
            this.label_giro.Location = new System.Drawing.Point(10, 42);
            this.label_giro.Name = "label_giro";
            this.label_giro.Size = new System.Drawing.Size(29, 13);
            this.label_giro.Text = "Giro:";
            // 
            // label_fono
            // 
            this.label_fono.AutoSize = true;
            this.label_fono.Location = new System.Drawing.Point(400, 42);
            this.label_fono.Name = "label_fono";
            this.label_fono.Size = new System.Drawing.Size(52, 13);
            this.label_fono.Text = "Teléfono:";
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new System.Drawing.Point(10, 64);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new System.Drawing.Size(55, 13);
            this.label_direccion.Text = "Dirección:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_detalleFactura);
            this.groupBox3.Location = new System.Drawing.Point(12, 214);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 190);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalle de la Factura";
            // 
            // dataGridView_detalleFactura
            // 
            this.dataGridView_detalleFactura.AllowUserToAddRows = false;
            this.dataGridView_detalleFactura.AllowUserToDeleteRows = false;
            this.dataGridView_detalleFactura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleFactura.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_detalleFactura.Name = "dataGridView_detalleFactura";
            this.dataGridView_detalleFactura.ReadOnly = true;
            this.dataGridView_detalleFactura.RowHeadersWidth = 15;
            this.dataGridView_detalleFactura.Size = new System.Drawing.Size(584, 165);
            this.dataGridView_detalleFactura.StandardTab = true;
            this.dataGridView_detalleFactura.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label_neto);
            this.groupBox4.Controls.Add(this.label_iva);
            this.groupBox4.Controls.Add(this.label_impuesto);
            this.groupBox4.Controls.Add(this.label_total);
            this.groupBox4.Controls.Add(this.checkBox_exenta);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.richTextBox_observacion);
            this.groupBox4.Location = new System.Drawing.Point(12, 410);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(596, 100);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Montos";
            // 
            // label_neto
            // 
            this.label_neto.AutoSize = true;
            this.label_neto.Location = new System.Drawing.Point(10, 18);
            this.label_neto.Name = "label_neto";
            this.label_neto.Size = new System.Drawing.Size(33, 13);
            this.label_neto.Text = "Neto:";
            // 
            // label_iva
            // 
            this.label_iva.AutoSize = true;
            this.label_iva.Location = new System.Drawing.Point(10, 38);
            this.label_iva.Name = "label_iva";
            this.label_iva.Size = new System.Drawing.Size(38, 13);
            this.label_iva.Text = "I.V.A.:";
            // 
            // label_impuesto
            // 
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Location = new System.Drawing.Point(10, 58);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.Size = new System.Drawing.Size(90, 13);
            this.label_impuesto.Text = "Otros Impuestos:";
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_total.Location = new System.Drawing.Point(10, 78);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(40, 13);
            this.label_total.Text = "Total:";
            // 
            // checkBox_exenta
            // 
            this.checkBox_exenta.AutoSize = true;
            this.checkBox_exenta.Enabled = false;
            this.checkBox_exenta.Location = new System.Drawing.Point(200, 17);
            this.checkBox_exenta.Name = "checkBox_exenta";
            this.checkBox_exenta.Size = new System.Drawing.Size(60, 17);
            this.checkBox_exenta.Text = "Exenta";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(290, 16);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.ReadOnly = true;
            this.richTextBox_observacion.Size = new System.Drawing.Size(300, 78);
            this.richTextBox_observacion.TabStop = false;
            this.richTextBox_observacion.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_imprimir);
            this.panel1.Controls.Add(this.button_anular);
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 516);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 29);
            this.panel1.TabIndex = 4;
            // 
            // button_imprimir
            // 
            this.button_imprimir.Image = global::SyviNor.Properties.Resources.printer;
            this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.Location = new System.Drawing.Point(371, 3);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 0;
            this.button_imprimir.Text = "Imprimir";
            this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_anular
            // 
            this.button_anular.Image = global::SyviNor.Properties.Resources.delete;
            this.button_anular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_anular.Location = new System.Drawing.Point(452, 3);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 1;
            this.button_anular.Text = "Anular  ";
            this.button_anular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(533, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DetalleFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(620, 545);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleFactura";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Factura";
            this.Shown += new System.EventHandler(this.G_DetalleFactura_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleFactura)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_codigoFactura;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_numeroFactura;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_condVenta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_ordenCompra;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_razonSocial;
        private System.Windows.Forms.Label label_rut;
        private System.Windows.Forms.Label label_giro;
        private System.Windows.Forms.Label label_fono;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_detalleFactura;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.CheckBox checkBox_exenta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_cerrar;
    }
}
