namespace SyviNor
{
    partial class G_ImprimeDevolucion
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_comuna = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.textBox_rut = new System.Windows.Forms.TextBox();
            this.textBox_razonSocial = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_imprimir);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox_comuna);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_direccion);
            this.groupBox1.Controls.Add(this.textBox_rut);
            this.groupBox1.Controls.Add(this.textBox_razonSocial);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button_imprimir
            // 
            this.button_imprimir.Image = global::SyviNor.Properties.Resources.printer;
            this.button_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_imprimir.Location = new System.Drawing.Point(360, 120);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 9;
            this.button_imprimir.Text = "Imprimir  ";
            this.button_imprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Comuna:";
            // 
            // comboBox_comuna
            // 
            this.comboBox_comuna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comuna.FormattingEnabled = true;
            this.comboBox_comuna.Location = new System.Drawing.Point(125, 99);
            this.comboBox_comuna.Name = "comboBox_comuna";
            this.comboBox_comuna.Size = new System.Drawing.Size(121, 21);
            this.comboBox_comuna.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Dirección:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Rut:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Razón Social:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(125, 73);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(211, 20);
            this.textBox_direccion.TabIndex = 2;
            this.textBox_direccion.Text = "Avenida Ejemplo 123";
            // 
            // textBox_rut
            // 
            this.textBox_rut.Location = new System.Drawing.Point(125, 46);
            this.textBox_rut.Name = "textBox_rut";
            this.textBox_rut.ReadOnly = true;
            this.textBox_rut.Size = new System.Drawing.Size(100, 20);
            this.textBox_rut.TabIndex = 1;
            this.textBox_rut.Text = "11.111.111-1";
            // 
            // textBox_razonSocial
            // 
            this.textBox_razonSocial.Location = new System.Drawing.Point(125, 19);
            this.textBox_razonSocial.Name = "textBox_razonSocial";
            this.textBox_razonSocial.ReadOnly = true;
            this.textBox_razonSocial.Size = new System.Drawing.Size(211, 20);
            this.textBox_razonSocial.TabIndex = 0;
            this.textBox_razonSocial.Text = "Empresa Ejemplo S.A.";
            // 
            // G_ImprimeDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(465, 177);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_ImprimeDevolucion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprime Devolución";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.TextBox textBox_rut;
        private System.Windows.Forms.TextBox textBox_razonSocial;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_comuna;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
