/*
 * Prints or previews a dispatch guide on a letter-size sheet with zero margins, drawing each field
 * at fixed offsets. Preliminar and Imprimir store the header table, the detail table and a
 * transport-data array, then hand printDoc to a preview or print dialog. Printing then raises
 * BeginPrint, which resets the page and row counters, followed by PrintPage once per page. Each
 * page redraws the header from the first row of datos, prints up to 45 detail rows continuing from
 * the shared index i, and ends with page totals and a transport footer. Because position is kept
 * in fields between PrintPage calls, BeginPrint must run before each pass.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Util;
using System.Data;

namespace SyviNor
{
    public class P_GuiaDespacho
    {
        #region "Variables Globales"
        //Contenido a Imprimir
        float PosicionY;
        float altoLetra;
        /// <summary>
        /// Row 0 holds driver, RUT, vehicle plate, trailer plate, and two text flags compared
        /// against "true" for the transfer notes.
        /// </summary>
        String[,] datosImpresion;
        DataTable detalle;
        DataTable datos;
        int cantidad_registros;
        /// <summary>
        /// nro_hoja and i persist across PrintPage calls as the current page number and the next
        /// detail row to print.
        /// </summary>
        int nro_hoja;
        int i;
       
        /// <summary>
        /// Multiplied by a font's point size to give a line height; with the 10-point font a line
        /// is about 15.09 units.
        /// </summary>
        readonly float altoSansSerif = 1.509114F;

        //Declaración de Fuentes a usar en la lista
        Font fuenteGrande = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        Font fuente = new Font("Microsoft Sans Serif", 10);
        Font fuenteNegrita = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        Font fuenteChica = new Font("Microsoft Sans Serif", 9);
        Font fuenteMediana = new Font("Microsoft Sans Serif", 9);

        //Declaración de elementos de impresión
        PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// PaperSize is measured in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
        /// </summary>
        PaperSize papel = new PaperSize("Carta", 850, 1100);
        PageSettings pgSettings = new PageSettings();
        #endregion


        #region "Constructor"

        public P_GuiaDespacho()
        {
            printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
            printDoc.BeginPrint += new PrintEventHandler(this.printDoc_BeginPrint);

            pgSettings.PaperSize = papel;
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;
        }


        /// <summary>
        /// Restarting at page 1 and row 0 lets the same instance print or preview more than once.
        /// </summary>
        private void printDoc_BeginPrint(object sender, PrintEventArgs e) {
            nro_hoja = 1;
            i = 0;
        }


        #endregion

        #region "Procedimientos para preliminar/imprimir"

        /// <summary>
        /// Shows a non-modal preview owned by win; any exception is reported in a message box
        /// instead of being thrown.
        /// </summary>
        public void Preliminar(String[,] datosImpresion,DataTable datos, DataTable detalle, IWin32Window win)
        {
            this.datosImpresion = datosImpresion;
            this.datos = datos;
            this.detalle = detalle;

            cantidad_registros = detalle.Rows.Count;

            try
            {
                printDoc.DefaultPageSettings = pgSettings;
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.ClientSize = new System.Drawing.Size(800, 600);
                ppd.ShowIcon = false;
                ppd.MainMenuStrip = null;
                ppd.Document = printDoc;
                ppd.Show(win);
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Asks for a printer and copies its name into the page settings so they match the
        /// printer's settings. The document name reads Número Guía from the first header row, so an
        /// empty datos ends in the error message box.
        /// </summary>
        public void Imprimir(String[,] datosImpresion,DataTable datos, DataTable detalle)
        {

            this.datosImpresion = datosImpresion;
            this.datos = datos;
            this.detalle = detalle;

            cantidad_registros = detalle.Rows.Count;

            try
            {
                PrintDialog pdi = new PrintDialog();
                pdi.UseEXDialog = true;
                pdi.AllowPrintToFile = false;
                pdi.AllowCurrentPage = false;
                pdi.AllowSelection = false;
                pdi.AllowSomePages = true;

                if (pdi.ShowDialog() == DialogResult.OK)
                {
                    pgSettings.PrinterSettings.PrinterName = pdi.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = pdi.PrinterSettings;

                    printDoc.DocumentName = "Guía de Despacho "+datos.Rows[0]["Número Guía"].ToString();

                    printDoc.Print();
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al intentar imprimir", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region "Procedimiento e impresión"


        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            S_PrinterBounds printerBounds = new S_PrinterBounds(e);

            int PosicionH;


            int Margen_Superior = printerBounds.HardMarginTop;
            int Margen_Izquierdo = printerBounds.HardMarginLeft;

            int Limite_Derecho = Margen_Izquierdo + 700;
            int Limite_Inferior = e.MarginBounds.Bottom;

            // Subtracts the printer's hard left margin from 22; for example, a 10-unit margin
            // gives PosicionH 12. Limite_Derecho is then 700 to the right of that.
            PosicionH = 22 - printerBounds.HardMarginLeft;
            Limite_Derecho = PosicionH + 700;

            //Inicialización de Posiciones
            Margen_Superior = 30 - (printerBounds.HardMarginTop);



            // The hard top margin cancels out, so PosicionY starts at 30. Adding 12.5 lines of
            // about 15.09 units moves it to about 218.6, where the date row is drawn.
            PosicionY = Margen_Superior + (printerBounds.HardMarginTop);

            altoLetra = altoSansSerif * fuente.Size;

            PosicionY += altoLetra*12.5F;

            Brush pincel_de_tinta = Brushes.Black;

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;


            // Day, month and year of Fecha Guía go in separate boxes. The value is parsed from its
            // string form using the current culture.
            e.Graphics.DrawString(DateTime.Parse(datos.Rows[0]["Fecha Guía"].ToString()).Day.ToString(), fuente, pincel_de_tinta, PosicionH + 550, PosicionY);
            e.Graphics.DrawString(DateTime.Parse(datos.Rows[0]["Fecha Guía"].ToString()).Month.ToString(), fuente, pincel_de_tinta, PosicionH + 630, PosicionY);
            e.Graphics.DrawString(DateTime.Parse(datos.Rows[0]["Fecha Guía"].ToString()).Year.ToString(), fuente, pincel_de_tinta, PosicionH + 705, PosicionY);

            PosicionY += altoLetra * 2;

            e.Graphics.DrawString(datos.Rows[0]["Razón Social"].ToString(), fuente, pincel_de_tinta, PosicionH + 105, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Rut"].ToString(), fuente, pincel_de_tinta, PosicionH + 575, PosicionY);

            PosicionY += altoLetra * 2;

            e.Graphics.DrawString(datos.Rows[0]["Dirección Despacho"].ToString(), fuente, pincel_de_tinta, PosicionH + 105, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Comuna Despacho"].ToString(), fuente, pincel_de_tinta, PosicionH + 600, PosicionY);

            PosicionY += altoLetra * 5;


            // Columns sit at PosicionH plus 40, 100, 200, 550 and 650 for quantity, unit,
            // description, unit price and total.
            int columnaCantidad = PosicionH + 40;
            int columnaUnidad = columnaCantidad + 60;
            int columnaDescripcion = columnaUnidad + 100;
            int columnaPrecioUnitario = columnaDescripcion + 350;
            int columnaPrecioTotal = columnaPrecioUnitario + 100;

            int totalHoja=0;
            int lineasPagina= 0;
            decimal pesoBruto = 0;
            // 45 lines a page leave room for the footer (totals, driver, plates) on the 1100-unit sheet.
            while (lineasPagina<45 && i<cantidad_registros)
            {
                e.Graphics.DrawString(detalle.Rows[i]["Cantidad"].ToString(), fuenteChica, pincel_de_tinta, columnaCantidad, PosicionY);
                e.Graphics.DrawString(detalle.Rows[i]["Tamaño"].ToString()+" "+detalle.Rows[i]["Unidad Medida"].ToString(), fuenteChica, pincel_de_tinta, columnaUnidad, PosicionY);
                e.Graphics.DrawString(detalle.Rows[i]["Descripción"].ToString(), fuenteChica, pincel_de_tinta, columnaDescripcion, PosicionY);
                // The unit price is shown to 1 decimal and the total to 0 decimals. decimal.Round
                // uses banker's rounding by default, so 2.5 is drawn as 2, while the page total
                // below rounds away from zero and adds 3.
                e.Graphics.DrawString(new S_Convertir().ToMoneda(decimal.Round(Decimal.Parse(detalle.Rows[i]["Precio Unitario"].ToString()),1).ToString()), fuenteChica, pincel_de_tinta, columnaPrecioUnitario, PosicionY);
                e.Graphics.DrawString(new S_Convertir().ToMoneda(decimal.Round(Decimal.Parse(detalle.Rows[i]["Precio Total"].ToString()),0).ToString()), fuenteChica, pincel_de_tinta, columnaPrecioTotal, PosicionY);
                // A row whose total or weight does not parse is left out of that sum, but the row
                // is still printed.
                try
                {
                    totalHoja = totalHoja + Int32.Parse(Math.Round(decimal.Parse(detalle.Rows[i]["Precio Total"].ToString()), 0, MidpointRounding.AwayFromZero).ToString());
                }
                catch
                {

                }
                try
                {
                    // Gross weight is the weight per unit times the quantity, rounded to 2
                    // decimals per row, and is accumulated for this page only.
                    pesoBruto = pesoBruto + Math.Round(Decimal.Parse(detalle.Rows[i]["Peso Bruto"].ToString()) * Decimal.Parse(detalle.Rows[i]["Cantidad"].ToString()), 2);
                }
                catch
                {
                    
                }
                
                
                i++;
                lineasPagina++;
                // Advances by one small-font line, about 13.58 units.
                PosicionY+= altoSansSerif * fuenteChica.Size;
            }
            lineasPagina = 0;

            PosicionY += altoLetra;

            if (datosImpresion[0, 4].ToString().ToLower().Equals("true"))
            {
                e.Graphics.DrawString("No Constituye venta, sólo traslado.", fuente, pincel_de_tinta, columnaCantidad, PosicionY);
            }
            e.Graphics.DrawString("Total Hoja: $" + new S_Convertir().ToMoneda(totalHoja.ToString()), fuente, pincel_de_tinta, columnaPrecioUnitario, PosicionY);

            PosicionY += altoLetra;

            if (datosImpresion[0, 5].ToString().ToLower().Equals("true"))
            {
                e.Graphics.DrawString("Traspaso interno entre bodegas de la empresa.", fuente, pincel_de_tinta, columnaCantidad, PosicionY);
            }
            // The decimal point is shown as a comma, so 12.50 prints as 12,50 KG.
            e.Graphics.DrawString("Peso Bruto: " + pesoBruto.ToString().Replace(".",",")+" KG.", fuente, pincel_de_tinta, columnaPrecioUnitario, PosicionY);
            
            PosicionY += altoLetra;

            e.Graphics.DrawString("Chofer: " + datosImpresion[0, 0].ToString(), fuente, pincel_de_tinta, columnaCantidad, PosicionY);

            PosicionY += altoLetra;

            e.Graphics.DrawString("RUT: " + datosImpresion[0, 1].ToString(), fuente, pincel_de_tinta, columnaCantidad, PosicionY);
            // The observation wraps inside a 420-wide box about three lines tall, starting at half
            // the printable width, which is 350.
            e.Graphics.DrawString("Observación: "+datos.Rows[0]["Observación"].ToString(), fuente, pincel_de_tinta, getRectangleF(((Limite_Derecho - PosicionH) * 0.5F), PosicionY, 420, (altoLetra * 3.1F)));



            PosicionY += altoLetra;

            e.Graphics.DrawString("Patente Vehículo: " + datosImpresion[0, 2].ToString(), fuente, pincel_de_tinta, columnaCantidad, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Patente Carro: " + datosImpresion[0, 3].ToString(), fuente, pincel_de_tinta, columnaCantidad, PosicionY);
            

            PosicionY += altoLetra;

            // More pages follow while the page number is below rows/45. With 100 rows, 100/45 is
            // about 2.22, giving 3 pages; with exactly 90 rows it is 2.0, so printing stops after
            // page 2.
            if (nro_hoja < (cantidad_registros / 45F))
            {
                e.HasMorePages = true;
                nro_hoja++;
            }
            else
            {
                e.HasMorePages = false;
            }





        }
        #endregion

        private RectangleF getRectangleF(float PosicionH, float PosicionV, float Ancho, float Alto)
        {
            return new RectangleF(PosicionH, PosicionV, Ancho, Alto);
        }

    }
}
