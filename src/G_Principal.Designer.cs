namespace SyviNor
{
    partial class G_Principal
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G_Principal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conectarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desconectarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.búsquedasEInformaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centroDeBúsquedasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estadísticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registroDeActividadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirDetallesAnularVentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.nuevaDevoluciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarDevoluciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirDevoluciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nuevaCotizaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarCotizaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirCotizaciónDeVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirDetallesAnularNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaFacturaPorDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarFacturaPorDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturarCierreDeMesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detalleFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturasPendientesDeImpresiónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.detalleGuíaDeDespachoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preciosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.clientesYContactosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productosYFormatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarActualizacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.búsquedasEInformaciónToolStripMenuItem,
            this.ventasToolStripMenuItem,
            this.documentosToolStripMenuItem,
            this.configuraciónToolStripMenuItem,
            this.ayudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conectarToolStripMenuItem,
            this.desconectarToolStripMenuItem,
            this.toolStripSeparator1,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "Archivo";
            // 
            // conectarToolStripMenuItem
            // 
            this.conectarToolStripMenuItem.Image = global::SyviNor.Properties.Resources.connect;
            this.conectarToolStripMenuItem.Name = "conectarToolStripMenuItem";
            this.conectarToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.conectarToolStripMenuItem.Text = "Conectar...";
            this.conectarToolStripMenuItem.Click += new System.EventHandler(this.conectarToolStripMenuItem_Click);
            // 
            // desconectarToolStripMenuItem
            // 
            this.desconectarToolStripMenuItem.Image = global::SyviNor.Properties.Resources.disconnect;
            this.desconectarToolStripMenuItem.Name = "desconectarToolStripMenuItem";
            this.desconectarToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.desconectarToolStripMenuItem.Text = "Desconectar...";
            this.desconectarToolStripMenuItem.Click += new System.EventHandler(this.desconectarToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Image = global::SyviNor.Properties.Resources.system_log_out;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // búsquedasEInformaciónToolStripMenuItem
            // 
            this.búsquedasEInformaciónToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centroDeBúsquedasToolStripMenuItem,
            this.estadísticasToolStripMenuItem,
            this.registroDeActividadesToolStripMenuItem});
            this.búsquedasEInformaciónToolStripMenuItem.Name = "búsquedasEInformaciónToolStripMenuItem";
            this.búsquedasEInformaciónToolStripMenuItem.Size = new System.Drawing.Size(153, 20);
            this.búsquedasEInformaciónToolStripMenuItem.Text = "Búsquedas e Información";
            // 
            // centroDeBúsquedasToolStripMenuItem
            // 
            this.centroDeBúsquedasToolStripMenuItem.Image = global::SyviNor.Properties.Resources.exclamation;
            this.centroDeBúsquedasToolStripMenuItem.Name = "centroDeBúsquedasToolStripMenuItem";
            this.centroDeBúsquedasToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.centroDeBúsquedasToolStripMenuItem.Text = "Centro de Búsquedas...";
            this.centroDeBúsquedasToolStripMenuItem.Click += new System.EventHandler(this.centroDeBúsquedasToolStripMenuItem_Click);
            // 
            // estadísticasToolStripMenuItem
            // 
            this.estadísticasToolStripMenuItem.Image = global::SyviNor.Properties.Resources.chart_curve;
            this.estadísticasToolStripMenuItem.Name = "estadísticasToolStripMenuItem";
            this.estadísticasToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.estadísticasToolStripMenuItem.Text = "Estadísticas...";
            this.estadísticasToolStripMenuItem.Click += new System.EventHandler(this.estadísticasToolStripMenuItem_Click);
            // 
            // registroDeActividadesToolStripMenuItem
            // 
            this.registroDeActividadesToolStripMenuItem.Name = "registroDeActividadesToolStripMenuItem";
            this.registroDeActividadesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.registroDeActividadesToolStripMenuItem.Text = "Registro de Actividades...";
            this.registroDeActividadesToolStripMenuItem.Click += new System.EventHandler(this.registroDeActividadesToolStripMenuItem_Click);
            // 
            // ventasToolStripMenuItem
            // 
            this.ventasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevaVentaToolStripMenuItem,
            this.modificarVentaToolStripMenuItem,
            this.imprimirDetallesAnularVentasToolStripMenuItem,
            this.toolStripSeparator7,
            this.nuevaDevoluciónToolStripMenuItem,
            this.modificarDevoluciónToolStripMenuItem,
            this.imprimirDevoluciónToolStripMenuItem,
            this.toolStripSeparator3,
            this.nuevaCotizaciónToolStripMenuItem,
            this.modificarCotizaciónToolStripMenuItem,
            this.imprimirCotizaciónDeVentaToolStripMenuItem,
            this.toolStripSeparator6,
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1,
            this.imprimirDetallesAnularNotasToolStripMenuItem});
            this.ventasToolStripMenuItem.Name = "ventasToolStripMenuItem";
            this.ventasToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.ventasToolStripMenuItem.Text = "Ventas";
            // 
            // nuevaVentaToolStripMenuItem
            // 
            this.nuevaVentaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.cash_register;
            this.nuevaVentaToolStripMenuItem.Name = "nuevaVentaToolStripMenuItem";
            this.nuevaVentaToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.nuevaVentaToolStripMenuItem.Text = "Nueva Venta...";
            this.nuevaVentaToolStripMenuItem.Click += new System.EventHandler(this.nuevaVentaToolStripMenuItem_Click);
            // 
            // modificarVentaToolStripMenuItem
            // 
            this.modificarVentaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.cash_register_edit;
            this.modificarVentaToolStripMenuItem.Name = "modificarVentaToolStripMenuItem";
            this.modificarVentaToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.modificarVentaToolStripMenuItem.Text = "Modificar Venta...";
            this.modificarVentaToolStripMenuItem.Click += new System.EventHandler(this.modificarVentaToolStripMenuItem_Click);
            // 
            // imprimirDetallesAnularVentasToolStripMenuItem
            // 
            this.imprimirDetallesAnularVentasToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.imprimirDetallesAnularVentasToolStripMenuItem.Name = "imprimirDetallesAnularVentasToolStripMenuItem";
            this.imprimirDetallesAnularVentasToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.imprimirDetallesAnularVentasToolStripMenuItem.Text = "Imprimir, Detalles, Anular Ventas...";
            this.imprimirDetallesAnularVentasToolStripMenuItem.Click += new System.EventHandler(this.imprimirDetallesAnularVentasToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(273, 6);
            // 
            // nuevaDevoluciónToolStripMenuItem
            // 
            this.nuevaDevoluciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.arrow_undo;
            this.nuevaDevoluciónToolStripMenuItem.Name = "nuevaDevoluciónToolStripMenuItem";
            this.nuevaDevoluciónToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.nuevaDevoluciónToolStripMenuItem.Text = "Nueva Devolución...";
            this.nuevaDevoluciónToolStripMenuItem.Click += new System.EventHandler(this.nuevaDevoluciónToolStripMenuItem_Click);
            // 
            // modificarDevoluciónToolStripMenuItem
            // 
            this.modificarDevoluciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.arrow_undo_edit;
            this.modificarDevoluciónToolStripMenuItem.Name = "modificarDevoluciónToolStripMenuItem";
            this.modificarDevoluciónToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.modificarDevoluciónToolStripMenuItem.Text = "Modificar Devolución...";
            this.modificarDevoluciónToolStripMenuItem.Click += new System.EventHandler(this.modificarDevoluciónToolStripMenuItem_Click);
            // 
            // imprimirDevoluciónToolStripMenuItem
            // 
            this.imprimirDevoluciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.imprimirDevoluciónToolStripMenuItem.Name = "imprimirDevoluciónToolStripMenuItem";
            this.imprimirDevoluciónToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.imprimirDevoluciónToolStripMenuItem.Text = "Imprimir Devolución...";
            this.imprimirDevoluciónToolStripMenuItem.Click += new System.EventHandler(this.imprimirDevoluciónToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(273, 6);
            // 
            // nuevaCotizaciónToolStripMenuItem
            // 
            this.nuevaCotizaciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page;
            this.nuevaCotizaciónToolStripMenuItem.Name = "nuevaCotizaciónToolStripMenuItem";
            this.nuevaCotizaciónToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.nuevaCotizaciónToolStripMenuItem.Text = "Nueva Cotización...";
            this.nuevaCotizaciónToolStripMenuItem.Click += new System.EventHandler(this.nuevaCotizaciónToolStripMenuItem_Click);
            // 
            // modificarCotizaciónToolStripMenuItem
            // 
            this.modificarCotizaciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_white_edit;
            this.modificarCotizaciónToolStripMenuItem.Name = "modificarCotizaciónToolStripMenuItem";
            this.modificarCotizaciónToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.modificarCotizaciónToolStripMenuItem.Text = "Modificar Cotización...";
            this.modificarCotizaciónToolStripMenuItem.Click += new System.EventHandler(this.modificarCotizaciónToolStripMenuItem_Click);
            // 
            // imprimirCotizaciónDeVentaToolStripMenuItem
            // 
            this.imprimirCotizaciónDeVentaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.imprimirCotizaciónDeVentaToolStripMenuItem.Name = "imprimirCotizaciónDeVentaToolStripMenuItem";
            this.imprimirCotizaciónDeVentaToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.imprimirCotizaciónDeVentaToolStripMenuItem.Text = "Imprimir, Detalles, Anular Cotización...";
            this.imprimirCotizaciónDeVentaToolStripMenuItem.Click += new System.EventHandler(this.imprimirCotizaciónDeVentaToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(273, 6);
            // 
            // nuevaNotaDeCréditoODébitoToolStripMenuItem1
            // 
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1.Image = global::SyviNor.Properties.Resources.page_blue_text;
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1.Name = "nuevaNotaDeCréditoODébitoToolStripMenuItem1";
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1.Size = new System.Drawing.Size(276, 22);
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1.Text = "Nueva Nota de Crédito o Débito...";
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem1.Click += new System.EventHandler(this.nuevaNotaDeCréditoODébitoToolStripMenuItem1_Click);
            // 
            // imprimirDetallesAnularNotasToolStripMenuItem
            // 
            this.imprimirDetallesAnularNotasToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.imprimirDetallesAnularNotasToolStripMenuItem.Name = "imprimirDetallesAnularNotasToolStripMenuItem";
            this.imprimirDetallesAnularNotasToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.imprimirDetallesAnularNotasToolStripMenuItem.Text = "Imprimir, Detalles, Anular Notas...";
            this.imprimirDetallesAnularNotasToolStripMenuItem.Click += new System.EventHandler(this.imprimirDetallesAnularNotasToolStripMenuItem_Click);
            // 
            // documentosToolStripMenuItem
            // 
            this.documentosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevaFacturaToolStripMenuItem,
            this.modificarFacturaToolStripMenuItem,
            this.nuevaFacturaPorDescripciónToolStripMenuItem,
            this.modificarFacturaPorDescripciónToolStripMenuItem,
            this.facturarCierreDeMesToolStripMenuItem,
            this.detalleFacturaToolStripMenuItem,
            this.facturasPendientesDeImpresiónToolStripMenuItem,
            this.toolStripSeparator5,
            this.detalleGuíaDeDespachoToolStripMenuItem,
            this.toolStripSeparator2,
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem,
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem});
            this.documentosToolStripMenuItem.Name = "documentosToolStripMenuItem";
            this.documentosToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.documentosToolStripMenuItem.Text = "Documentos";
            // 
            // nuevaFacturaToolStripMenuItem
            // 
            this.nuevaFacturaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_white_text;
            this.nuevaFacturaToolStripMenuItem.Name = "nuevaFacturaToolStripMenuItem";
            this.nuevaFacturaToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.nuevaFacturaToolStripMenuItem.Text = "Nueva Factura por guía...";
            this.nuevaFacturaToolStripMenuItem.Click += new System.EventHandler(this.nuevaFacturaToolStripMenuItem_Click);
            // 
            // modificarFacturaToolStripMenuItem
            // 
            this.modificarFacturaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_white_edit;
            this.modificarFacturaToolStripMenuItem.Name = "modificarFacturaToolStripMenuItem";
            this.modificarFacturaToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.modificarFacturaToolStripMenuItem.Text = "Modificar Factura por guía (pendientes de impresión)...";
            this.modificarFacturaToolStripMenuItem.Click += new System.EventHandler(this.modificarFacturaToolStripMenuItem_Click);
            // 
            // nuevaFacturaPorDescripciónToolStripMenuItem
            // 
            this.nuevaFacturaPorDescripciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_white_text;
            this.nuevaFacturaPorDescripciónToolStripMenuItem.Name = "nuevaFacturaPorDescripciónToolStripMenuItem";
            this.nuevaFacturaPorDescripciónToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.nuevaFacturaPorDescripciónToolStripMenuItem.Text = "Nueva Factura por descripción...";
            this.nuevaFacturaPorDescripciónToolStripMenuItem.Click += new System.EventHandler(this.nuevaFacturaPorDescripciónToolStripMenuItem_Click);
            // 
            // modificarFacturaPorDescripciónToolStripMenuItem
            // 
            this.modificarFacturaPorDescripciónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_white_edit;
            this.modificarFacturaPorDescripciónToolStripMenuItem.Name = "modificarFacturaPorDescripciónToolStripMenuItem";
            this.modificarFacturaPorDescripciónToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.modificarFacturaPorDescripciónToolStripMenuItem.Text = "Modificar Factura por descripción...";
            this.modificarFacturaPorDescripciónToolStripMenuItem.Click += new System.EventHandler(this.modificarFacturaPorDescripciónToolStripMenuItem_Click);
            // 
            // facturarCierreDeMesToolStripMenuItem
            // 
            this.facturarCierreDeMesToolStripMenuItem.Image = global::SyviNor.Properties.Resources.cog;
            this.facturarCierreDeMesToolStripMenuItem.Name = "facturarCierreDeMesToolStripMenuItem";
            this.facturarCierreDeMesToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.facturarCierreDeMesToolStripMenuItem.Text = "Facturar Cierre de Mes...";
            this.facturarCierreDeMesToolStripMenuItem.Click += new System.EventHandler(this.facturarCierreDeMesToolStripMenuItem_Click);
            // 
            // detalleFacturaToolStripMenuItem
            // 
            this.detalleFacturaToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.detalleFacturaToolStripMenuItem.Name = "detalleFacturaToolStripMenuItem";
            this.detalleFacturaToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.detalleFacturaToolStripMenuItem.Text = "Imprimir, Detalle, Anular Factura...";
            this.detalleFacturaToolStripMenuItem.Click += new System.EventHandler(this.detalleFacturaToolStripMenuItem_Click);
            // 
            // facturasPendientesDeImpresiónToolStripMenuItem
            // 
            this.facturasPendientesDeImpresiónToolStripMenuItem.Image = global::SyviNor.Properties.Resources.Windows_View_Detail_icon;
            this.facturasPendientesDeImpresiónToolStripMenuItem.Name = "facturasPendientesDeImpresiónToolStripMenuItem";
            this.facturasPendientesDeImpresiónToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.facturasPendientesDeImpresiónToolStripMenuItem.Text = "Facturas Pendientes de Impresión...";
            this.facturasPendientesDeImpresiónToolStripMenuItem.Click += new System.EventHandler(this.facturasPendientesDeImpresiónToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(371, 6);
            // 
            // detalleGuíaDeDespachoToolStripMenuItem
            // 
            this.detalleGuíaDeDespachoToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.detalleGuíaDeDespachoToolStripMenuItem.Name = "detalleGuíaDeDespachoToolStripMenuItem";
            this.detalleGuíaDeDespachoToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.detalleGuíaDeDespachoToolStripMenuItem.Text = "Modificar, Imprimir, Detalle o Anular Guía de Despacho...";
            this.detalleGuíaDeDespachoToolStripMenuItem.Click += new System.EventHandler(this.detalleGuíaDeDespachoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(371, 6);
            // 
            // nuevaNotaDeCréditoODébitoToolStripMenuItem
            // 
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem.Image = global::SyviNor.Properties.Resources.page_blue_text;
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem.Name = "nuevaNotaDeCréditoODébitoToolStripMenuItem";
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem.Text = "Nueva Nota de Crédito o Débito...";
            this.nuevaNotaDeCréditoODébitoToolStripMenuItem.Click += new System.EventHandler(this.nuevaNotaDeCréditoODébitoToolStripMenuItem_Click);
            // 
            // imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem
            // 
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem.Image = global::SyviNor.Properties.Resources.printer;
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem.Name = "imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem";
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem.Text = "Imprimir, Detalle, Anular Notas de Crédito o Débito...";
            this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem.Click += new System.EventHandler(this.imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem_Click);
            // 
            // configuraciónToolStripMenuItem
            // 
            this.configuraciónToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preciosToolStripMenuItem,
            this.toolStripSeparator4,
            this.clientesYContactosToolStripMenuItem,
            this.productosYFormatosToolStripMenuItem});
            this.configuraciónToolStripMenuItem.Name = "configuraciónToolStripMenuItem";
            this.configuraciónToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.configuraciónToolStripMenuItem.Text = "Configuración";
            // 
            // preciosToolStripMenuItem
            // 
            this.preciosToolStripMenuItem.Image = global::SyviNor.Properties.Resources.money_dollar;
            this.preciosToolStripMenuItem.Name = "preciosToolStripMenuItem";
            this.preciosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.preciosToolStripMenuItem.Text = "Precios...";
            this.preciosToolStripMenuItem.Click += new System.EventHandler(this.preciosToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(196, 6);
            // 
            // clientesYContactosToolStripMenuItem
            // 
            this.clientesYContactosToolStripMenuItem.Image = global::SyviNor.Properties.Resources.group;
            this.clientesYContactosToolStripMenuItem.Name = "clientesYContactosToolStripMenuItem";
            this.clientesYContactosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.clientesYContactosToolStripMenuItem.Text = "Clientes y Contactos...";
            this.clientesYContactosToolStripMenuItem.Click += new System.EventHandler(this.clientesYContactosToolStripMenuItem_Click);
            // 
            // productosYFormatosToolStripMenuItem
            // 
            this.productosYFormatosToolStripMenuItem.Image = global::SyviNor.Properties.Resources.box;
            this.productosYFormatosToolStripMenuItem.Name = "productosYFormatosToolStripMenuItem";
            this.productosYFormatosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.productosYFormatosToolStripMenuItem.Text = "Productos y Formatos...";
            this.productosYFormatosToolStripMenuItem.Click += new System.EventHandler(this.productosYFormatosToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acercaDeToolStripMenuItem,
            this.buscarActualizacionesToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.acercaDeToolStripMenuItem.Text = "Acerca de...";
            this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
            // 
            // buscarActualizacionesToolStripMenuItem
            // 
            this.buscarActualizacionesToolStripMenuItem.Image = global::SyviNor.Properties.Resources.arrow_refresh;
            this.buscarActualizacionesToolStripMenuItem.Name = "buscarActualizacionesToolStripMenuItem";
            this.buscarActualizacionesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.buscarActualizacionesToolStripMenuItem.Text = "Buscar Actualizaciones...";
            this.buscarActualizacionesToolStripMenuItem.Click += new System.EventHandler(this.buscarActualizacionesToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 161);
            this.panel1.TabIndex = 10;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.monthCalendar1.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.monthCalendar1.Location = new System.Drawing.Point(557, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyviNor.Properties.Resources.Logo_con_letras_ventas;
            this.pictureBox1.Location = new System.Drawing.Point(255, 156);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(275, 250);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // G_Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "G_Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sistema de Ventas";
            this.Load += new System.EventHandler(this.G_Principal_Load);
            this.SizeChanged += new System.EventHandler(this.G_Principal_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conectarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desconectarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem búsquedasEInformaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientesYContactosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem productosYFormatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificarVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirCotizaciónDeVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem detalleGuíaDeDespachoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detalleFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centroDeBúsquedasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificarFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem nuevaCotizaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificarCotizaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirDetallesAnularVentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preciosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem nuevaNotaDeCréditoODébitoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirDetalleAnularNotasDeCréditoODébitoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registroDeActividadesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem nuevaNotaDeCréditoODébitoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem imprimirDetallesAnularNotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaFacturaPorDescripciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificarFacturaPorDescripciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturarCierreDeMesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estadísticasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buscarActualizacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaDevoluciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificarDevoluciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirDevoluciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem facturasPendientesDeImpresiónToolStripMenuItem;
    }
}
