/*
 * Prints or previews a return dispatch note on letter-size paper through one reused PrintDocument.
 * Preliminar and Imprimir store the DataTable and a fixed count of 35, then hand the document to a
 * preview window or the printer. The PrintPage handler draws client and address fields from the
 * first row at fixed offsets, advances a cursor per item, and adds fixed transport lines.
 * BeginPrint resets the page and row counters before each run, which lets a preview and a print
 * reuse the same document and fields.
 */
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace SyviNor
{
    public class P_GuiaDespachoDevolucion
    {
        /// <summary>
        /// Running vertical cursor, rebuilt from the top at the start of every page.
        /// </summary>
        private float PosicionY;
        private float altoLetra;
        private DataTable datos;
        private int cantidad_registros;
        private int nro_hoja;
        /// <summary>
        /// Row index that carries over between pages of one run. It is reset only in BeginPrint.
        /// </summary>
        private int i;
        private PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// PaperSize is measured in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
        /// </summary>
        private PaperSize papel = new PaperSize("Carta", 850, 1100);
        private PageSettings pgSettings = new PageSettings();
        private Font fuenteGrande = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        private Font fuente = new Font("Microsoft Sans Serif", 10);
        private Font fuenteNegrita = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        private Font fuenteChica = new Font("Microsoft Sans Serif", 9);
        private Font fuenteMuyChica = new Font("Microsoft Sans Serif", 7);
        /// <summary>
        /// Multiplied by a font size to give one line's height in page units. For example, 10
        /// points gives about 15.09.
        /// </summary>
        private readonly float altoSansSerif = 1.509114f;


        public P_GuiaDespachoDevolucion()
        {
            // The handlers are attached once here, so repeated preview or print calls do not stack
            // extra handlers.
            printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
            printDoc.BeginPrint += new PrintEventHandler(this.printDoc_BeginPrint);

            pgSettings.PaperSize = papel;
            // Margins are zeroed because every position is placed with explicit offsets from the
            // page edge.
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;

        }

        private void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            this.nro_hoja = 1;
            i = 0;
        }

        public void Preliminar(DataTable datos, IWin32Window win)
        {
            this.datos = datos;
            // The row count is fixed at 35 whatever the table holds. It drives both the row loop
            // and the page count.
            this.cantidad_registros = 35;

            try
            {
                printDoc.DefaultPageSettings = pgSettings;

                PrintPreviewDialog ventana = new PrintPreviewDialog();

                ventana.ClientSize = new Size(800, 600);
                ventana.ShowIcon = false;
                ventana.MainMenuStrip = null;
                ventana.Document = printDoc;
                // Show is modeless with win as owner, so the call returns while the preview stays
                // open.
                ventana.Show(win);
            }
            catch
            {

                MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Imprimir(DataTable datos)
        {
            this.datos = datos;
            this.cantidad_registros = 35;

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
                    // The chosen printer is copied into the page settings too, so
                    // DefaultPageSettings refers to the same printer as PrinterSettings.
                    pgSettings.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDialog.PrinterSettings;
                   
                    printDoc.DocumentName = "Guía de Despacho Devolución";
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

            Util.S_PrinterBounds printerBounds = new Util.S_PrinterBounds(e);

            int posX = printerBounds.HardMarginLeft;
            int posY = printerBounds.HardMarginTop;
            int lowerMarginWindow = e.MarginBounds.Bottom;

            // Subtracting the hard margin makes the 22 offset count from the paper edge rather
            // than from the printable area's origin.
            posX = 22 - printerBounds.HardMarginLeft;
            // The top margin is subtracted and then added back, so posY ends at 30 whatever the
            // margin. A margin of 12 gives 18, then 30.
            posY = 30 - printerBounds.HardMarginTop;
            posY = posY + printerBounds.HardMarginTop;

            

            altoLetra = altoSansSerif * fuente.Size;
            PosicionY = posY;
            // The header rows start 12.5 text lines below the top offset, about 188.6 units at 10
            // points.
            PosicionY = PosicionY + altoLetra*12.5f;

            Brush brush = Brushes.Black;
            StringFormat stringAlineacion = new StringFormat();

            stringAlineacion.Alignment = StringAlignment.Center;

            PosicionY = PosicionY + altoLetra * 2;

            // Only row 0 is read here, so the table must have at least one row.
            e.Graphics.DrawString(datos.Rows[0]["Razón Social Cliente"].ToString(), fuente, brush, posX + 105, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Rut Cliente"].ToString(),          fuente, brush, posX + 575, PosicionY);

            PosicionY = PosicionY + altoLetra * 2;

            e.Graphics.DrawString(datos.Rows[0]["Dirección Despacho"].ToString(),   fuente, brush, posX + 105, PosicionY);
            e.Graphics.DrawString(datos.Rows[0]["Comuna Despacho"].ToString(),      fuente, brush, posX + 600, PosicionY);
            
            PosicionY = PosicionY + altoLetra * 5;
            
            // Column positions accumulate. Quantity sits at posX+40, unit at +100, description at
            // +200 and unit price at +550.
            int columnaCantidad = posX + 40;
            int columnaUnidad = columnaCantidad + 60;
            int columnaDescripcion = columnaUnidad + 100;
            int columnaPrecioUnitario = columnaDescripcion + 350;
            int j = 0;

            // Each item advances the cursor by one 9-point line of about 13.58 units, with at most
            // 50 per page. With the fixed count of 35, all 35 fit on the first page.
            while (j < 50 && this.i < this.cantidad_registros)
            {
                i++;
                j++;
                PosicionY = PosicionY + altoSansSerif * fuenteChica.Size;
            }

            j = 0;

            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("Devolución de productos no recepcionados según guías N°: ", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("No Constituye venta, sólo traslado.", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("Chofer: ", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("RUT: ", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("Patente Vehículo: ", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;
            e.Graphics.DrawString("Patente Carro: ", fuente, brush, columnaCantidad, PosicionY);
            PosicionY = PosicionY + altoLetra;

            // The page count compares against 35/50 = 0.7. Page 1 is not below 0.7, so
            // HasMorePages is false and every run is one page.
            if (nro_hoja < (cantidad_registros/50f))
            {
                e.HasMorePages = true;
                nro_hoja++;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private RectangleF getRectangleF(float PosicionH, float PosicionV, float Ancho, float Alto)
        {
            return new RectangleF(PosicionH, PosicionV, Ancho, Alto);
        }
    }
    
}
