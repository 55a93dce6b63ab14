namespace SyviNor
{
    partial class G_DetalleGuiaDevolucion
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
            this.label_codigoGuia = new System.Windows.Forms.Label();
            this.label_numero = new System.Windows.Forms.Label();
            this.label_fecha = new System.Windows.Forms.Label();
            this.label_cliente = new System.Windows.Forms.Label();
            this.label_direccion = new System.Windows.Forms.Label();
            this.label_observacion = new System.Windows.Forms.Label();
            this.label_vigente = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView_detalle = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_devoluciones = new System.Windows.Forms.DataGridView();
            this.label_neto = new System.Windows.Forms.Label();
            this.label_iva = new System.Windows.Forms.Label();
            this.label_impuesto = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devoluciones)).BeginInit();
            this.SuspendLayout();
            // 
            // label_codigoGuia
            // 
            this.label_codigoGuia.AutoSize = true;
            this.label_codigoGuia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_codigoGuia.Location = new System.Drawing.Point(12, 9);
            this.label_codigoGuia.Name = "label_codigoGuia";
            this.label_codigoGuia.Size = new System.Drawing.Size(80, 13);
            this.label_codigoGuia.Text = "Código Guía:";
            // 
            // label_numero
            // 
            this.label_numero.AutoSize = true;
            this.label_numero.Location = new System.Drawing.Point(250, 9);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(47, 13);
            this.label_numero.Text = "Número:";
            // 
            // label_fecha
            // 
            this.label_fecha.AutoSize = true;
            this.label_fecha.Location = new System.Drawing.Point(450, 9);
            this.label_fecha.Name = "label_fecha";
            this.label_fecha.Size = new System.Drawing.Size(40, 13);
            this.label_fecha.Text = "Fecha:";
            // 
            // label_cliente
            // 
            this.label_cliente.AutoSize = true;
            this.label_cliente.Location = new System.Drawing.Point(12, 32);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(56, 13);
            this.label_cliente.Text = "Señor(es):";
            // 
            // label_direccion
            // 
            this.label_direccion.AutoSize = true;
            this.label_direccion.Location = new System.Drawing.Point(12, 52);
            this.label_direccion.Name = "label_direccion";
            this.label_direccion.Size = new System.Drawing.Size(55, 13);
            this.label_direccion.Text = "Dirección:";
            // 
            // label_observacion
            // 
            this.label_observacion.AutoSize = true;
            this.label_observacion.Location = new System.Drawing.Point(12, 72);
            this.label_observacion.Name = "label_observacion";
            this.label_observacion.Size = new System.Drawing.Size(70, 13);
            this.label_observacion.Text = "Observación:";
            // 
            // label_vigente
            // 
            this.label_vigente.AutoSize = true;
            this.label_vigente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_vigente.ForeColor = System.Drawing.Color.Red;
            this.label_vigente.Location = new System.Drawing.Point(450, 32);
            this.label_vigente.Name = "label_vigente";
            this.label_vigente.Size = new System.Drawing.Size(0, 13);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView_detalle);
            this.groupBox1.Location = new System.Drawing.Point(12, 95);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Productos Devueltos";
            // 
            // dataGridView_detalle
            // 
            this.dataGridView_detalle.AllowUserToAddRows = false;
            this.dataGridView_detalle.AllowUserToDeleteRows = false;
            this.dataGridView_detalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_detalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_detalle.Name = "dataGridView_detalle";
            this.dataGridView_detalle.ReadOnly = true;
            this.dataGridView_detalle.RowHeadersWidth = 15;
            this.dataGridView_detalle.TabIndex = 0;
            this.dataGridView_detalle.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_devoluciones);
            this.groupBox2.Location = new System.Drawing.Point(12, 281);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(676, 150);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Guías Rechazadas";
            // 
            // dataGridView_devoluciones
            // 
            this.dataGridView_devoluciones.AllowUserToAddRows = false;
            this.dataGridView_devoluciones.AllowUserToDeleteRows = false;
            this.dataGridView_devoluciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_devoluciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_devoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_devoluciones.Name = "dataGridView_devoluciones";
            this.dataGridView_devoluciones.ReadOnly = true;
            this.dataGridView_devoluciones.RowHeadersWidth = 15;
            this.dataGridView_devoluciones.TabIndex = 0;
            this.dataGridView_devoluciones.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // label_neto
            // 
            this.label_neto.AutoSize = true;
            this.label_neto.Location = new System.Drawing.Point(12, 440);
            this.label_neto.Name = "label_neto";
            this.label_neto.Size = new System.Drawing.Size(41, 13);
            this.label_neto.Text = "Neto: $";
            // 
            // label_iva
            // 
            this.label_iva.AutoSize = true;
            this.label_iva.Location = new System.Drawing.Point(180, 440);
            this.label_iva.Name = "label_iva";
            this.label_iva.Size = new System.Drawing.Size(49, 13);
            this.label_iva.Text = "I.V.A.: $";
            // 
            // label_impuesto
            // 
            this.label_impuesto.AutoSize = true;
            this.label_impuesto.Location = new System.Drawing.Point(350, 440);
            this.label_impuesto.Name = "label_impuesto";
            this.label_impuesto.Size = new System.Drawing.Size(62, 13);
            this.label_impuesto.Text = "Impuesto: $";
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total.Location = new System.Drawing.Point(520, 440);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(51, 13);
            this.label_total.Text = "Total: $";
            // 
            // button_anular
            // 
            this.button_anular.Image = global::SyviNor.Properties.Resources.delete;
            this.button_anular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_anular.Location = new System.Drawing.Point(532, 470);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 2;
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
            this.button_cerrar.Location = new System.Drawing.Point(613, 470);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 3;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_DetalleGuiaDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(700, 505);
            this.Controls.Add(this.label_codigoGuia);
            this.Controls.Add(this.label_numero);
            this.Controls.Add(this.label_fecha);
            this.Controls.Add(this.label_cliente);
            this.Controls.Add(this.label_direccion);
            this.Controls.Add(this.label_observacion);
            this.Controls.Add(this.label_vigente);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label_neto);
            this.Controls.Add(this.label_iva);
            this.Controls.Add(this.label_impuesto);
            this.Controls.Add(this.label_total);
            this.Controls.Add(this.button_anular);
            this.Controls.Add(this.button_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleGuiaDevolucion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Guía de Devolución";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devoluciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_codigoGuia;
        private System.Windows.Forms.Label label_numero;
        private System.Windows.Forms.Label label_fecha;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.Label label_direccion;
        private System.Windows.Forms.Label label_observacion;
        private System.Windows.Forms.Label label_vigente;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_detalle;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_devoluciones;
        private System.Windows.Forms.Label label_neto;
        private System.Windows.Forms.Label label_iva;
        private System.Windows.Forms.Label label_impuesto;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_cerrar;
    }
}
