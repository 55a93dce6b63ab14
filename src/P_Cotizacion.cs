/*
 * Prints a quotation on letter paper from a table. Row 0 supplies the header, the customer and the
 * totals, and every row is one item line. Imprimir stores the table, asks for a printer and starts
 * the job. BeginPrint resets the shared row index i. Each PrintPage call redraws the header and
 * customer, draws items from i while they fit, and then either requests another page or, once all
 * rows are out, draws totals and observation at a fixed spot near the bottom. Drawing is in
 * points, so layout numbers written in hundredths of an inch are multiplied by punto.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Util;

namespace SyviNor
{
    /// <summary>
    /// Cotización en una hoja carta en blanco: encabezado, cliente, ítems, totales y observación,
    /// con las filas de BD_Cotizacion.getCotizacionImprime (una por línea, la cabecera repetida).
    /// </summary>
    public class P_Cotizacion
    {
        PrintDocument printDoc = new PrintDocument();
        PageSettings pgSettings = new PageSettings();

        Font fuenteGrande = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        Font fuente = new Font("Microsoft Sans Serif", 10);
        Font fuenteNegrita = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        Font fuenteChica = new Font("Microsoft Sans Serif", 9);

        DataTable datos;
        /// <summary>
        /// Next item row to print. It survives between PrintPage calls so a new page resumes where
        /// the previous one stopped.
        /// </summary>
        int i;
        /// <summary>
        /// Puntos por centésima de pulgada.
        /// </summary>
        const float punto = 0.72f;

        public P_Cotizacion()
        {
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.BeginPrint += new PrintEventHandler(printDoc_BeginPrint);

            // Carta: 8,5 x 11 pulgadas en centésimas de pulgada.
            pgSettings.PaperSize = new PaperSize("Carta", 850, 1100);
            // With zero margins, placement depends only on the explicit coordinates computed in
            // PrintPage.
            pgSettings.Margins = new Margins(0, 0, 0, 0);
        }

        private void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resetting here, not in Imprimir, makes every print job restart at the first row,
            // including a second print of the same table.
            i = 0;
        }

        public void Imprimir(DataTable datos)
        {
            // The table must have at least one row: the document name and every page header read
            // row 0.
            this.datos = datos;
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
                    // The chosen printer's name goes into the letter page settings before they
                    // become the default, so the custom paper size and zero margins are applied to
                    // that printer.
                    pgSettings.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDialog.PrinterSettings;
                    printDoc.DocumentName = "Cotización N° " + datos.Rows[0]["Código Cotización"].ToString();
                    printDoc.Print();
                }
            }
            catch
            {
                // Building S_Excepcion shows the error dialog from its constructor. It is not
                // thrown, so a printing failure ends with that message and Imprimir returns
                // normally.
                new S_Excepcion("E", "Ocurrió un problema al intentar imprimir");
            }
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Supplies HardMarginLeft and HardMarginTop, which are used below to turn paper
            // positions into positions from the Graphics origin.
            S_PrinterBounds limites = new S_PrinterBounds(e);
            // Se dibuja en puntos (libgdiplus, en Mono, ubica el texto en puntos aunque la unidad
            // sea otra); las medidas se escriben en centésimas de pulgada por "punto".
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // El origen del Graphics está en el margen físico: se resta para medir desde el papel.
            float izquierda = (60 - limites.HardMarginLeft) * punto;
            // With no hard margin the band runs from 60 to 790 hundredths, which is 43.2 to 568.8
            // points. A 25-hundredth hard margin shifts both edges left by 18 points, so the ink
            // stays 0.6 inch from the paper edge.
            float derecha = (790 - limites.HardMarginLeft) * punto;
            float y = (50 - limites.HardMarginTop) * punto;
            // The font height comes back in the current unit, points here, so the extra 4 is also
            // in points.
            float alto = fuente.GetHeight(e.Graphics) + 4;
            Brush tinta = Brushes.Black;
            DataRow cabecera = datos.Rows[0];
            StringFormat centro = new StringFormat();
            centro.Alignment = StringAlignment.Center;
            StringFormat aDerecha = new StringFormat();
            aDerecha.Alignment = StringAlignment.Far;

            #region Encabezado y cliente
            e.Graphics.DrawString("COTIZACIÓN", fuenteGrande, tinta, (izquierda + derecha) / 2, y, centro);
            y += fuenteGrande.GetHeight(e.Graphics) + 4;
            e.Graphics.DrawString("N° " + cabecera["Código Cotización"].ToString(), fuente, tinta, (izquierda + derecha) / 2, y, centro);
            y += alto * 2;

            dato(e, "Fecha:", Convert.ToDateTime(cabecera["Fecha"]).ToShortDateString(), izquierda, y);
            // The right-hand column starts 420 hundredths, or 302.4 points, past the left edge.
            dato(e, "Rut:", cabecera["Rut"].ToString(), izquierda + 420 * punto, y);
            y += alto;
            dato(e, "Señor(es):", cabecera["Cliente"].ToString(), izquierda, y);
            y += alto;
            dato(e, "Giro:", cabecera["Giro"].ToString(), izquierda, y);
            y += alto;
            dato(e, "Dirección:", cabecera["Dirección"].ToString(), izquierda, y);
            dato(e, "Comuna:", cabecera["Comuna"].ToString(), izquierda + 420 * punto, y);
            y += alto;
            dato(e, "Ciudad:", cabecera["Ciudad"].ToString(), izquierda, y);
            dato(e, "Email:", cabecera["Email"].ToString(), izquierda + 420 * punto, y);
            y += alto;
            // The two phones are joined with a space and trimmed, so a missing one leaves no stray
            // space. A DBNull value turns into empty text.
            dato(e, "Teléfonos:", (cabecera["Teléfono1"] + " " + cabecera["Teléfono2"]).Trim(), izquierda, y);
            y += alto * 2;
            #endregion

            #region Ítems
            // Descriptions start 72 points right of the quantity. Prices are right-aligned to
            // colPrecio, 93.6 points before the right edge, where the line totals align.
            float colDescripcion = izquierda + 100 * punto;
            float colPrecio = derecha - 130 * punto;
            e.Graphics.DrawString("Cantidad", fuenteNegrita, tinta, izquierda, y);
            e.Graphics.DrawString("Descripción", fuenteNegrita, tinta, colDescripcion, y);
            e.Graphics.DrawString("Precio Unitario", fuenteNegrita, tinta, colPrecio, y, aDerecha);
            e.Graphics.DrawString("Total", fuenteNegrita, tinta, derecha, y, aDerecha);
            y += alto;
            e.Graphics.DrawLine(Pens.Black, izquierda, y, derecha, y);
            y += 4;

            // El pie (totales y observación) va al final de la última hoja; los ítems que no caben
            // siguen en otra hoja.
            float limiteItems = (860 - limites.HardMarginTop) * punto;
            float altoItem = fuenteChica.GetHeight(e.Graphics) + 2;
            StringFormat unaLinea = new StringFormat(StringFormatFlags.NoWrap);
            unaLinea.Trimming = StringTrimming.EllipsisCharacter;
            // A row is drawn only if it fits completely above limiteItems, which is 619.2 points
            // with no hard margin. Descriptions stay on one line with an ellipsis in a box
            // (790-130)-(60+100)-110 = 400 hundredths wide, which is 288 points, so long text
            // never pushes later rows down.
            while (i < datos.Rows.Count && y + altoItem <= limiteItems)
            {
                DataRow fila = datos.Rows[i];
                e.Graphics.DrawString(fila["Cantidad"].ToString(), fuenteChica, tinta, izquierda, y);
                e.Graphics.DrawString(fila["Descripción"].ToString(), fuenteChica, tinta,
                    new RectangleF(colDescripcion, y, colPrecio - colDescripcion - 110 * punto, altoItem), unaLinea);
                e.Graphics.DrawString(new S_Convertir().ToMoneda(fila["Precio Unitario"].ToString()), fuenteChica, tinta, colPrecio, y, aDerecha);
                e.Graphics.DrawString(new S_Convertir().ToMoneda(fila["Total Unitario"].ToString()), fuenteChica, tinta, derecha, y, aDerecha);
                y += altoItem;
                i++;
            }
            // Rows remain, so another page is requested and the footer is skipped. Totals and
            // observation therefore appear only on the last page.
            if (i < datos.Rows.Count)
            {
                e.HasMorePages = true;
                return;
            }
            #endregion

            #region Totales y observación
            // The footer sits at a fixed height, one line below the item limit, not right after
            // the last item. It therefore lands in the same place whatever the number of rows.
            y = limiteItems + alto;
            e.Graphics.DrawLine(Pens.Black, colPrecio - 100 * punto, y - 4, derecha, y - 4);
            e.Graphics.DrawString("Observación:", fuenteNegrita, tinta, izquierda, y);
            // The observation wraps inside a box three lines tall whose right edge is 158.4 points
            // before the price column, leaving room for the totals beside it.
            e.Graphics.DrawString(cabecera["Observación"].ToString(), fuenteChica, tinta,
                new RectangleF(izquierda, y + alto, colPrecio - 220 * punto - izquierda, alto * 3));
            total(e, "Neto:", cabecera["Neto"], colPrecio, derecha, y, aDerecha);
            y += alto;
            total(e, "I.V.A. 19%:", cabecera["Iva"], colPrecio, derecha, y, aDerecha);
            y += alto;
            total(e, "Otros Impuestos:", cabecera["Otros Impuestos"], colPrecio, derecha, y, aDerecha);
            y += alto;
            total(e, "Total:", cabecera["Total"], colPrecio, derecha, y, aDerecha);
            e.HasMorePages = false;
            #endregion
        }

        /// <summary>
        /// Draws the bold label at x and its value 110 hundredths, or 79.2 points, further right,
        /// so values line up under each other.
        /// </summary>
        private void dato(PrintPageEventArgs e, string etiqueta, string valor, float x, float y)
        {
            e.Graphics.DrawString(etiqueta, fuenteNegrita, Brushes.Black, x, y);
            e.Graphics.DrawString(valor, fuente, Brushes.Black, x + 110 * punto, y);
        }

        /// <summary>
        /// The label is right-aligned to the price column and the value to the right edge. ToMoneda
        /// groups thousands with dots, so 1234567 prints as $1.234.567, and text that is not a
        /// number is printed unchanged after the $.
        /// </summary>
        private void total(PrintPageEventArgs e, string etiqueta, object valor, float xEtiqueta, float xValor, float y, StringFormat aDerecha)
        {
            e.Graphics.DrawString(etiqueta, fuenteNegrita, Brushes.Black, xEtiqueta, y, aDerecha);
            e.Graphics.DrawString("$" + new S_Convertir().ToMoneda(valor.ToString()), fuente, Brushes.Black, xValor, y, aDerecha);
        }
    }
}
