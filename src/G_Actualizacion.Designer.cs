namespace SyviNor
{
    partial class G_Actualizacion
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
            this.progressBar_estado = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_downloadStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox_mensajes = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar_estado
            // 
            this.progressBar_estado.Location = new System.Drawing.Point(225, 80);
            this.progressBar_estado.Name = "progressBar_estado";
            this.progressBar_estado.Size = new System.Drawing.Size(249, 23);
            this.progressBar_estado.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyviNor.Properties.Resources.product_updates_image;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(189, 207);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label_downloadStatus
            // 
            this.label_downloadStatus.AutoSize = true;
            this.label_downloadStatus.Location = new System.Drawing.Point(222, 106);
            this.label_downloadStatus.Name = "label_downloadStatus";
            this.label_downloadStatus.Size = new System.Drawing.Size(0, 13);
            this.label_downloadStatus.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(218, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 38);
            this.label2.TabIndex = 3;
            this.label2.Text = "Actualizaciones";
            // 
            // richTextBox_mensajes
            // 
            this.richTextBox_mensajes.Location = new System.Drawing.Point(225, 123);
            this.richTextBox_mensajes.Name = "richTextBox_mensajes";
            this.richTextBox_mensajes.ReadOnly = true;
            this.richTextBox_mensajes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_mensajes.Size = new System.Drawing.Size(249, 96);
            this.richTextBox_mensajes.TabIndex = 4;
            this.richTextBox_mensajes.Text = "";
            // 
            // G_Actualizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(506, 249);
            this.Controls.Add(this.richTextBox_mensajes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_downloadStatus);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBar_estado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "G_Actualizacion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualización";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar_estado;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_downloadStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox richTextBox_mensajes;
    }
}
