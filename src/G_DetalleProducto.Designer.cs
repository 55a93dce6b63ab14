namespace SyviNor
{
    partial class G_DetalleProducto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_productoTerminado = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_impuestoAdicional = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_precioListaRacion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox_descripcion = new System.Windows.Forms.RichTextBox();
            this.groupBox_productoFormato = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_precioLista = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_vigenteFormato = new System.Windows.Forms.CheckBox();
            this.textBox_pesoVolumetrico = new System.Windows.Forms.TextBox();
            this.comboBox_unidadMedida = new System.Windows.Forms.ComboBox();
            this.textBox_tamano = new System.Windows.Forms.TextBox();
            this.richTextBox_formato = new System.Windows.Forms.RichTextBox();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.textBox_pesoBruto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox_productoTerminado.SuspendLayout();
            this.groupBox_productoFormato.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_productoTerminado
            // 
            this.groupBox_productoTerminado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_productoTerminado.Controls.Add(this.label13);
            this.groupBox_productoTerminado.Controls.Add(this.label12);
            this.groupBox_productoTerminado.Controls.Add(this.textBox_impuestoAdicional);
            this.groupBox_productoTerminado.Controls.Add(this.label11);
            this.groupBox_productoTerminado.Controls.Add(this.textBox_precioListaRacion);
            this.groupBox_productoTerminado.Controls.Add(this.label2);
            this.groupBox_productoTerminado.Controls.Add(this.checkBox_vigente);
            this.groupBox_productoTerminado.Controls.Add(this.label1);
            this.groupBox_productoTerminado.Controls.Add(this.richTextBox_descripcion);
            this.groupBox_productoTerminado.Location = new System.Drawing.Point(12, 12);
            this.groupBox_productoTerminado.Name = "groupBox_productoTerminado";
            this.groupBox_productoTerminado.Size = new System.Drawing.Size(668, 101);
            this.groupBox_productoTerminado.TabIndex = 0;
            this.groupBox_productoTerminado.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(613, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "%";
            //
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(411, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Impuesto Adicional:";
            // 
            // textBox_impuestoAdicional
            // 
            this.textBox_impuestoAdicional.Location = new System.Drawing.Point(532, 45);
            this.textBox_impuestoAdicional.Name = "textBox_impuestoAdicional";
            this.textBox_impuestoAdicional.ReadOnly = true;
            this.textBox_impuestoAdicional.Size = new System.Drawing.Size(75, 20);
            this.textBox_impuestoAdicional.TabIndex = 22;
            this.textBox_impuestoAdicional.Text = "0,00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(411, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Precio Lista Ración:";
            // 
            // textBox_precioListaRacion
            // 
            this.textBox_precioListaRacion.Location = new System.Drawing.Point(532, 19);
            this.textBox_precioListaRacion.Name = "textBox_precioListaRacion";
            this.textBox_precioListaRacion.ReadOnly = true;
            this.textBox_precioListaRacion.Size = new System.Drawing.Size(100, 20);
            this.textBox_precioListaRacion.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(411, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Vigente:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Checked = true;
            this.checkBox_vigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigente.Enabled = false;
            this.checkBox_vigente.Location = new System.Drawing.Point(532, 71);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 24;
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Descripción:";
            // 
            // richTextBox_descripcion
            // 
            this.richTextBox_descripcion.Location = new System.Drawing.Point(79, 19);
            this.richTextBox_descripcion.Name = "richTextBox_descripcion";
            this.richTextBox_descripcion.ReadOnly = true;
            this.richTextBox_descripcion.Size = new System.Drawing.Size(283, 66);
            this.richTextBox_descripcion.TabIndex = 18;
            this.richTextBox_descripcion.Text = "";
            // 
            // groupBox_productoFormato
            // 
            this.groupBox_productoFormato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_productoFormato.Controls.Add(this.label9);
            this.groupBox_productoFormato.Controls.Add(this.textBox_pesoBruto);
            this.groupBox_productoFormato.Controls.Add(this.label8);
            this.groupBox_productoFormato.Controls.Add(this.textBox_precioLista);
            this.groupBox_productoFormato.Controls.Add(this.label5);
            this.groupBox_productoFormato.Controls.Add(this.label4);
            this.groupBox_productoFormato.Controls.Add(this.label3);
            this.groupBox_productoFormato.Controls.Add(this.label6);
            this.groupBox_productoFormato.Controls.Add(this.label7);
            this.groupBox_productoFormato.Controls.Add(this.checkBox_vigenteFormato);
            this.groupBox_productoFormato.Controls.Add(this.textBox_pesoVolumetrico);
            this.groupBox_productoFormato.Controls.Add(this.comboBox_unidadMedida);
            this.groupBox_productoFormato.Controls.Add(this.textBox_tamano);
            this.groupBox_productoFormato.Controls.Add(this.richTextBox_formato);
            this.groupBox_productoFormato.Location = new System.Drawing.Point(12, 119);
            this.groupBox_productoFormato.Name = "groupBox_productoFormato";
            this.groupBox_productoFormato.Size = new System.Drawing.Size(668, 159);
            this.groupBox_productoFormato.TabIndex = 1;
            this.groupBox_productoFormato.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(411, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Precio Lista:";
            // 
            // textBox_precioLista
            // 
            this.textBox_precioLista.Location = new System.Drawing.Point(532, 72);
            this.textBox_precioLista.Name = "textBox_precioLista";
            this.textBox_precioLista.ReadOnly = true;
            this.textBox_precioLista.Size = new System.Drawing.Size(100, 20);
            this.textBox_precioLista.TabIndex = 30;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(411, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "Vigente:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(411, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "*Peso Volumétrico:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Unidad de Medida:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Tamaño:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 26);
            this.label7.TabIndex = 33;
            this.label7.Text = "Descripción\r\nFormato";
            // 
            // checkBox_vigenteFormato
            // 
            this.checkBox_vigenteFormato.AutoSize = true;
            this.checkBox_vigenteFormato.Checked = true;
            this.checkBox_vigenteFormato.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigenteFormato.Enabled = false;
            this.checkBox_vigenteFormato.Location = new System.Drawing.Point(532, 98);
            this.checkBox_vigenteFormato.Name = "checkBox_vigenteFormato";
            this.checkBox_vigenteFormato.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigenteFormato.TabIndex = 32;
            this.checkBox_vigenteFormato.UseVisualStyleBackColor = true;
            // 
            // textBox_pesoVolumetrico
            // 
            this.textBox_pesoVolumetrico.Location = new System.Drawing.Point(532, 19);
            this.textBox_pesoVolumetrico.Name = "textBox_pesoVolumetrico";
            this.textBox_pesoVolumetrico.ReadOnly = true;
            this.textBox_pesoVolumetrico.Size = new System.Drawing.Size(100, 20);
            this.textBox_pesoVolumetrico.TabIndex = 29;
            // 
            // comboBox_unidadMedida
            // 
            this.comboBox_unidadMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_unidadMedida.Enabled = false;
            this.comboBox_unidadMedida.FormattingEnabled = true;
            this.comboBox_unidadMedida.Items.AddRange(new object[] {
            "Gr",
            "Kg",
            "Lt",
            "Cc"});
            this.comboBox_unidadMedida.Location = new System.Drawing.Point(112, 118);
            this.comboBox_unidadMedida.Name = "comboBox_unidadMedida";
            this.comboBox_unidadMedida.Size = new System.Drawing.Size(121, 21);
            this.comboBox_unidadMedida.TabIndex = 28;
            // 
            // textBox_tamano
            // 
            this.textBox_tamano.Location = new System.Drawing.Point(112, 92);
            this.textBox_tamano.Name = "textBox_tamano";
            this.textBox_tamano.ReadOnly = true;
            this.textBox_tamano.Size = new System.Drawing.Size(100, 20);
            this.textBox_tamano.TabIndex = 27;
            // 
            // richTextBox_formato
            // 
            this.richTextBox_formato.Location = new System.Drawing.Point(112, 19);
            this.richTextBox_formato.Name = "richTextBox_formato";
            this.richTextBox_formato.ReadOnly = true;
            this.richTextBox_formato.Size = new System.Drawing.Size(250, 67);
            this.richTextBox_formato.TabIndex = 26;
            this.richTextBox_formato.Text = "";
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(605, 284);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // textBox_pesoBruto
            // 
            this.textBox_pesoBruto.Location = new System.Drawing.Point(532, 45);
            this.textBox_pesoBruto.Name = "textBox_pesoBruto";
            this.textBox_pesoBruto.ReadOnly = true;
            this.textBox_pesoBruto.Size = new System.Drawing.Size(100, 20);
            this.textBox_pesoBruto.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(411, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "Peso Bruto:";
            // 
            // G_DetalleProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(692, 319);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.groupBox_productoFormato);
            this.Controls.Add(this.groupBox_productoTerminado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_DetalleProducto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productos";
            this.groupBox_productoTerminado.ResumeLayout(false);
            this.groupBox_productoTerminado.PerformLayout();
            this.groupBox_productoFormato.ResumeLayout(false);
            this.groupBox_productoFormato.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_productoTerminado;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_impuestoAdicional;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_precioListaRacion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox_descripcion;
        private System.Windows.Forms.GroupBox groupBox_productoFormato;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_precioLista;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_vigenteFormato;
        private System.Windows.Forms.TextBox textBox_pesoVolumetrico;
        private System.Windows.Forms.ComboBox comboBox_unidadMedida;
        private System.Windows.Forms.TextBox textBox_tamano;
        private System.Windows.Forms.RichTextBox richTextBox_formato;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_pesoBruto;

    }
}
