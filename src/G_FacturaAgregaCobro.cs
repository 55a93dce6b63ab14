/*
 * A small dialog collects a description, a quantity and a net unit price for an extra charge and
 * hands them to the invoice form that opened it. The accept handler copies the three text values
 * into a new Obj_Factura and passes it to G_FacturaGuia.setDetalle before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Obj_SyviNor;

namespace SyviNor
{
    public class G_FacturaAgregaCobro : Form
    {
        /// <summary>
        /// The owner form is stored as object and must be a G_FacturaGuia, or accepting fails.
        /// </summary>
        private object facturas;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label3;
        private Label label2;
        private TextBox textBox_precioUnitario;
        private TextBox textBox_cantidad;
        private RichTextBox richTextBox_descripcion;
        private Label label1;
        private Panel panel1;
        private Button button_cerrar;
        private Button button_aceptar;

        public G_FacturaAgregaCobro(object facturas)
        {
            InitializeComponent();
            this.facturas = facturas;
        }

        /// <summary>
        /// If the cast, a property setter or setDetalle throws, the exception is swallowed and
        /// Close is skipped. The dialog then stays open with the input still in it.
        /// </summary>
        private void button_aceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Factura fac = new Obj_Factura();
                G_FacturaGuia facturasGuia = (G_FacturaGuia)facturas;
                fac.Descripcion = richTextBox_descripcion.Text;
                fac.Cantidad = textBox_cantidad.Text;
                fac.PrecioUnitarioNeto = textBox_precioUnitario.Text;
                facturasGuia.setDetalle(fac);
                Close();
            }
            catch
            {
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox_descripcion = new System.Windows.Forms.RichTextBox();
            this.textBox_cantidad = new System.Windows.Forms.TextBox();
            this.textBox_precioUnitario = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_aceptar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_precioUnitario);
            this.groupBox1.Controls.Add(this.textBox_cantidad);
            this.groupBox1.Controls.Add(this.richTextBox_descripcion);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 134);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Descripción:";
            // 
            // richTextBox_descripcion
            // 
            this.richTextBox_descripcion.Location = new System.Drawing.Point(117, 19);
            this.richTextBox_descripcion.MaxLength = 100;
            this.richTextBox_descripcion.Name = "richTextBox_descripcion";
            this.richTextBox_descripcion.Size = new System.Drawing.Size(153, 47);
            this.richTextBox_descripcion.TabIndex = 1;
            this.richTextBox_descripcion.Text = "";
            // 
            // textBox_cantidad
            // 
            this.textBox_cantidad.Location = new System.Drawing.Point(117, 73);
            this.textBox_cantidad.Name = "textBox_cantidad";
            this.textBox_cantidad.Size = new System.Drawing.Size(100, 20);
            this.textBox_cantidad.TabIndex = 2;
            // 
            // textBox_precioUnitario
            // 
            this.textBox_precioUnitario.Location = new System.Drawing.Point(117, 100);
            this.textBox_precioUnitario.Name = "textBox_precioUnitario";
            this.textBox_precioUnitario.Size = new System.Drawing.Size(100, 20);
            this.textBox_precioUnitario.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Cantidad:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Precio Unitario Neto:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Controls.Add(this.button_aceptar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(329, 29);
            this.panel1.TabIndex = 1;
            // 
            // button_aceptar
            // 
            this.button_aceptar.Image = global::SyviNor.Properties.Resources.accept;
            this.button_aceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_aceptar.Location = new System.Drawing.Point(161, 3);
            this.button_aceptar.Name = "button_aceptar";
            this.button_aceptar.Size = new System.Drawing.Size(75, 23);
            this.button_aceptar.TabIndex = 0;
            this.button_aceptar.Text = "Aceptar  ";
            this.button_aceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_aceptar.UseVisualStyleBackColor = true;
            this.button_aceptar.Click += new System.EventHandler(this.button_aceptar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(242, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 1;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_FacturaAgregaCobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(329, 184);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_FacturaAgregaCobro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar Otros Cobros";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
