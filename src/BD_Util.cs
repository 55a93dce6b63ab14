/*
 * Builds SQL text for lookups of column names, regions, communes, a region-commune search and a
 * log view, and runs each query through S_ConsultasGenericas on the connection from
 * S_ConexionBD.getConexion(). Single-column results come back as an ArrayList and multi-column
 * ones as a DataTable. Each caller-supplied value is concatenated into the SQL after its single
 * quotes are doubled, and bracketed column names after their ']' are doubled, so the text stays
 * inside its literal or identifier. The labels from getListaNombresFiltros are the keys that
 * getNombreFiltro maps to aliased columns inside buscarTerritorio.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;

namespace SyviNor
{
    public class BD_Util
    {
        public ArrayList getNombreColumnas(String nombreTabla)
        {
            // The table name becomes a quoted literal, so a quote is doubled: a'b is sent as
            // 'a''b'. A null argument throws NullReferenceException at Replace.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), " SELECT column_name FROM information_schema.columns WHERE table_name = '" + nombreTabla.Replace("'", "''") + "'");
        }

        public ArrayList getCodigosRegiones()
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_region from region order by cod_region");
        }

        public ArrayList getNombreComunas(String cod_region)
        {
            // An empty region code returns every commune. Any other code returns only that
            // region's communes. Both lists are sorted by commune name.
            if (cod_region.Equals(""))
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna order by comuna");
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna where cod_region='" + cod_region.Replace("'", "''") + "' order by comuna");
        }

        public String getNombreFiltro(String nombre)
        {
            if (nombre.Equals("Código de Región"))
                return "r.cod_region";
            else if (nombre.Equals("Región"))
                return "r.region";
            else if (nombre.Equals("Código de Comuna"))
                return "c.cod_comuna";
            else if (nombre.Equals("Comuna"))
                return "c.comuna";
            // Any label other than the four above, including differently accented text, maps to an
            // empty string.
            return "";
        }

        /// <summary>
        /// These strings must match the labels tested in getNombreFiltro character for character,
        /// accents included, or the chosen filter maps to nothing.
        /// </summary>
        public ArrayList getListaNombresFiltros()
        {
            ArrayList lst = new ArrayList();
            
            lst.Add("Código de Región");
            lst.Add("Región");
            lst.Add("Código de Comuna");
            lst.Add("Comuna");

            return lst;
        }

        public DataTable buscarTerritorio(String filtro1, String filtro_valor1, String filtro2, String filtro_valor2, String filtro3, String filtro_valor3)
        {
            filtro1 = filtro1.Replace("'", "''");
            filtro2 = filtro2.Replace("'", "''");
            filtro3 = filtro3.Replace("'", "''");

            filtro_valor1 = filtro_valor1.Replace("'", "''");
            filtro_valor2 = filtro_valor2.Replace("'", "''");
            filtro_valor3 = filtro_valor3.Replace("'", "''");

            // The comma join with r.cod_region=c.cod_region pairs each commune with its region,
            // and the columns get display aliases for the grid.
            String sql = " select r.cod_region as 'Código Región', r.region as 'Región', c.cod_comuna as 'Código Comuna', c.comuna as 'Comuna' from region r, comuna c where r.cod_region=c.cod_region ";
            // A filter is added only when its value is non-empty. For example, the label "Comuna"
            // with the value "san" adds " and c.comuna like '%san%' ". When all three values are
            // empty, every region-commune pair is returned.
            if (!filtro_valor1.Equals(""))
                    filtro1 = " and " + getNombreFiltro(filtro1) + " like '%" + filtro_valor1 + "%' ";
                else
                    filtro1 = "";

                if (!filtro_valor2.Equals(""))
                    filtro2 = " and " + getNombreFiltro(filtro2) + " like '%" + filtro_valor2 + "%' ";
                else
                    filtro2 = "";

                if (!filtro_valor3.Equals(""))
                    filtro3 = " and " + getNombreFiltro(filtro3) + " like '%" + filtro_valor3 + "%' ";
                else
                    filtro3 = "";

                // The three optional clauses are appended in order before the sort by region code
                // and then commune name.
                sql = sql + filtro1 + filtro2 + filtro3 + " order by r.cod_region,c.comuna";

            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), sql);
        }

        public DataTable getRegistro(String filtro1, String filtro_valor1, String filtro2, String filtro_valor2, String filtro3, String filtro_valor3, String rango_fecha, String fecha_desde, String fecha_hasta)
        {
            // These values are column names placed inside [ ], so ']' is doubled to keep each one
            // a single identifier.
            filtro1 = filtro1.Replace("]", "]]");
            filtro2 = filtro2.Replace("]", "]]");
            filtro3 = filtro3.Replace("]", "]]");
            rango_fecha = rango_fecha.Replace("]", "]]");

            filtro_valor1 = filtro_valor1.Replace("'", "''");
            filtro_valor2 = filtro_valor2.Replace("'", "''");
            filtro_valor3 = filtro_valor3.Replace("'", "''");
            fecha_desde = fecha_desde.Replace("'", "''");
            fecha_hasta = fecha_hasta.Replace("'", "''");

            String filtro = "";
            if (!filtro_valor1.Equals(""))

                filtro = filtro + " and [" + filtro1 + "] like '%" + filtro_valor1 + "%' ";

            if (!filtro_valor2.Equals(""))

                filtro = filtro + " and [" + filtro2 + "] like '%" + filtro_valor2 + "%' ";

            if (!filtro_valor3.Equals(""))

                filtro = filtro + " and [" + filtro3 + "] like '%" + filtro_valor3 + "%' ";

            // The date filter applies only when a column is named. The upper bound gets "
            // 23:59:59" appended, so rows later on the last day still fall inside the between
            // range. The server interprets the date text.
            if (!rango_fecha.Equals(""))
                filtro = filtro + " and [" + rango_fecha + "] between '" + fecha_desde + "' and '" + fecha_hasta + " 23:59:59'";

            // [Nombre Usuario]=[Nombre Usuario] holds for any row with a non-null user name, which
            // lets every optional clause start with " and ". Results are newest first.
            String sql = "select  [Nombre Usuario], [Nombre Completo], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] from dbo.getRegistro where [Nombre Usuario]=[Nombre Usuario]" + filtro + " order by [Fecha Registro] desc";

            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), sql);
        }

        public DataTable getRegistro(String filtro_valor)
        {
            filtro_valor = filtro_valor.Replace("'", "''");

            // A non-empty term is matched with OR across all seven columns, with the date compared
            // as day-month-year text (style 105). An empty term leaves no where clause and returns
            // the whole log.
            if (!filtro_valor.Equals(""))
                filtro_valor = " where ( [Nombre Usuario] like '%" + filtro_valor + "%' or [Nombre Completo] like '%" + filtro_valor + "%' "
                            + " or convert(varchar,[Fecha Registro],105) like '%" + filtro_valor + "%' or [Sección Afectada] like '%" + filtro_valor + "%' "
                            + " or [Acción Realizada] like '%" + filtro_valor + "%' or [Valor Original] like '%" + filtro_valor + "%' or [Valor Nuevo] like '%" + filtro_valor + "%' )";
            
            String sql = "select  [Nombre Usuario], [Nombre Completo], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] from dbo.getRegistro " + filtro_valor + " order by [Fecha Registro] desc";

            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), sql);
        }
    }
}
