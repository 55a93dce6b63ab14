/*
 * Turns a grid's visible columns, or every column of a DataTable, into a header line of column
 * titles followed by one line per row, each line built by agregarLinea into a shared
 * StringBuilder. guardar writes the text as UTF-8 to a new timestamped file under Documents\temp,
 * records the path and, while Abrir is true, passes it to Process.Start. A failure while building
 * or writing is caught and passed to an "E" S_Excepcion. A failure only in opening goes to an "I"
 * one that gives the path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// Exporta una grilla o una tabla a un archivo .csv en Documentos\temp y lo abre con el programa
    /// del escritorio para .csv; si no se puede abrir, dice dónde quedó.
    /// </summary>
    public class S_Import_Export_CSV
    {
        // Las pruebas leen el último archivo escrito y pueden evitar que se abra.
        internal static string UltimoArchivo { get; private set; }
        /// <summary>
        /// This field is static, so it affects every instance. When it is false, the file is still
        /// written and UltimoArchivo is still set; only Process.Start is skipped.
        /// </summary>
        internal static bool Abrir = true;

        #region Exportar

        /// <summary>
        /// Columnas visibles de la grilla, con su encabezado. Se llama desde un hilo de trabajo,
        /// por eso los errores se muestran sin lanzarse.
        /// </summary>
        public void ExportarCSV(DataGridView grilla, string separador, string comillas)
        {
            try
            {
                // The columns are collected once, so the header and every row use the same columns
                // in the same order, which is collection Index order rather than on-screen
                // DisplayIndex order.
                List<DataGridViewColumn> columnas = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn columna in grilla.Columns)
                    if (columna.Visible)
                        columnas.Add(columna);

                StringBuilder texto = new StringBuilder();
                List<object> valores = new List<object>();
                foreach (DataGridViewColumn columna in columnas)
                    valores.Add(columna.HeaderText);
                agregarLinea(texto, valores, separador, comillas);

                foreach (DataGridViewRow fila in grilla.Rows)
                {
                    // Skips the blank placeholder row that the grid shows for adding a record.
                    if (fila.IsNewRow)
                        continue;
                    // The list is reused for each row, so it must be emptied, or each line would
                    // also carry the earlier rows' values.
                    valores.Clear();
                    foreach (DataGridViewColumn columna in columnas)
                        valores.Add(fila.Cells[columna.Index].Value);
                    agregarLinea(texto, valores, separador, comillas);
                }
                guardar(texto);
            }
            catch (Exception e)
            {
                new S_Excepcion("E", "No se pudo exportar el archivo CSV.\n" + e.Message);
            }
        }

        public void ExportarCSV(DataTable tabla, string separador, string comillas)
        {
            try
            {
                StringBuilder texto = new StringBuilder();
                List<object> valores = new List<object>();
                foreach (DataColumn columna in tabla.Columns)
                    valores.Add(columna.ColumnName);
                agregarLinea(texto, valores, separador, comillas);

                foreach (DataRow fila in tabla.Rows)
                    agregarLinea(texto, new List<object>(fila.ItemArray), separador, comillas);
                guardar(texto);
            }
            catch (Exception e)
            {
                new S_Excepcion("E", "No se pudo exportar el archivo CSV.\n" + e.Message);
            }
        }

        #endregion

        #region Auxiliares

        private void agregarLinea(StringBuilder texto, List<object> valores, string separador, string comillas)
        {
            for (int i = 0; i < valores.Count; i++)
            {
                if (i > 0)
                    texto.Append(separador);
                string valor = Convert.ToString(valores[i]);
                // Doubles each quote inside the value before wrapping it, so with comillas "\""
                // the value a"b becomes "a""b". With an empty comillas, the value is written
                // unchanged.
                if (comillas.Length > 0)
                    valor = valor.Replace(comillas, comillas + comillas);
                texto.Append(comillas + valor + comillas);
            }
            texto.AppendLine();
        }

        private void guardar(StringBuilder texto)
        {
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "temp");
            Directory.CreateDirectory(carpeta);
            // The millisecond part gives exports made within the same second different names.
            string archivo = Path.Combine(carpeta, "Exportado_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv");
            // Encoding.UTF8 writes a byte-order mark ahead of the text.
            File.WriteAllText(archivo, texto.ToString(), Encoding.UTF8);
            // This is set before the open attempt, so tests see the path even when Abrir is false
            // or opening fails.
            UltimoArchivo = archivo;
            if (Abrir)
            {
                try
                {
                    Process.Start(archivo);
                }
                catch
                {
                    // Only a failure to open lands here. A write failure leaves guardar and
                    // reaches the caller's catch, which reports "E".
                    new S_Excepcion("I", "El archivo CSV fue guardado en:\n" + archivo);
                }
            }
        }

        #endregion
    }
}
