namespace SyviNor
{
    partial class G_GuiaDespachoDevolucion
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox_devoluciones = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_guia = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_devolucion = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_motivo = new System.Windows.Forms.TextBox();
            this.button_agregarGuia = new System.Windows.Forms.Button();
            this.button_quitarGuia = new System.Windows.Forms.Button();
            this.dataGridView_devoluciones = new System.Windows.Forms.DataGridView();
            this.DGVCodGuia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVNumeroGuia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVFechaDevolucion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVMotivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_devoluciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devoluciones)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_devoluciones
            // 
            this.groupBox_devoluciones.Controls.Add(this.label1);
            this.groupBox_devoluciones.Controls.Add(this.comboBox_guia);
            this.groupBox_devoluciones.Controls.Add(this.label2);
            this.groupBox_devoluciones.Controls.Add(this.dateTimePicker_devolucion);
            this.groupBox_devoluciones.Controls.Add(this.label3);
            this.groupBox_devoluciones.Controls.Add(this.textBox_motivo);
            this.groupBox_devoluciones.Controls.Add(this.button_agregarGuia);
            this.groupBox_devoluciones.Controls.Add(this.button_quitarGuia);
            this.groupBox_devoluciones.Controls.Add(this.dataGridView_devoluciones);
            this.groupBox_devoluciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_devoluciones.Name = "groupBox_devoluciones";
            this.groupBox_devoluciones.Size = new System.Drawing.Size(736, 170);
            this.groupBox_devoluciones.TabIndex = 5;
            this.groupBox_devoluciones.TabStop = false;
            this.groupBox_devoluciones.Text = "Guías Rechazadas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.Text = "Número Guía:";
            // 
            // comboBox_guia
            // 
            this.comboBox_guia.DisplayMember = "Número Guía";
            this.comboBox_guia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_guia.Location = new System.Drawing.Point(90, 19);
            this.comboBox_guia.Name = "comboBox_guia";
            this.comboBox_guia.Size = new System.Drawing.Size(90, 21);
            this.comboBox_guia.TabIndex = 0;
            this.comboBox_guia.ValueMember = "Código Guía";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Text = "Fecha:";
            // 
            // dateTimePicker_devolucion
            // 
            this.dateTimePicker_devolucion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_devolucion.Location = new System.Drawing.Point(235, 19);
            this.dateTimePicker_devolucion.Name = "dateTimePicker_devolucion";
            this.dateTimePicker_devolucion.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_devolucion.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(345, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.Text = "Motivo:";
            // 
            // textBox_motivo
            // 
            this.textBox_motivo.Location = new System.Drawing.Point(390, 19);
            this.textBox_motivo.MaxLength = 150;
            this.textBox_motivo.Name = "textBox_motivo";
            this.textBox_motivo.Size = new System.Drawing.Size(175, 20);
            this.textBox_motivo.TabIndex = 2;
            // 
            // button_agregarGuia
            // 
            this.button_agregarGuia.Image = global::SyviNor.Properties.Resources.add;
            this.button_agregarGuia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_agregarGuia.Location = new System.Drawing.Point(574, 17);
            this.button_agregarGuia.Name = "button_agregarGuia";
            this.button_agregarGuia.Size = new System.Drawing.Size(75, 23);
            this.button_agregarGuia.TabIndex = 3;
            this.button_agregarGuia.Text = "Agregar";
            this.button_agregarGuia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_agregarGuia.UseVisualStyleBackColor = true;
            this.button_agregarGuia.Click += new System.EventHandler(this.button_agregarGuia_Click);
            // 
            // button_quitarGuia
            // 
            this.button_quitarGuia.Image = global::SyviNor.Properties.Resources.delete;
            this.button_quitarGuia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_quitarGuia.Location = new System.Drawing.Point(655, 17);
            this.button_quitarGuia.Name = "button_quitarGuia";
            this.button_quitarGuia.Size = new System.Drawing.Size(75, 23);
            this.button_quitarGuia.TabIndex = 4;
            this.button_quitarGuia.Text = "Quitar  ";
            this.button_quitarGuia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_quitarGuia.UseVisualStyleBackColor = true;
            this.button_quitarGuia.Click += new System.EventHandler(this.button_quitarGuia_Click);
            // 
            // dataGridView_devoluciones
            // 
            this.dataGridView_devoluciones.AllowUserToAddRows = false;
            this.dataGridView_devoluciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_devoluciones.AllowUserToDeleteRows = false;
            this.dataGridView_devoluciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_devoluciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_devoluciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVCodGuia,
            this.DGVNumeroGuia,
            this.DGVFechaDevolucion,
            this.DGVMotivo});
            this.dataGridView_devoluciones.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_devoluciones.MultiSelect = false;
            this.dataGridView_devoluciones.Name = "dataGridView_devoluciones";
            this.dataGridView_devoluciones.ReadOnly = true;
            this.dataGridView_devoluciones.RowHeadersWidth = 15;
            this.dataGridView_devoluciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_devoluciones.Size = new System.Drawing.Size(724, 117);
            this.dataGridView_devoluciones.TabIndex = 5;
            // 
            // DGVCodGuia
            // 
            this.DGVCodGuia.HeaderText = "Código Guía";
            this.DGVCodGuia.Name = "DGVCodGuia";
            // 
            // DGVNumeroGuia
            // 
            this.DGVNumeroGuia.HeaderText = "Número Guía";
            this.DGVNumeroGuia.Name = "DGVNumeroGuia";
            // 
            // DGVFechaDevolucion
            // 
            this.DGVFechaDevolucion.HeaderText = "Fecha Devolución";
            this.DGVFechaDevolucion.Name = "DGVFechaDevolucion";
            // 
            // DGVMotivo
            // 
            this.DGVMotivo.FillWeight = 250F;
            this.DGVMotivo.HeaderText = "Motivo";
            this.DGVMotivo.Name = "DGVMotivo";
            // 
            // G_GuiaDespachoDevolucion
            // 
            // Below the inherited window, whatever size its own layout gave it; above its buttons.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + this.groupBox_devoluciones.Height);
            this.Controls.Add(this.groupBox_devoluciones);
            this.groupBox_devoluciones.BringToFront();
            this.comboBox_cliente.SelectedIndexChanged += new System.EventHandler(this.comboBox_cliente_SelectedIndexChanged);
            this.Name = "G_GuiaDespachoDevolucion";
            this.Text = "Guía de Devolución";
            this.groupBox_devoluciones.ResumeLayout(false);
            this.groupBox_devoluciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_devoluciones)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_devoluciones;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_guia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_devolucion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_motivo;
        private System.Windows.Forms.Button button_agregarGuia;
        private System.Windows.Forms.Button button_quitarGuia;
        private System.Windows.Forms.DataGridView dataGridView_devoluciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodGuia;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVNumeroGuia;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVFechaDevolucion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVMotivo;
    }
}
