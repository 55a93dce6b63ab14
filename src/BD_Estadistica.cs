/*
 * Builds read-only report queries as SQL text and returns each result as a DataTable from
 * S_ConsultasGenericas over the connection held by S_ConexionBD. User text is placed inside SQL
 * string literals after its single quotes are doubled, and column names go inside brackets with
 * closing brackets doubled. The value "Cualquiera" means no single column or client was chosen.
 * For a column it searches all listed columns, and for the client or dates it drops that
 * condition.
 */
using System;
using Util;
using System.Data.SqlClient;
using System.Data;


namespace SyviNor
{
    
    public class BD_Estadistica
    {
        private static String escaparTexto(String valor)
        {
            // Doubling each quote keeps the value inside its literal, so O'Higgins becomes
            // O''Higgins. Null passes through, and concatenating null yields empty text, giving
            // '%%'.
            return valor == null ? null : valor.Replace("'", "''");
        }

        private static String escaparColumna(String columna)
        {
            // Doubling "]" keeps a bracketed identifier closed only at the intended bracket. A
            // null column throws before any query is built.
            return columna.Replace("]", "]]");
        }

        internal DataTable getListadoPrecios(String filtroValor, String columna, String filtroAdicional)
        {
            // The extra filter text is appended exactly as given after the generated condition.
            // Null counts as none.
            if (filtroAdicional == null)
                filtroAdicional = "";
            filtroValor = escaparTexto(filtroValor);
            // In "Cualquiera" mode the conditions are ORed together as substring matches across
            // all seven columns. For example, "10" matches a row if any of those columns contains
            // 10, including a price such as 1100.
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Producto] like '%" + filtroValor + "%' or[Código Formato] like '%" + filtroValor +
                              "%' or[Producto] like '%" + filtroValor + "%' or[Formato] like '%" + filtroValor +
                              "%' or[Tamaño] like '%" + filtroValor + "%' or[Unidad Medida] like '%" + filtroValor +
                              "%' or[Precio Lista]  like '%" + filtroValor + "%' ) ";

            }
            else
            {
                filtroValor = " and [" + escaparColumna(columna) + "] like '%" + filtroValor + "%'";
            }

            // "[Código Producto]=[Código Producto]" is always true for non-null codes. It lets
            // every generated condition start with " and ".
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
            " select [Código Producto],[Código Formato],[Producto],[Formato],[Tamaño],[Unidad Medida],[Precio Lista] " +
            "from dbo.getListadoPrecios where [Código Producto]=[Código Producto] "+filtroValor+
            filtroAdicional);
        }

        internal System.Data.DataTable getProductosVendidos(string filtroValor, string columna, string filtroAdicional)
        {
            if (filtroAdicional == null)
                filtroAdicional = "";

            filtroValor = escaparTexto(filtroValor);
            if (columna.Equals("Cualquiera"))
            {
                // Same substring search as the price list, spread over twelve columns including
                // the guide date and description.
                filtroValor = " and ([Código Producto] like '%" + filtroValor + "%' or[Código Formato] like '%" + filtroValor +
                              "%' or[Código Guía] like '%" + filtroValor + "%' or[Producto] like '%" + filtroValor +
                              "%' or[Formato] like '%" + filtroValor + "%' or[Precio Unitario] like '%" + filtroValor +
                              "%' or[Precio Lista] like '%" + filtroValor + "%' or[Cantidad Producto] like '%" + filtroValor +
                              "%' or[Fecha Guía] like '%" + filtroValor + "%' or[Descripción Guía] like '%" + filtroValor +
                              "%' or[Tamaño] like '%" + filtroValor + "%' or[Unidad Medida]  like '%" + filtroValor +
                              "%'  ) ";
            }
            else
            {
                filtroValor = " and [" + escaparColumna(columna) + "] like '%" + filtroValor + "%'";
            }

            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
            " select [Código Producto],[Código Formato],[Código Guía],[Producto],[Formato],[Precio Unitario],[Precio Lista],[Cantidad Producto],[Fecha Guía],[Descripción Guía],[Tamaño],[Unidad Medida] " +
            "from dbo.getProductosVendidos where [Código Producto]=[Código Producto] " + filtroValor +
            filtroAdicional);
        }

        /// <summary>
        /// Sums NETO of FACTURA rows with VIGENTE=1 per year-month label built as year, '-', and
        /// the month left-padded to two digits. For example, month 3 gives "-03", so sorting by the
        /// text label also sorts chronologically. A null client or date argument throws on Equals.
        /// </summary>
        internal DataTable getVentasMensuales(String cliente, String fecha_desde, String fecha_hasta)
        {
            if (!cliente.Equals("Cualquiera"))
                cliente = " and c.nombre_fantasia='"+escaparTexto(cliente)+"'";
            else
                cliente = "";
            // A date condition is added only when both bounds are given. If either bound is
            // "Cualquiera" or equals "  -  -", no date filter applies.
            if (!fecha_desde.Equals("Cualquiera") && !fecha_hasta.Equals("Cualquiera"))
            {
                if (!fecha_desde.Equals("  -  -") && !fecha_hasta.Equals("  -  -"))
                    fecha_desde = " and f.fecha between '" + escaparTexto(fecha_desde) + "' and '" + escaparTexto(fecha_hasta) + " 23:59:59'";
                else
                    fecha_desde = "";
            }
            else
                fecha_desde = "";
            
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                "select sum(f.NETO) as [Ventas Netas], CONVERT(varchar,datepart(YEAR,f.FECHA)) + '-' + right('00'+CONVERT(varchar,datepart(MONTH,f.FECHA)),2) as Fecha "+
                "from FACTURA f, CLIENTE c "+
                "where f.COD_CLIENTE=c.COD_CLIENTE and f.VIGENTE =1 "+cliente+fecha_desde+
                " group by CONVERT(varchar,datepart(YEAR,f.FECHA)) + '-' + right('00'+CONVERT(varchar,datepart(MONTH,f.FECHA)),2) "+
                "order by CONVERT(varchar,datepart(YEAR,f.FECHA)) + '-' + right('00'+CONVERT(varchar,datepart(MONTH,f.FECHA)),2)");
        }
    }
}
