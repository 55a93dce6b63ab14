namespace SyviNor
{
    partial class G_Producto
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G_Producto));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_impuestoAdicional = new System.Windows.Forms.TextBox();
            this.button_calculadora1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_precioListaRacion = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button_filtrar = new System.Windows.Forms.Button();
            this.textBox_filtroValor = new System.Windows.Forms.TextBox();
            this.button_modificarPterminado = new System.Windows.Forms.Button();
            this.button_nuevoPterminado = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox_descripcion = new System.Windows.Forms.RichTextBox();
            this.dataGridView_productoTerminado = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_pesoBruto = new System.Windows.Forms.TextBox();
            this.button_calculadora2 = new System.Windows.Forms.Button();
            this.textBox_productoTerminado = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_precioLista = new System.Windows.Forms.TextBox();
            this.button_modificarPformato = new System.Windows.Forms.Button();
            this.button_nuevoPformato = new System.Windows.Forms.Button();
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
            this.dataGridView_productoFormato = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productoTerminado)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productoFormato)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(666, 380);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.textBox_impuestoAdicional);
            this.tabPage1.Controls.Add(this.button_calculadora1);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.textBox_precioListaRacion);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.button_filtrar);
            this.tabPage1.Controls.Add(this.textBox_filtroValor);
            this.tabPage1.Controls.Add(this.button_modificarPterminado);
            this.tabPage1.Controls.Add(this.button_nuevoPterminado);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.checkBox_vigente);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.richTextBox_descripcion);
            this.tabPage1.Controls.Add(this.dataGridView_productoTerminado);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 354);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Producto Terminado";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(577, 201);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(375, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Impuesto Adicional:";
            // 
            // textBox_impuestoAdicional
            // 
            this.textBox_impuestoAdicional.Location = new System.Drawing.Point(496, 198);
            this.textBox_impuestoAdicional.Name = "textBox_impuestoAdicional";
            this.textBox_impuestoAdicional.Size = new System.Drawing.Size(75, 20);
            this.textBox_impuestoAdicional.TabIndex = 6;
            this.textBox_impuestoAdicional.Text = "0,00";
            // 
            // button_calculadora1
            // 
            this.button_calculadora1.Image = global::SyviNor.Properties.Resources.calculator;
            this.button_calculadora1.Location = new System.Drawing.Point(192, 252);
            this.button_calculadora1.Name = "button_calculadora1";
            this.button_calculadora1.Size = new System.Drawing.Size(27, 23);
            this.button_calculadora1.TabIndex = 5;
            this.button_calculadora1.UseVisualStyleBackColor = true;
            this.button_calculadora1.Click += new System.EventHandler(this.button_calculadora1_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 257);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 26);
            this.label11.TabIndex = 14;
            this.label11.Text = "*Precio Lista:\r\nRación";
            // 
            // textBox_precioListaRacion
            // 
            this.textBox_precioListaRacion.Location = new System.Drawing.Point(86, 254);
            this.textBox_precioListaRacion.Name = "textBox_precioListaRacion";
            this.textBox_precioListaRacion.Size = new System.Drawing.Size(100, 20);
            this.textBox_precioListaRacion.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBox_precioListaRacion, "Valor Opcional, en caso contrario se permite \r\nhasta 8 enteros con 2 decimales. Este valor se\r\nusa para hacer cotizaciones y representa el valor\r\ncorrespondiente a una ración del producto.");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Producto:";
            // 
            // button_filtrar
            // 
            this.button_filtrar.Image = global::SyviNor.Properties.Resources.find;
            this.button_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtrar.Location = new System.Drawing.Point(294, 6);
            this.button_filtrar.Name = "button_filtrar";
            this.button_filtrar.Size = new System.Drawing.Size(75, 23);
            this.button_filtrar.TabIndex = 1;
            this.button_filtrar.Text = "Filtrar    ";
            this.button_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtrar.UseVisualStyleBackColor = true;
            this.button_filtrar.Click += new System.EventHandler(this.button_filtrar_Click);
            // 
            // textBox_filtroValor
            // 
            this.textBox_filtroValor.Location = new System.Drawing.Point(86, 9);
            this.textBox_filtroValor.Name = "textBox_filtroValor";
            this.textBox_filtroValor.Size = new System.Drawing.Size(202, 20);
            this.textBox_filtroValor.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_filtroValor, resources.GetString("textBox_filtroValor.ToolTip"));
            // 
            // button_modificarPterminado
            // 
            this.button_modificarPterminado.Image = global::SyviNor.Properties.Resources.page_white_edit;
            this.button_modificarPterminado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_modificarPterminado.Location = new System.Drawing.Point(577, 325);
            this.button_modificarPterminado.Name = "button_modificarPterminado";
            this.button_modificarPterminado.Size = new System.Drawing.Size(75, 23);
            this.button_modificarPterminado.TabIndex = 9;
            this.button_modificarPterminado.Text = "Modificar ";
            this.button_modificarPterminado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_modificarPterminado.UseVisualStyleBackColor = true;
            this.button_modificarPterminado.Click += new System.EventHandler(this.button_modificarPterminado_Click);
            // 
            // button_nuevoPterminado
            // 
            this.button_nuevoPterminado.Image = global::SyviNor.Properties.Resources.page;
            this.button_nuevoPterminado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevoPterminado.Location = new System.Drawing.Point(496, 325);
            this.button_nuevoPterminado.Name = "button_nuevoPterminado";
            this.button_nuevoPterminado.Size = new System.Drawing.Size(75, 23);
            this.button_nuevoPterminado.TabIndex = 8;
            this.button_nuevoPterminado.Text = "Nuevo  ";
            this.button_nuevoPterminado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevoPterminado.UseVisualStyleBackColor = true;
            this.button_nuevoPterminado.Click += new System.EventHandler(this.button_nuevoPterminado_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(375, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Vigente:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Checked = true;
            this.checkBox_vigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigente.Location = new System.Drawing.Point(496, 224);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 7;
            this.toolTip1.SetToolTip(this.checkBox_vigente, "Un producto no vigente (ticket desmarcado) no podrá contener \r\n\"Productos Formatos\" lo que a su vez produce que los productos\r\nformatos no se puedan vender.");
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Descripción:";
            // 
            // richTextBox_descripcion
            // 
            this.richTextBox_descripcion.Location = new System.Drawing.Point(86, 198);
            this.richTextBox_descripcion.Name = "richTextBox_descripcion";
            this.richTextBox_descripcion.Size = new System.Drawing.Size(283, 50);
            this.richTextBox_descripcion.TabIndex = 3;
            this.richTextBox_descripcion.Text = "";
            this.toolTip1.SetToolTip(this.richTextBox_descripcion, "Valor alfanumérico de hasta 50 carácteres.");
            // 
            // dataGridView_productoTerminado
            // 
            this.dataGridView_productoTerminado.AllowUserToAddRows = false;
            this.dataGridView_productoTerminado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_productoTerminado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_productoTerminado.Location = new System.Drawing.Point(6, 35);
            this.dataGridView_productoTerminado.Name = "dataGridView_productoTerminado";
            this.dataGridView_productoTerminado.ReadOnly = true;
            this.dataGridView_productoTerminado.RowHeadersWidth = 15;
            this.dataGridView_productoTerminado.Size = new System.Drawing.Size(646, 150);
            this.dataGridView_productoTerminado.StandardTab = true;
            this.dataGridView_productoTerminado.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dataGridView_productoTerminado, resources.GetString("dataGridView_productoTerminado.ToolTip"));
            this.dataGridView_productoTerminado.Click += new System.EventHandler(this.dataGridView_productoTerminado_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.textBox_pesoBruto);
            this.tabPage2.Controls.Add(this.button_calculadora2);
            this.tabPage2.Controls.Add(this.textBox_productoTerminado);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.textBox_precioLista);
            this.tabPage2.Controls.Add(this.button_modificarPformato);
            this.tabPage2.Controls.Add(this.button_nuevoPformato);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.checkBox_vigenteFormato);
            this.tabPage2.Controls.Add(this.textBox_pesoVolumetrico);
            this.tabPage2.Controls.Add(this.comboBox_unidadMedida);
            this.tabPage2.Controls.Add(this.textBox_tamano);
            this.tabPage2.Controls.Add(this.richTextBox_formato);
            this.tabPage2.Controls.Add(this.dataGridView_productoFormato);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(658, 354);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Producto Formato";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 335);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 32;
            this.label17.Text = "*Opcional";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(462, 252);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(22, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "KG";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(253, 252);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Peso Bruto:";
            // 
            // textBox_pesoBruto
            // 
            this.textBox_pesoBruto.Location = new System.Drawing.Point(356, 249);
            this.textBox_pesoBruto.Name = "textBox_pesoBruto";
            this.textBox_pesoBruto.Size = new System.Drawing.Size(100, 20);
            this.textBox_pesoBruto.TabIndex = 8;
            this.toolTip1.SetToolTip(this.textBox_pesoBruto, "Valor numérico de hasta 8 enteros y 2 decimales.  \r\nRepresenta el peso del producto independientemente \r\nde su forma, tamaño, viscosidad, etc.\r\nEste valor se usará para totalizar los Kg por guía.");
            // 
            // button_calculadora2
            // 
            this.button_calculadora2.Image = global::SyviNor.Properties.Resources.calculator;
            this.button_calculadora2.Location = new System.Drawing.Point(462, 223);
            this.button_calculadora2.Name = "button_calculadora2";
            this.button_calculadora2.Size = new System.Drawing.Size(27, 23);
            this.button_calculadora2.TabIndex = 7;
            this.button_calculadora2.UseVisualStyleBackColor = true;
            this.button_calculadora2.Click += new System.EventHandler(this.button_calculadora2_Click);
            // 
            // textBox_productoTerminado
            // 
            this.textBox_productoTerminado.Location = new System.Drawing.Point(118, 15);
            this.textBox_productoTerminado.Name = "textBox_productoTerminado";
            this.textBox_productoTerminado.ReadOnly = true;
            this.textBox_productoTerminado.Size = new System.Drawing.Size(534, 20);
            this.textBox_productoTerminado.TabIndex = 0;
            this.textBox_productoTerminado.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Producto Terminado:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(253, 226);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Precio Lista:";
            // 
            // textBox_precioLista
            // 
            this.textBox_precioLista.Location = new System.Drawing.Point(356, 223);
            this.textBox_precioLista.Name = "textBox_precioLista";
            this.textBox_precioLista.Size = new System.Drawing.Size(100, 20);
            this.textBox_precioLista.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox_precioLista, "Numérico de 8 enteros y 2 decimales.\r\nEste es el precio base de la venta: \r\nPrecio de venta = [Precio Lista] x [Factor Precio]\r\nEl factor precio es un valor definido para cada cliente.");
            // 
            // button_modificarPformato
            // 
            this.button_modificarPformato.Image = global::SyviNor.Properties.Resources.page_white_edit;
            this.button_modificarPformato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_modificarPformato.Location = new System.Drawing.Point(577, 325);
            this.button_modificarPformato.Name = "button_modificarPformato";
            this.button_modificarPformato.Size = new System.Drawing.Size(75, 23);
            this.button_modificarPformato.TabIndex = 12;
            this.button_modificarPformato.Text = "Modificar";
            this.button_modificarPformato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_modificarPformato.UseVisualStyleBackColor = true;
            this.button_modificarPformato.Click += new System.EventHandler(this.button_modificarPformato_Click);
            // 
            // button_nuevoPformato
            // 
            this.button_nuevoPformato.Image = global::SyviNor.Properties.Resources.page;
            this.button_nuevoPformato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_nuevoPformato.Location = new System.Drawing.Point(496, 325);
            this.button_nuevoPformato.Name = "button_nuevoPformato";
            this.button_nuevoPformato.Size = new System.Drawing.Size(75, 23);
            this.button_nuevoPformato.TabIndex = 11;
            this.button_nuevoPformato.Text = "Nuevo   ";
            this.button_nuevoPformato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_nuevoPformato.UseVisualStyleBackColor = true;
            this.button_nuevoPformato.Click += new System.EventHandler(this.button_nuevoPformato_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Vigente:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "*Peso Volumétrico:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 299);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Unidad de Medida:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tamaño:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 26);
            this.label7.TabIndex = 17;
            this.label7.Text = "Descripción\r\nFormato";
            // 
            // checkBox_vigenteFormato
            // 
            this.checkBox_vigenteFormato.AutoSize = true;
            this.checkBox_vigenteFormato.Checked = true;
            this.checkBox_vigenteFormato.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigenteFormato.Location = new System.Drawing.Point(356, 275);
            this.checkBox_vigenteFormato.Name = "checkBox_vigenteFormato";
            this.checkBox_vigenteFormato.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigenteFormato.TabIndex = 10;
            this.toolTip1.SetToolTip(this.checkBox_vigenteFormato, "Un producto formato no vigente (ticket desmarcado)  no se puede vender.");
            this.checkBox_vigenteFormato.UseVisualStyleBackColor = true;
            // 
            // textBox_pesoVolumetrico
            // 
            this.textBox_pesoVolumetrico.Location = new System.Drawing.Point(356, 197);
            this.textBox_pesoVolumetrico.Name = "textBox_pesoVolumetrico";
            this.textBox_pesoVolumetrico.Size = new System.Drawing.Size(100, 20);
            this.textBox_pesoVolumetrico.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBox_pesoVolumetrico, "Valor Opcional, de lo contrario numérico de hasta 5 enteros con 1 decimal.\r\nEs un valor que se usa para dimensionar el transporte del producto.");
            // 
            // comboBox_unidadMedida
            // 
            this.comboBox_unidadMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_unidadMedida.FormattingEnabled = true;
            this.comboBox_unidadMedida.Items.AddRange(new object[] {
            "Gr",
            "Kg",
            "Lt",
            "Cc"});
            this.comboBox_unidadMedida.Location = new System.Drawing.Point(109, 296);
            this.comboBox_unidadMedida.Name = "comboBox_unidadMedida";
            this.comboBox_unidadMedida.Size = new System.Drawing.Size(121, 21);
            this.comboBox_unidadMedida.TabIndex = 4;
            this.toolTip1.SetToolTip(this.comboBox_unidadMedida, "Es la unidad de medida del tamaño.");
            this.comboBox_unidadMedida.SelectedIndexChanged += new System.EventHandler(this.comboBox_unidadMedida_SelectedIndexChanged);
            // 
            // textBox_tamano
            // 
            this.textBox_tamano.Location = new System.Drawing.Point(109, 270);
            this.textBox_tamano.Name = "textBox_tamano";
            this.textBox_tamano.Size = new System.Drawing.Size(100, 20);
            this.textBox_tamano.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_tamano, "Numérico de hasta 8 enteros y 2 decimales.\r\nRepresenta la medida del producto.");
            // 
            // richTextBox_formato
            // 
            this.richTextBox_formato.Location = new System.Drawing.Point(109, 197);
            this.richTextBox_formato.Name = "richTextBox_formato";
            this.richTextBox_formato.Size = new System.Drawing.Size(100, 67);
            this.richTextBox_formato.TabIndex = 2;
            this.richTextBox_formato.Text = "";
            this.toolTip1.SetToolTip(this.richTextBox_formato, "Valor alfanumérico de hasta 50 carácteres que representa \r\nel formato o forma de presentacion del producto.");
            // 
            // dataGridView_productoFormato
            // 
            this.dataGridView_productoFormato.AllowUserToAddRows = false;
            this.dataGridView_productoFormato.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_productoFormato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_productoFormato.Location = new System.Drawing.Point(6, 41);
            this.dataGridView_productoFormato.Name = "dataGridView_productoFormato";
            this.dataGridView_productoFormato.ReadOnly = true;
            this.dataGridView_productoFormato.RowHeadersWidth = 15;
            this.dataGridView_productoFormato.Size = new System.Drawing.Size(646, 150);
            this.dataGridView_productoFormato.StandardTab = true;
            this.dataGridView_productoFormato.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dataGridView_productoFormato, resources.GetString("dataGridView_productoFormato.ToolTip"));
            this.dataGridView_productoFormato.Click += new System.EventHandler(this.dataGridView_productoFormato_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 398);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 29);
            this.panel1.TabIndex = 1;
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::SyviNor.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(601, 3);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 0;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // G_Producto
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(688, 427);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Producto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productos Terminados y Formatos";
            this.Shown += new System.EventHandler(this.G_Producto_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productoTerminado)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productoFormato)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView_productoTerminado;
        private System.Windows.Forms.Button button_modificarPterminado;
        private System.Windows.Forms.Button button_nuevoPterminado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox_descripcion;
        private System.Windows.Forms.DataGridView dataGridView_productoFormato;
        private System.Windows.Forms.Button button_modificarPformato;
        private System.Windows.Forms.Button button_nuevoPformato;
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
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.TextBox textBox_filtroValor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_precioLista;
        private System.Windows.Forms.TextBox textBox_productoTerminado;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_precioListaRacion;
        private System.Windows.Forms.Button button_calculadora1;
        private System.Windows.Forms.Button button_calculadora2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_impuestoAdicional;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_pesoBruto;
        private System.Windows.Forms.Label label17;
    }
}
