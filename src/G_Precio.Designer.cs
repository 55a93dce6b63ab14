namespace SyviNor
{
    partial class G_Precio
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
            this.textBox_filtro = new System.Windows.Forms.TextBox();
            this.button_filtrar = new System.Windows.Forms.Button();
            this.dataGridView_precios = new System.Windows.Forms.DataGridView();
            this.DGVCodFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTamano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVUnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVPrecioNuevo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_guardarSeleccionado = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_precios)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtro:";
            // 
            // textBox_filtro
            // 
            this.textBox_filtro.Location = new System.Drawing.Point(60, 12);
            this.textBox_filtro.Name = "textBox_filtro";
            this.textBox_filtro.Size = new System.Drawing.Size(400, 20);
            this.textBox_filtro.TabIndex = 1;
            // 
            // button_filtrar
            // 
            this.button_filtrar.Image = global::SyviNor.Properties.Resources.find;
            this.button_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtrar.Location = new System.Drawing.Point(470, 10);
            this.button_filtrar.Name = "button_filtrar";
            this.button_filtrar.Size = new System.Drawing.Size(80, 23);
            this.button_filtrar.TabIndex = 2;
            this.button_filtrar.Text = "Filtrar";
            this.button_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtrar.UseVisualStyleBackColor = true;
            this.button_filtrar.Click += new System.EventHandler(this.button_filtrar_Click);
            // 
            // dataGridView_precios
            // 
            this.dataGridView_precios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVCodFormato,
            this.DGVProducto,
            this.DGVFormato,
            this.DGVTamano,
            this.DGVUnidadMedida,
            this.DGVPrecioLista,
            this.DGVPrecioNuevo});
            this.dataGridView_precios.AllowUserToAddRows = false;
            this.dataGridView_precios.AllowUserToDeleteRows = false;
            this.dataGridView_precios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_precios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_precios.Location = new System.Drawing.Point(12, 40);
            this.dataGridView_precios.Name = "dataGridView_precios";
            this.dataGridView_precios.RowHeadersWidth = 15;
            this.dataGridView_precios.Size = new System.Drawing.Size(760, 470);
            this.dataGridView_precios.TabIndex = 3;
            // 
            // DGVCodFormato
            // 
            this.DGVCodFormato.HeaderText = "Código Formato";
            this.DGVCodFormato.Name = "DGVCodFormato";
            this.DGVCodFormato.ReadOnly = true;
            // 
            // DGVProducto
            // 
            this.DGVProducto.HeaderText = "Producto";
            this.DGVProducto.Name = "DGVProducto";
            this.DGVProducto.ReadOnly = true;
            // 
            // DGVFormato
            // 
            this.DGVFormato.HeaderText = "Formato";
            this.DGVFormato.Name = "DGVFormato";
            this.DGVFormato.ReadOnly = true;
            // 
            // DGVTamano
            // 
            this.DGVTamano.HeaderText = "Tamaño";
            this.DGVTamano.Name = "DGVTamano";
            this.DGVTamano.ReadOnly = true;
            // 
            // DGVUnidadMedida
            // 
            this.DGVUnidadMedida.HeaderText = "Unidad Medida";
            this.DGVUnidadMedida.Name = "DGVUnidadMedida";
            this.DGVUnidadMedida.ReadOnly = true;
            // 
            // DGVPrecioLista
            // 
            this.DGVPrecioLista.HeaderText = "Precio Lista";
            this.DGVPrecioLista.Name = "DGVPrecioLista";
            this.DGVPrecioLista.ReadOnly = true;
            // 
            // DGVPrecioNuevo
            // 
            this.DGVPrecioNuevo.HeaderText = "Precio Nuevo";
            this.DGVPrecioNuevo.Name = "DGVPrecioNuevo";
            // 
            // button_guardar
            // 
            this.button_guardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_guardar.Image = global::SyviNor.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(12, 520);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(90, 23);
            this.button_guardar.TabIndex = 4;
            this.button_guardar.Text = "Guardar";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_guardarSeleccionado
            // 
            this.button_guardarSeleccionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_guardarSeleccionado.Image = global::SyviNor.Properties.Resources.money_dollar;
            this.button_guardarSeleccionado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardarSeleccionado.Location = new System.Drawing.Point(110, 520);
            this.button_guardarSeleccionado.Name = "button_guardarSeleccionado";
            this.button_guardarSeleccionado.Size = new System.Drawing.Size(150, 23);
            this.button_guardarSeleccionado.TabIndex = 5;
            this.button_guardarSeleccionado.Text = "Guardar Seleccionado";
            this.button_guardarSeleccionado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardarSeleccionado.UseVisualStyleBackColor = true;
            this.button_guardarSeleccionado.Click += new System.EventHandler(this.button_guardarSeleccionado_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(692, 520);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(80, 23);
            this.button_cerrar.TabIndex = 6;
            this.button_cerrar.Text = "Cerrar";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Precio
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.Controls.Add(this.button_cerrar);
            this.Controls.Add(this.button_guardarSeleccionado);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.dataGridView_precios);
            this.Controls.Add(this.button_filtrar);
            this.Controls.Add(this.textBox_filtro);
            this.Controls.Add(this.label1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "G_Precio";
            this.Text = "Precios";
            this.Shown += new System.EventHandler(this.G_Precio_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_precios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_filtro;
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.DataGridView dataGridView_precios;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVCodFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTamano;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVUnidadMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVPrecioNuevo;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_guardarSeleccionado;
        private System.Windows.Forms.Button button_cerrar;
    }
}
