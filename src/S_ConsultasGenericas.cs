using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Util
{
    public class S_ConsultasGenericas
    {
        /// <summary>
        /// Primera columna de cada fila de la consulta.
        /// </summary>
        public ArrayList Consultas_1_Dimension(SqlConnection conexion, string sql)
        {
            ArrayList lista = new ArrayList();
            foreach (DataRow fila in Consultas_2_Dimensiones_DT(conexion, sql).Rows)
                lista.Add(fila[0]);
            return lista;
        }

        /// <summary>
        /// Resultado completo de la consulta. El adaptador abre y cierra la conexión.
        /// </summary>
        public DataTable Consultas_2_Dimensiones_DT(SqlConnection conexion, string sql)
        {
            DataTable tabla = new DataTable();
            try
            {
                new SqlDataAdapter(sql, conexion).Fill(tabla);
            }
            catch (Exception e)
            {
                throw new S_Excepcion("E", "Error al consultar la base de datos.\n" + e.Message);
            }
            return tabla;
        }
    }
}
