namespace SyviNor
{
    partial class G_DetalleNota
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
            this.label_codigoNota = new System.Windows.Forms.Label();
            this.label_tipoNota = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_numeroNota = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_razonSocial = new System.Windows.Forms.Label();
            this.label_rut = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_facturas = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridView_detalleNota = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.checkBox_exenta = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturas)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleNota)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_codigoNota);
            this.groupBox1.Controls.Add(this.label_tipoNota);
            this.groupBox1.Controls.Add(this.label_vigente);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_numeroNota);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nota";
            // 
            // label_codigoNota
            // 
            this.label_codigoNota.AutoSize = true;
            this.label_codigoNota.Location = new System.Drawing.Point(10, 20);
            this.label_codigoNota.Name = "label_codigoNota";
            this.label_codigoNota.Size = new System.Drawing.Size(70, 13);
            this.label_codigoNota.Text = "Código Nota:";
            // 
            // label_tipoNota
            // 
            this.label_tipoNota.AutoSize = true;
            this.label_tipoNota.Location = new System.Drawing.Point(200, 20);
            this.label_tipoNota.Name = "label_tipoNota";
            this.label_tipoNota.Size = new System.Drawing.Size(0, 13);
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.ForeColor = System.Drawing.Color.Red;
            this.label_vigente.Location = new System.Drawing.Point(400, 20);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(0, 13);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.Text = "Número:";
            // 
            // textBox_numeroNota
            // 
            this.textBox_numeroNota.Location = new System.Drawing.Point(110, 44);
            this.textBox_numeroNota.MaxLength = 10;
            this.textBox_numeroNota.Name = "textBox_numeroNota";
            this.textBox_numeroNota.Size = new System.Drawing.Size(120, 20);
            this.textBox_numeroNota.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(330, 44);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(250, 20);
            this.dateTimePicker_fecha.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_razonSocial);
            this.groupBox2.Controls.Add(this.label_rut);
            this.groupBox2.Location = new System.Drawing.Point(12, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(596, 45);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_facturas);
            this.groupBox3.Location = new System.Drawing.Point(12, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 110);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Facturas";
            // 
            // dataGridView_facturas
            // 
            this.dataGridView_facturas.AllowUserToAddRows = false;
            this.dataGridView_facturas.AllowUserToDeleteRows = false;
            this.dataGridView_facturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_facturas.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_facturas.Name = "dataGridView_facturas";
            this.dataGridView_facturas.ReadOnly = true;
            this.dataGridView_facturas.RowHeadersWidth = 15;
            this.dataGridView_facturas.Size = new System.Drawing.Size(584, 85);
            this.dataGridView_facturas.StandardTab = true;
            this.dataGridView_facturas.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataGridView_detalleNota);
            this.groupBox4.Location = new System.Drawing.Point(12, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(596, 150);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Detalle de la Nota";
            // 
            // dataGridView_detalleNota
            // 
            this.dataGridView_detalleNota.AllowUserToAddRows = false;
            this.dataGridView_detalleNota.AllowUserToDeleteRows = false;
            this.dataGridView_detalleNota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalleNota.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_detalleNota.Name = "dataGridView_detalleNota";
            this.dataGridView_detalleNota.ReadOnly = true;
            this.dataGridView_detalleNota.RowHeadersWidth = 15;
            this.dataGridView_detalleNota.Size = new System.Drawing.Size(584, 125);
            this.dataGridView_detalleNota.StandardTab = true;
            this.dataGridView_detalleNota.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label_neto);
            this.groupBox5.Controls.Add(this.label_iva);
            this.groupBox5.Controls.Add(this.label_impuesto);
            this.groupBox5.Controls.Add(this.label_total);
            this.groupBox5.Controls.Add(this.checkBox_exenta);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.richTextBox_observacion);
            this.groupBox5.Location = new System.Drawing.Point(12, 416);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(596, 100);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Montos";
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "Observación:";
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
            this.panel1.Location = new System.Drawing.Point(0, 522);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 29);
            this.panel1.TabIndex = 5;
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
            // G_DetalleNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(620, 551);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleNota";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Nota de Crédito o Débito";
            this.Shown += new System.EventHandler(this.G_DetalleNota_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_facturas)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalleNota)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_codigoNota;
        private System.Windows.Forms.Label label_tipoNota;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_numeroNota;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_razonSocial;
        private System.Windows.Forms.Label label_rut;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_facturas;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView_detalleNota;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.CheckBox checkBox_exenta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_cerrar;
    }
}
