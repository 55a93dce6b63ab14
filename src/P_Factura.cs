/*
 * Prints an invoice from a DataTable onto Letter paper with zero margins, drawing each value at a
 * fixed position. Preliminar opens a preview window and Imprimir asks for a printer and prints,
 * and both use the same PrintDocument. BeginPrint resets the page count and the row cursor, then
 * PrintPage draws one page per call. Each page repeats the header and totals from row 0 and lists
 * up to 30 item rows, resuming from the shared cursor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Util;
using Obj_SyviNor;


namespace SyviNor
{
   public class P_Factura
    {
	
	
		float PosicionY;
		float altoLetra;

		PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// PaperSize is in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
        /// </summary>
        PaperSize papel = new PaperSize("Carta",850,1100);
		PageSettings pgSettings = new PageSettings();

		Font fuenteGrande = new Font("Microsoft Sans Serif",14,FontStyle.Bold );
        Font fuente = new Font("Microsoft Sans Serif", 10);
        Font fuenteNegrita = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        Font fuenteMediana = new Font("Microsoft Sans Serif", 12);
        Font fuenteChica = new Font("Microsoft Sans Serif", 9);


		System.Data.DataTable datos;

		int cantidad_registros;
		int nro_hoja;
		/// <summary>
		/// Index of the next item row to draw; it carries over from one PrintPage call to the next
		/// so each page resumes where the last one stopped.
		/// </summary>
		int i;

		/// <summary>
		/// Line-height factor per point of font size; with the 10-point font it gives 1.509114 * 10
		/// + 2 ≈ 17.09 per header line.
		/// </summary>
		readonly float altoSansSerif = 1.509114f;


		public P_Factura()
		{
			printDoc.PrintPage +=new PrintPageEventHandler(printDoc_PrintPage);
			printDoc.BeginPrint +=new PrintEventHandler(printDoc_BeginPrint);
			
			pgSettings.PaperSize = papel;
			pgSettings.Margins.Top = 0;
			pgSettings.Margins.Left = 0;
			pgSettings.Margins.Right  = 0;
			pgSettings.Margins.Bottom = 0;

			
		}

		/// <summary>
		/// Runs at the start of each print or preview run, so a preview followed by a print starts
		/// again from page 1 and row 0.
		/// </summary>
		private void printDoc_BeginPrint(object sender, PrintEventArgs e)
		{
			nro_hoja = 1;
			i = 0;
		}

		public void Preliminar(System.Data.DataTable datos, IWin32Window win)
		{

			this.datos = datos;
			// The row count is cached here and read by PrintPage to end the item loop and to
			// decide on more pages.
			this.cantidad_registros = datos.Rows.Count;

			try
			{					
				printDoc.DefaultPageSettings = pgSettings;
				PrintPreviewDialog vistaPrevia = new PrintPreviewDialog(); 
				vistaPrevia.ClientSize = new Size(800,600);
				vistaPrevia.ShowIcon = false;
				vistaPrevia.MainMenuStrip = null;
				vistaPrevia.Document = printDoc;
				
				// Shown modeless with win as owner; its pages are rendered through the same
				// PrintPage handler.
				vistaPrevia.Show(win);

			}
			catch
			{
				MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar","Error de impresión",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public void Imprimir(System.Data.DataTable datos)
		{
            this.datos = datos;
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
                    // The chosen printer name is copied into the page settings before they become
                    // the document defaults, so the page settings match the printer selected in
                    // the dialog.
                    pgSettings.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDialog.PrinterSettings;
                    // Reads row 0, so an empty table throws here and the catch below shows the
                    // error message.
                    printDoc.DocumentName = "Factura N° " + datos.Rows[0]["Número Factura"].ToString();
                    printDoc.Print();
                }
			}
			catch
			{
				MessageBox.Show("Ocurrió un problema al intentar imprimir","Error de impresión",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}	
			
		}

		
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            S_PrinterBounds limitesDeMargen = new S_PrinterBounds(e);

            int margenIzquierdo = limitesDeMargen.HardMarginLeft;
            int margenSuperior = limitesDeMargen.HardMarginTop;
            int margenInferior = e.MarginBounds.Bottom;

            // The left offset is 62 minus the hard margin, so the printer's unprintable strip is
            // subtracted from the position.
            margenIzquierdo = 62 - limitesDeMargen.HardMarginLeft;
            margenSuperior = 30 - limitesDeMargen.HardMarginTop;

            // Adding the hard margin back leaves margenSuperior at exactly 30.
            margenSuperior += limitesDeMargen.HardMarginTop;

            altoLetra = (altoSansSerif * fuente.Size) + 2;

            PosicionY = margenSuperior;
			PosicionY += altoLetra;

			Brush cepilloPintura = Brushes.Black;

			StringFormat formatoTexto = new StringFormat();
			formatoTexto.Alignment = StringAlignment.Center;
			// Skips 12 more lines, so the first header line is at 30 + 13 * 17.09 ≈ 252.2.
			PosicionY += altoLetra*12;
           
           e.Graphics.DrawString(DateTime.Parse(datos.Rows[0]["Fecha Factura"].ToString()).ToLongDateString(), fuente, cepilloPintura, margenIzquierdo +  80, PosicionY);
           e.Graphics.DrawString(datos.Rows[0]["Rut"].ToString(), fuente, cepilloPintura, margenIzquierdo + 540, PosicionY);

           PosicionY += altoLetra* 1.4f;
           e.Graphics.DrawString(datos.Rows[0]["Razón Social"].ToString(), fuente, cepilloPintura, margenIzquierdo + 50, PosicionY);
           e.Graphics.DrawString(datos.Rows[0]["Comuna Facturación"].ToString(), fuente, cepilloPintura, margenIzquierdo + 560, PosicionY);

           PosicionY += altoLetra* 1.4f;
           e.Graphics.DrawString(datos.Rows[0]["Dirección Facturación"].ToString(), fuente, cepilloPintura, margenIzquierdo + 45, PosicionY);
           e.Graphics.DrawString(datos.Rows[0]["Teléfono"].ToString(), fuente, cepilloPintura, margenIzquierdo + 540, PosicionY);

           PosicionY += altoLetra* 1.4f;
           e.Graphics.DrawString(datos.Rows[0]["Giro"].ToString(), fuente, cepilloPintura, margenIzquierdo + 20, PosicionY);
           e.Graphics.DrawString(datos.Rows[0]["Condiciones Venta"].ToString(), fuente, cepilloPintura, margenIzquierdo + 620, PosicionY);

           PosicionY += altoLetra * 1.5f;
           e.Graphics.DrawString(datos.Rows[0]["Orden Compra"].ToString(), fuente, cepilloPintura, margenIzquierdo + 620, PosicionY);

           // The item rows start near 426.5 after all the header steps.
           PosicionY += altoLetra*4.5f;

           int posicionCol1 = margenIzquierdo + 20;
           int posicionCol2 = margenIzquierdo + 80;
           int posicionCol3 = margenIzquierdo + 550;
           int posicionCol4 = margenIzquierdo + 670;

           int j = 0;
           // Stops after 30 rows on this page or at the end of the table, whichever comes first.
           // Each row adds 1.509114 * 9 + 1.5 ≈ 15.08, so 30 rows stay above the totals at 930.
           while (j < 30 && i < cantidad_registros)
           {
               e.Graphics.DrawString(datos.Rows[i]["Cantidad"].ToString(), fuenteChica, cepilloPintura, posicionCol1, PosicionY);
               e.Graphics.DrawString(datos.Rows[i]["Descripción"].ToString(), fuenteChica, cepilloPintura, posicionCol2, PosicionY);
               e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[i]["Precio Neto"].ToString()), fuenteChica, cepilloPintura, posicionCol3, PosicionY);
               e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[i]["Total Unitario"].ToString()), fuenteChica, cepilloPintura, posicionCol4, PosicionY);
               i++; j++;
               PosicionY += altoSansSerif * fuenteChica.Size +1.5f;
           }
           j = 0;
           // The totals go at a fixed height and are drawn on every page using the values from row
           // 0.
           PosicionY = 930;
           e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Neto"].ToString()), fuente, cepilloPintura, posicionCol4, PosicionY);
           PosicionY += altoLetra * 1.8f;
           e.Graphics.DrawString("19%", fuente, cepilloPintura, posicionCol3 + 20, PosicionY);
           e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Iva"].ToString()), fuente, cepilloPintura, posicionCol4, PosicionY);
           PosicionY += altoLetra * 1.8f;
           e.Graphics.DrawString(new S_Convertir().ToMoneda(datos.Rows[0]["Total"].ToString()), fuente, cepilloPintura, posicionCol4, PosicionY);

               // Compares the current page with rows / 30. With 45 rows, page 1 has 1 < 1.5 and
               // continues; page 2 has 2 < 1.5 false and stops. With 60 rows, the job stops after
               // page 2.
               if (nro_hoja < ((float)cantidad_registros / 30))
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
		/// Builds a RectangleF from a position and a size, with the arguments passed in the same
		/// order as the constructor takes them.
		/// </summary>
		private RectangleF getRectangleF(float PosicionH,float PosicionV, float Ancho, float Alto)
		{
			return new RectangleF(PosicionH ,PosicionV,Ancho,Alto);
		}
    }
}
