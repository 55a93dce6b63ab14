/*
 * Prints or previews a note on letter paper from two DataTables. In datos, the first row supplies
 * the date, client details and totals, and every row supplies one item line; in facturas, each row
 * supplies one invoice number. Preliminar and Imprimir both store the tables and the row count in
 * fields, then hand printDoc to a preview or print dialog. The framework then raises BeginPrint,
 * which resets the page and row counters, followed by PrintPage once per page. Each page redraws
 * the same header and totals at fixed coordinates and prints up to 30 item rows, continuing from a
 * row index kept in a field between pages.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using Util;
using SyviNor;

namespace SyviNor
{
    public class P_Nota
    {
        /// <summary>
        /// PosicionY is the vertical pen position on the page being drawn, and altoLetra is the
        /// line height of fuente, recomputed on every page.
        /// </summary>
        private float PosicionY, altoLetra;
        /// <summary>
        /// Multiplier that turns a font's point size into a line height in page units; for the
        /// 10-point fuente it gives about 15.09.
        /// </summary>
        private readonly float altoSansSerif = 1.509114f;
        private PrintDocument printDoc = new PrintDocument();
        private PaperSize papel;
        private PageSettings pgSettings = new PageSettings();
        private Font fuenteGrande;
        private Font fuente;
        private Font fuenteNegrita;
        private Font fuenteMediana;
        private Font fuenteChica;
        private DataTable datos;
        private DataTable facturas;
        /// <summary>
        /// i is the index of the next datos row to print and keeps its value between PrintPage
        /// calls, so each page continues where the last one stopped; nro_hoja counts pages for the
        /// HasMorePages test.
        /// </summary>
        private int cantidad_registros, nro_hoja, i;

        public P_Nota()
        {
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.BeginPrint += new PrintEventHandler(printDoc_BeginPrint);

            // PaperSize dimensions are in hundredths of an inch, so 850 by 1100 is an 8.5 by 11
            // inch sheet; with zero margins, all placement comes from the fixed offsets in
            // printDoc_PrintPage.
            papel = new PaperSize("Carta", 850, 1100);
            pgSettings.PaperSize = papel;
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;

            fuenteGrande = new System.Drawing.Font("Microsoft Sans Serif", 14.0F, System.Drawing.FontStyle.Bold);
            fuente = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
            fuenteNegrita = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Bold);
            fuenteMediana = new System.Drawing.Font("Microsoft Sans Serif", 12.0F);
            fuenteChica = new System.Drawing.Font("Microsoft Sans Serif", 9.0F);
        }

        void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // The preview and later prints reuse the same printDoc, so without this reset a second
            // run would start at the row where the previous one ended and print no items.
            this.nro_hoja = 1;
            this.i = 0;
        }

        /// <summary>
        /// Método para mostrar la vista preliminar de la nota
        /// </summary>
        /// <param name="datos">Tabla de la que se sacarán los datos de la nota</param>
        /// <param name="facturas">Tabla con las facturas asociadas</param>
        /// <param name="win">Ventana propietaria de la vista preliminar</param>
        public void Preliminar(DataTable datos, DataTable facturas, IWin32Window win)
        {
            // Kept in fields because printDoc_PrintPage reads them when the dialog generates the
            // pages.
            this.datos = datos;
            this.facturas = facturas;
            this.cantidad_registros = datos.Rows.Count;
            try
            {
                printDoc.DefaultPageSettings = pgSettings;
                PrintPreviewDialog vistaPrevia = new PrintPreviewDialog();
                vistaPrevia.ClientSize = new System.Drawing.Size(800, 600);
                vistaPrevia.ShowIcon = false;
                vistaPrevia.MainMenuStrip = null;
                vistaPrevia.Document = printDoc;
                // Show is non-modal, so this method returns while the preview is still open.
                vistaPrevia.Show(win);
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Imprimir(DataTable datos, DataTable facturas)
        {
            this.datos = datos;
            this.facturas = facturas;
            this.cantidad_registros = datos.Rows.Count;
            try
            {
                PrintDialog printDialog = new PrintDialog();
                printDialog.UseEXDialog = true;
                printDialog.AllowPrintToFile = false;
                printDialog.AllowCurrentPage = false;
                printDialog.AllowSelection = false;
                printDialog.AllowSomePages = true;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen printer is copied into pgSettings before pgSettings becomes the
                    // default page settings, so the letter size and zero margins apply on that
                    // printer.
                    pgSettings.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDialog.PrinterSettings;
                    // Rows[0] throws when datos is empty, and the catch below reports that as a
                    // printing error.
                    printDoc.DocumentName = "Nota " + datos.Rows[0]["Número Nota"].ToString();
                    // Print raises BeginPrint and then PrintPage once per page until HasMorePages
                    // is false.
                    printDoc.Print();
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al intentar imprimir", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            S_PrinterBounds printerBounds = new S_PrinterBounds(e);

            int PosicionH = printerBounds.HardMarginLeft;
            int PosicionV = printerBounds.HardMarginTop;
            int Pagebottom = e.MarginBounds.Bottom;


            // The horizontal origin is 62 units minus the left hard margin reported by
            // S_PrinterBounds; the vertical one works out to 30, because the hard margin is
            // subtracted and then added back.
            PosicionH = 62 - printerBounds.HardMarginLeft;
            PosicionV = 30 - printerBounds.HardMarginTop;
            PosicionV += printerBounds.HardMarginTop;

            // With fuente at 10 points, this is about 15.09 units per line.
            this.altoLetra = altoSansSerif * fuente.Size;

            this.PosicionY = PosicionV;

            this.PosicionY += this.altoLetra;
            Brush brush = Brushes.Black;
            StringFormat formato = new StringFormat();
            formato.Alignment = StringAlignment.Center;
            

            // The date lands 13 lines below the origin, at 30 + 13 × 15.09, which is about 226.2
            // units.
            this.PosicionY += this.altoLetra * 12;
            // DateTime.Parse and ToLongDateString both use the current culture, so the stored date
            // text must parse in that culture and the printed wording follows it.
            e.Graphics.DrawString(DateTime.Parse(datos.Rows[0]["Fecha Nota"].ToString()).ToLongDateString(), fuente, brush, PosicionH + 80, PosicionY + this.altoLetra *0.3f);

            this.PosicionY += this.altoLetra * 2;
            e.Graphics.DrawString(datos.Rows[0]["Cliente"].ToString(), fuente, brush, PosicionH + 50, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Rut Cliente"].ToString(), fuente, brush, PosicionH + 540, PosicionY);

            this.PosicionY += this.altoLetra * 1.5f;
            e.Graphics.DrawString(datos.Rows[0]["Dirección Cliente"].ToString(), fuente, brush, PosicionH + 45, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Comuna Cliente"].ToString(), fuente, brush, PosicionH + 560, PosicionY);

            this.PosicionY += this.altoLetra * 1.5f;
            e.Graphics.DrawString(datos.Rows[0]["Giro Cliente"].ToString(), fuente, brush, PosicionH + 20, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Teléfono Cliente"].ToString(), fuente, brush, PosicionH + 540, PosicionY);

            this.PosicionY += this.altoLetra * 1.5f;
            // Invoice numbers are joined with commas and the trailing comma is removed, so rows
            // 101 and 102 print as 101,102; an empty facturas table prints an empty string.
            string numerosFactura = "";
            foreach (DataRow row in facturas.Rows)
            {
                numerosFactura += row["Número Factura"].ToString() + ",";
            }
            if (numerosFactura.Length > 0)
                numerosFactura = numerosFactura.Remove(numerosFactura.Length - 1, 1);

            e.Graphics.DrawString(numerosFactura, fuente, brush, PosicionH + 50, PosicionY + this.altoLetra * 0.2f);
            // After the client block and this gap, the item list begins near 399.8 units for the
            // 10-point fuente.
            this.PosicionY += this.altoLetra * 5;

            int pos_cantidad = PosicionH + 10;
            int pos_descripcion = PosicionH + 80;
            int pos_precio_unitario = PosicionH + 530;
            int pos_subtotal = PosicionH + 640;

            int cantidad_linea_impresas = 0;

            // Stops after 30 rows or at the end of datos; because i is a field, the next page
            // resumes from it.
            while (cantidad_linea_impresas < 30 && i < cantidad_registros)
            {
                e.Graphics.DrawString(datos.Rows[i]["Cantidad"].ToString(), fuenteChica, brush, pos_cantidad, PosicionY);
                e.Graphics.DrawString(datos.Rows[i]["Descripción"].ToString(), fuenteChica, brush, pos_descripcion, PosicionY);
                e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[i]["Precio Unitario"].ToString()), fuenteChica, brush, pos_precio_unitario, PosicionY);
                e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[i]["Total Unitario"].ToString()), fuenteChica, brush, pos_subtotal, PosicionY);
                this.i++;
                cantidad_linea_impresas++;
                // Each item row advances 1.509114 × 9 + 1.5, about 15.08 units, so 30 rows
                // starting near 399.8 end near 852, above the totals at 905.
                PosicionY += altoSansSerif * fuenteChica.Size + 1.5f;
            }
            cantidad_linea_impresas = 0;

            // The totals sit at a fixed height and are drawn from row 0 on every page, not only
            // the last one.
            PosicionY = 905;
            e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Neto"].ToString()), fuente, brush, pos_subtotal, PosicionY + 0);
            PosicionY += this.altoLetra * 1.8f;
            e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Iva"].ToString()), fuente, brush, pos_subtotal, PosicionY + 0);
            PosicionY += this.altoLetra * 1.8f;
            e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Total"].ToString()), fuente, brush, pos_subtotal, PosicionY + 0);

            // Another page is requested while the pages printed so far cover fewer rows than
            // exist. With 45 rows, 1 < 1.5 adds page 2 and then 2 < 1.5 stops; with exactly 60
            // rows, page 2 is the last because 2 < 2 is false.
            if (nro_hoja < cantidad_registros / 30.000f)
            {
                e.HasMorePages = true;
                nro_hoja++;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Crea un rectángulo con la posición y el tamaño indicados
        /// </summary>
        private RectangleF getRectangleF(float PosicionH, float PosicionV, float Ancho, float Alto)
        {
            return new System.Drawing.RectangleF(PosicionH, PosicionV, Ancho, Alto);
        }
    }
}
