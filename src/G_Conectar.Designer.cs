namespace SyviNor
{
    partial class G_Conectar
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
            this.textBox_usuario = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_contrasena = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_servidor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_baseDatos = new System.Windows.Forms.TextBox();
            this.button_conectar = new System.Windows.Forms.Button();
            this.button_cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Usuario:";
            // 
            // textBox_usuario
            // 
            this.textBox_usuario.Location = new System.Drawing.Point(100, 15);
            this.textBox_usuario.MaxLength = 30;
            this.textBox_usuario.Name = "textBox_usuario";
            this.textBox_usuario.Size = new System.Drawing.Size(170, 20);
            this.textBox_usuario.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Contraseña:";
            // 
            // textBox_contrasena
            // 
            this.textBox_contrasena.Location = new System.Drawing.Point(100, 43);
            this.textBox_contrasena.MaxLength = 30;
            this.textBox_contrasena.Name = "textBox_contrasena";
            this.textBox_contrasena.Size = new System.Drawing.Size(170, 20);
            this.textBox_contrasena.TabIndex = 3;
            this.textBox_contrasena.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Servidor:";
            // 
            // textBox_servidor
            // 
            this.textBox_servidor.Location = new System.Drawing.Point(100, 71);
            this.textBox_servidor.MaxLength = 30;
            this.textBox_servidor.Name = "textBox_servidor";
            this.textBox_servidor.Size = new System.Drawing.Size(170, 20);
            this.textBox_servidor.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Base de Datos:";
            // 
            // textBox_baseDatos
            // 
            this.textBox_baseDatos.Location = new System.Drawing.Point(100, 99);
            this.textBox_baseDatos.MaxLength = 30;
            this.textBox_baseDatos.Name = "textBox_baseDatos";
            this.textBox_baseDatos.Size = new System.Drawing.Size(170, 20);
            this.textBox_baseDatos.TabIndex = 7;
            // 
            // button_conectar
            // 
            this.button_conectar.Image = global::SyviNor.Properties.Resources.connect;
            this.button_conectar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_conectar.Location = new System.Drawing.Point(100, 130);
            this.button_conectar.Name = "button_conectar";
            this.button_conectar.Size = new System.Drawing.Size(80, 23);
            this.button_conectar.TabIndex = 8;
            this.button_conectar.Text = "Conectar";
            this.button_conectar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_conectar.UseVisualStyleBackColor = true;
            this.button_conectar.Click += new System.EventHandler(this.button_conectar_Click);
            // 
            // button_cancelar
            // 
            this.button_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancelar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancelar.Location = new System.Drawing.Point(190, 130);
            this.button_cancelar.Name = "button_cancelar";
            this.button_cancelar.Size = new System.Drawing.Size(80, 23);
            this.button_cancelar.TabIndex = 9;
            this.button_cancelar.Text = "Cancelar";
            this.button_cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancelar.UseVisualStyleBackColor = true;
            this.button_cancelar.Click += new System.EventHandler(this.button_cancelar_Click);
            // 
            // G_Conectar
            // 
            this.AcceptButton = this.button_conectar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancelar;
            this.ClientSize = new System.Drawing.Size(284, 165);
            this.Controls.Add(this.button_cancelar);
            this.Controls.Add(this.button_conectar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_usuario);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_contrasena);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_servidor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_baseDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Conectar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conectar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_usuario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_contrasena;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_servidor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_baseDatos;
        private System.Windows.Forms.Button button_conectar;
        private System.Windows.Forms.Button button_cancelar;
    }
}
