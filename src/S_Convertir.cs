using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Util
{
    public class S_Convertir
    {
        /// <summary>
        /// Un número como texto de dinero, con punto de miles ("1.234.567"); el texto que no es
        /// número vuelve igual.
        /// </summary>
        public string ToMoneda(string valor)
        {
            decimal numero;
            if (!decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out numero))
                return valor;

            NumberFormatInfo formato = new NumberFormatInfo();
            formato.NumberGroupSeparator = ".";
            formato.NumberDecimalSeparator = ",";
            return numero.ToString("#,##0.##", formato);
        }

        /// <summary>
        /// Ajusta las columnas visibles. rellenar = true: ocupan el ancho de la grilla según su
        /// FillWeight. false: toman el ancho de su contenido y, si sobra espacio, lo reparten en
        /// proporción a ese ancho.
        /// </summary>
        public void FillAllCells(DataGridView grilla, bool rellenar)
        {
            if (rellenar)
            {
                grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                return;
            }

            grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            int ancho = 0;
            foreach (DataGridViewColumn columna in grilla.Columns)
                if (columna.Visible)
                    ancho += columna.Width;

            if (ancho >= grilla.ClientSize.Width)
            {
                grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                return;
            }
            foreach (DataGridViewColumn columna in grilla.Columns)
                if (columna.Visible)
                    columna.FillWeight = columna.Width;
            grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Una columna por columna de la grilla (con su Name) y una fila por fila, sin la fila
        /// nueva.
        /// </summary>
        public DataTable DataGridView_a_DataTable(DataGridView grilla)
        {
            DataTable tabla = new DataTable();
            foreach (DataGridViewColumn columna in grilla.Columns)
                tabla.Columns.Add(columna.Name, typeof(object));

            foreach (DataGridViewRow fila in grilla.Rows)
            {
                if (fila.IsNewRow)
                    continue;
                DataRow nueva = tabla.NewRow();
                foreach (DataGridViewColumn columna in grilla.Columns)
                    nueva[columna.Name] = fila.Cells[columna.Index].Value ?? DBNull.Value;
                tabla.Rows.Add(nueva);
            }
            return tabla;
        }
    }
}
