namespace SyviNor
{
    partial class G_Registro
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_buscarRapido = new System.Windows.Forms.TextBox();
            this.button_buscarRapido = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboBox_buscar1 = new System.Windows.Forms.ComboBox();
            this.textBox_buscar1 = new System.Windows.Forms.TextBox();
            this.comboBox_buscar2 = new System.Windows.Forms.ComboBox();
            this.textBox_buscar2 = new System.Windows.Forms.TextBox();
            this.comboBox_buscar3 = new System.Windows.Forms.ComboBox();
            this.textBox_buscar3 = new System.Windows.Forms.TextBox();
            this.checkBox_habilitarFechas = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_desde = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_hasta = new System.Windows.Forms.DateTimePicker();
            this.button_buscarAvanzado = new System.Windows.Forms.Button();
            this.dataGridView_registro = new System.Windows.Forms.DataGridView();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_registro)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 95);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button_buscarRapido);
            this.tabPage1.Controls.Add(this.textBox_buscarRapido);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 69);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Búsqueda Rápida";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Buscar:";
            // 
            // textBox_buscarRapido
            // 
            this.textBox_buscarRapido.Location = new System.Drawing.Point(60, 12);
            this.textBox_buscarRapido.Name = "textBox_buscarRapido";
            this.textBox_buscarRapido.Size = new System.Drawing.Size(500, 20);
            this.textBox_buscarRapido.TabIndex = 1;
            // 
            // button_buscarRapido
            // 
            this.button_buscarRapido.Image = global::SyviNor.Properties.Resources.find;
            this.button_buscarRapido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarRapido.Location = new System.Drawing.Point(570, 10);
            this.button_buscarRapido.Name = "button_buscarRapido";
            this.button_buscarRapido.Size = new System.Drawing.Size(80, 23);
            this.button_buscarRapido.TabIndex = 2;
            this.button_buscarRapido.Text = "Buscar";
            this.button_buscarRapido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarRapido.UseVisualStyleBackColor = true;
            this.button_buscarRapido.Click += new System.EventHandler(this.button_buscarRapido_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_buscarAvanzado);
            this.tabPage2.Controls.Add(this.dateTimePicker_hasta);
            this.tabPage2.Controls.Add(this.dateTimePicker_desde);
            this.tabPage2.Controls.Add(this.checkBox_habilitarFechas);
            this.tabPage2.Controls.Add(this.textBox_buscar3);
            this.tabPage2.Controls.Add(this.comboBox_buscar3);
            this.tabPage2.Controls.Add(this.textBox_buscar2);
            this.tabPage2.Controls.Add(this.comboBox_buscar2);
            this.tabPage2.Controls.Add(this.textBox_buscar1);
            this.tabPage2.Controls.Add(this.comboBox_buscar1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 69);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Búsqueda Avanzada";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBox_buscar1
            // 
            this.comboBox_buscar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar1.FormattingEnabled = true;
            this.comboBox_buscar1.Location = new System.Drawing.Point(6, 8);
            this.comboBox_buscar1.Name = "comboBox_buscar1";
            this.comboBox_buscar1.Size = new System.Drawing.Size(150, 21);
            this.comboBox_buscar1.TabIndex = 0;
            // 
            // textBox_buscar1
            // 
            this.textBox_buscar1.Location = new System.Drawing.Point(160, 8);
            this.textBox_buscar1.Name = "textBox_buscar1";
            this.textBox_buscar1.Size = new System.Drawing.Size(150, 20);
            this.textBox_buscar1.TabIndex = 1;
            // 
            // comboBox_buscar2
            // 
            this.comboBox_buscar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar2.FormattingEnabled = true;
            this.comboBox_buscar2.Location = new System.Drawing.Point(320, 8);
            this.comboBox_buscar2.Name = "comboBox_buscar2";
            this.comboBox_buscar2.Size = new System.Drawing.Size(150, 21);
            this.comboBox_buscar2.TabIndex = 2;
            // 
            // textBox_buscar2
            // 
            this.textBox_buscar2.Location = new System.Drawing.Point(474, 8);
            this.textBox_buscar2.Name = "textBox_buscar2";
            this.textBox_buscar2.Size = new System.Drawing.Size(150, 20);
            this.textBox_buscar2.TabIndex = 3;
            // 
            // comboBox_buscar3
            // 
            this.comboBox_buscar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_buscar3.FormattingEnabled = true;
            this.comboBox_buscar3.Location = new System.Drawing.Point(6, 38);
            this.comboBox_buscar3.Name = "comboBox_buscar3";
            this.comboBox_buscar3.Size = new System.Drawing.Size(150, 21);
            this.comboBox_buscar3.TabIndex = 4;
            // 
            // textBox_buscar3
            // 
            this.textBox_buscar3.Location = new System.Drawing.Point(160, 38);
            this.textBox_buscar3.Name = "textBox_buscar3";
            this.textBox_buscar3.Size = new System.Drawing.Size(150, 20);
            this.textBox_buscar3.TabIndex = 5;
            // 
            // checkBox_habilitarFechas
            // 
            this.checkBox_habilitarFechas.AutoSize = true;
            this.checkBox_habilitarFechas.Location = new System.Drawing.Point(320, 40);
            this.checkBox_habilitarFechas.Name = "checkBox_habilitarFechas";
            this.checkBox_habilitarFechas.Size = new System.Drawing.Size(70, 17);
            this.checkBox_habilitarFechas.TabIndex = 6;
            this.checkBox_habilitarFechas.Text = "Fecha Registro entre";
            this.checkBox_habilitarFechas.UseVisualStyleBackColor = true;
            this.checkBox_habilitarFechas.CheckedChanged += new System.EventHandler(this.checkBox_habilitarFechas_CheckedChanged);
            // 
            // dateTimePicker_desde
            // 
            this.dateTimePicker_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_desde.Location = new System.Drawing.Point(474, 38);
            this.dateTimePicker_desde.Enabled = false;
            this.dateTimePicker_desde.Name = "dateTimePicker_desde";
            this.dateTimePicker_desde.Size = new System.Drawing.Size(95, 20);
            this.dateTimePicker_desde.TabIndex = 7;
            // 
            // dateTimePicker_hasta
            // 
            this.dateTimePicker_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_hasta.Location = new System.Drawing.Point(575, 38);
            this.dateTimePicker_hasta.Enabled = false;
            this.dateTimePicker_hasta.Name = "dateTimePicker_hasta";
            this.dateTimePicker_hasta.Size = new System.Drawing.Size(95, 20);
            this.dateTimePicker_hasta.TabIndex = 8;
            // 
            // button_buscarAvanzado
            // 
            this.button_buscarAvanzado.Image = global::SyviNor.Properties.Resources.find;
            this.button_buscarAvanzado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_buscarAvanzado.Location = new System.Drawing.Point(680, 36);
            this.button_buscarAvanzado.Name = "button_buscarAvanzado";
            this.button_buscarAvanzado.Size = new System.Drawing.Size(80, 23);
            this.button_buscarAvanzado.TabIndex = 9;
            this.button_buscarAvanzado.Text = "Buscar";
            this.button_buscarAvanzado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_buscarAvanzado.UseVisualStyleBackColor = true;
            this.button_buscarAvanzado.Click += new System.EventHandler(this.button_buscarAvanzado_Click);
            // 
            // dataGridView_registro
            // 
            this.dataGridView_registro.AllowUserToAddRows = false;
            this.dataGridView_registro.AllowUserToDeleteRows = false;
            this.dataGridView_registro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_registro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_registro.Location = new System.Drawing.Point(12, 113);
            this.dataGridView_registro.Name = "dataGridView_registro";
            this.dataGridView_registro.ReadOnly = true;
            this.dataGridView_registro.RowHeadersWidth = 15;
            this.dataGridView_registro.Size = new System.Drawing.Size(776, 405);
            this.dataGridView_registro.TabIndex = 1;
            // 
            // button_cerrar
            // 
            this.button_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(708, 527);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(80, 23);
            this.button_cerrar.TabIndex = 2;
            this.button_cerrar.Text = "Cerrar";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Registro
            // 
            this.AcceptButton = this.button_buscarRapido;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(800, 562);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.dataGridView_registro);
            this.Controls.Add(this.tabControl1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "G_Registro";
            this.Text = "Registro de Actividades";
            this.Shown += new System.EventHandler(this.G_Registro_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_registro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_buscarRapido;
        private System.Windows.Forms.Button button_buscarRapido;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox comboBox_buscar1;
        private System.Windows.Forms.TextBox textBox_buscar1;
        private System.Windows.Forms.ComboBox comboBox_buscar2;
        private System.Windows.Forms.TextBox textBox_buscar2;
        private System.Windows.Forms.ComboBox comboBox_buscar3;
        private System.Windows.Forms.TextBox textBox_buscar3;
        private System.Windows.Forms.CheckBox checkBox_habilitarFechas;
        private System.Windows.Forms.DateTimePicker dateTimePicker_desde;
        private System.Windows.Forms.DateTimePicker dateTimePicker_hasta;
        private System.Windows.Forms.Button button_buscarAvanzado;
        private System.Windows.Forms.DataGridView dataGridView_registro;
        private System.Windows.Forms.Button button_cerrar;
    }
}
