/*
 * Saves, lists, cancels and prints quotations in the database through the dbo.setCotizacion and
 * dbo.setDetalleCotizacion procedures and the dbo.getCotizacion, dbo.getDetalleCotizacion and
 * dbo.getCotizacionImprime sources. Saving runs the header and all its detail lines in one
 * transaction on one connection. A new header is executed first to obtain its code, which every
 * line then uses. Reads go through S_ConsultasGenericas with SQL text built by concatenation, and
 * Escapar doubles apostrophes in the quoted text values. Database errors are rethrown as
 * S_Excepcion, keeping the procedure's own message only for error 50000.
 */
using System.Linq;
using System.Data;
using Util;
using System.Data.SqlClient;

namespace SyviNor
{
    public class BD_Cotizacion
    {

        /// <summary>
        /// Este método realiza la inserción o actualización de la cotización
        /// </summary>
        /// <param name="cot">Objeto de cotización</param>
        /// <param name="detalle">DataTable con el detalle de la cotización</param>
        /// <param name="contexto">Insertar o Actualizar</param>
        /// <returns>Retorna el código de la cotizacion insertada</returns>
        internal string setCotizacion(Obj_SyviNor.Obj_Cotizacion cot, DataTable detalle, S_Opcion contexto)
        {
            SqlConnection conexion = null;
            // Stays empty unless the transaction commits, and is returned as it stands.
            string codCot = "";

            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();
                // The header and its lines are saved together: closing the connection without
                // Commit rolls both back.
                SqlTransaction transaccion = conexion.BeginTransaction();
                string consulta = "";

                if (contexto == S_Opcion.Insertar)
                {
                    // A null code makes the procedure create a new header, whose code is read back
                    // below.
                    consulta = "exec dbo.setCotizacion null ";
                }
                else
                {
                    // For an update the header is not run on its own: this text stays in consulta
                    // and runs in the same batch as the detail lines, and its @codCotizacion
                    // parameter is added further down.
                    consulta = "exec dbo.setCotizacion @codCotizacion";
                }

                // Text values go in single quotes after Escapar, so O'Higgins becomes
                // 'O''Higgins', and a null value concatenates as ''. Rut, Fecha, the amounts and
                // Vigente go in unquoted as their ToString text. The option name is passed last as
                // the context argument.
                consulta += "," + "'" + Escapar(cot.Cliente) + "'" + "," + "'" + Escapar(cot.Giro) + "'" + "," + cot.Rut + "," + "'" + Escapar(cot.Dv) + "'"
                            + "," + cot.Fecha + ","
                            + "'" + Escapar(cot.Direccion) + "'" + "," + "'" + Escapar(cot.Comuna) + "'"
                            + "," + "'" + Escapar(cot.Ciudad) + "'" + "," + "'" + Escapar(cot.Telefono1) + "'" + "," + "'" + Escapar(cot.Telefono2) + "'"
                            + "," + "'" + Escapar(cot.Email) + "'" + "," + cot.Neto + "," + cot.Iva + "," + cot.OtrosImpuestos + "," + cot.Total + "," + "'" + Escapar(cot.Observacion) + "'"
                            + "," + cot.Vigente + "," + "'" + contexto.ToString() + "'" + ";";

                if (contexto == S_Opcion.Insertar)
                {
                    // Only for an insert: the loop keeps the first column of the last row returned
                    // as the new code. Clearing consulta leaves only the detail calls for the
                    // batch below.
                    SqlDataReader res = new SqlCommand(consulta, conexion, transaccion).ExecuteReader();
                    while (res.Read()) { cot.CodCotizacion = res[0].ToString(); }
                    consulta = "";
                    res.Close();
                }

                SqlCommand comando = new SqlCommand("", conexion, transaccion);
                if (contexto != S_Opcion.Insertar)
                {
                    // Needed only here, because only the update batch still holds the header call
                    // that names @codCotizacion.
                    comando.Parameters.AddWithValue("@codCotizacion", (object)cot.CodCotizacion ?? System.DBNull.Value);
                }

                // Each row gets its own set of parameter names. With two rows the batch is "exec
                // dbo.setDetalleCotizacion @cod0,@prod0,@cant0,@desc0,@precio0;" followed by the
                // same call with @cod1 to @precio1.
                int i = 0;
                foreach (DataRow det in detalle.Rows )
                {
                    consulta += "exec dbo.setDetalleCotizacion " 
                    + "@cod" + i + ","
                    + "@prod" + i + ","
                    + "@cant" + i + ","
                    + "@desc" + i + ","
                    + "@precio" + i + ";";

                    comando.Parameters.AddWithValue("@cod" + i, (object)cot.CodCotizacion ?? System.DBNull.Value);
                    comando.Parameters.AddWithValue("@prod" + i, det["DGVCodProducto"].ToString());
                    // Quantity and price are sent as text with the decimal comma turned into a
                    // point, so "2,5" becomes "2.5".
                    comando.Parameters.AddWithValue("@cant" + i, det["DGVCantidad"].ToString().Replace(",", "."));
                    comando.Parameters.AddWithValue("@desc" + i, det["DGVDescripcion"].ToString());
                    comando.Parameters.AddWithValue("@precio" + i, det["DGVPrecioUnitario"].ToString().Replace(",", "."));
                    i++;
                }

                comando.CommandText = consulta;
                // A new quotation without lines has nothing left to send.
                if (!consulta.Equals(""))
                {
                    comando.ExecuteNonQuery();
                }
                // The code is taken only after the commit, so an error leaves codCot empty and the
                // exception propagates.
                transaccion.Commit();
                codCot = cot.CodCotizacion;
            }
            catch (SqlException es)
            {
                // SQL Server reports 50000 for a RAISERROR with a custom message text, so that
                // text from the procedure reaches the user. Any other SQL error gets the generic
                // message.
                if (es.Number == 50000)
                {
                    throw new S_Excepcion("E", es.Message);
                }
                throw new S_Excepcion("E", "No se puede guardar la cotización");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar la cotización");
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return codCot;
        }

        /// <summary>
        /// Este método retorna la cotización de acuerdo a la busqueda del usuario
        /// </summary>
        internal DataTable getCotizacion(string filtroValor, string columna, bool vigente, string filtroAdicional)
        {
            // Conditions are appended in this order: the Vigente filter, then the column filter,
            // then filtroAdicional verbatim, which must begin with its own " and" to fit.
            string condicionVigente = "";
            
            if (vigente)
            {
                condicionVigente = " and Vigente=1";
            }

            if (filtroAdicional == null)
                filtroAdicional = "";

            // Escaped once here, so both branches below insert the same doubled-apostrophe text.
            filtroValor = Escapar(filtroValor);

            if (columna.Equals("Cualquiera"))
            {
                // "Cualquiera" does a substring match on every listed column. For "Ana" each
                // column gets like '%Ana%', and the terms are joined with or inside one
                // parenthesis so the Vigente filter still applies to all of them.
                filtroValor =   " and (" + "[Código Cotización] like '%"+filtroValor+
                                "%' or Cliente like '%"+filtroValor+
                                "%' or Giro like '%"+filtroValor+
                                "%' or Fecha like '%" + filtroValor+
                                "%'  or  Rut like '%" + filtroValor +
                                "%' or  Dirección like '%" + filtroValor +
                                "%' or  Comuna like '%" + filtroValor +
                                "%' or Ciudad like '%" + filtroValor +
                                "%' or  Teléfono1 like '%" + filtroValor +
                                "%' or  Teléfono2 like '%" + filtroValor +
                                "%' or Email like '%" + filtroValor +
                                "%' or  Neto like '%" + filtroValor +
                                "%' or  Iva like '%" + filtroValor +
                                "%' or Impuesto like '%" + filtroValor +
                                "%' or  Total like '%" + filtroValor +
                                "%' or  Observación like '%" + filtroValor + "%')";
            }
            else
            {
                // Any other column is matched with like and no wildcards added, so it matches the
                // exact value unless the caller includes % itself. A ] in the column name is
                // doubled to keep the bracketed name intact.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }



            // [Código Cotización]=[Código Cotización] is a condition that is always true for
            // non-null codes. Every appended filter can then start with " and".
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                " select [Código Cotización], Cliente, Giro, Rut, Fecha, Dirección, "
                + "Comuna, Ciudad, Teléfono1, Teléfono2, Email, Neto, Iva, Impuesto, Total, Observación, Vigente "
                + "from dbo.getCotizacion where [Código Cotización]=[Código Cotización] " + condicionVigente + filtroValor + filtroAdicional);
        }

        /// <summary>
        /// Este método retorna el detalle de la cotización
        /// </summary>
        /// <returns> DataTable </returns>
        internal DataTable getDetalleProductos(Obj_SyviNor.Obj_Cotizacion codCotizacion) 
        {
            // The code is appended without quotes, so it has to be a value the server reads as a
            // literal.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT
                       (
                            S_ConexionBD.getConexion(),
                            "select [Código Cotización], [Código Producto], Cantidad, Descripción, "
                            +"[Precio Unitario], [Precio Total], [Impuesto], [Valor Impuesto]  from dbo.getDetalleCotizacion where [Código Cotización]=" + codCotizacion.CodCotizacion
                       );

        }


        /// <summary>
        /// Este método anula la cotización
        /// </summary>
        internal void anular(Obj_SyviNor.Obj_Cotizacion codCotizacion)
        {
            SqlConnection conexion = null;

            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                // Calls the same procedure as setCotizacion with the code, 17 nulls in place of
                // the 17 header values and 'Anular' as the context argument. It runs as a single
                // statement with no transaction.
                SqlCommand comando = new SqlCommand(
                        "exec dbo.setCotizacion "
                        + "@codCotizacion"
                        + ",null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,'Anular';"
                            , conexion);
                comando.Parameters.AddWithValue("@codCotizacion", (object)codCotizacion.CodCotizacion ?? System.DBNull.Value);
                comando.ExecuteNonQuery();
            }
            catch (SqlException es)
            {
                if (es.Number == 50000)
                {
                    throw new S_Excepcion("E", es.Message);
                }
                throw new S_Excepcion("E", "No se puede anular la cotización");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede anular la cotización");
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
        }


        /// <summary>
        /// Stamps the print date first, then returns rows that hold both header and detail columns.
        /// The update runs on its own connection, and any error from it is swallowed, so the data
        /// is still returned.
        /// </summary>
        internal DataTable getCotizacionImprime(Obj_SyviNor.Obj_Cotizacion codCot)
        {
            SqlConnection conexion = null;

            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                SqlCommand comando = new SqlCommand("update cotizacion set fecha_impresion=getdate() where cod_cotizacion=@codCotizacion", conexion);
                comando.Parameters.AddWithValue("@codCotizacion", (object)codCot.CodCotizacion ?? System.DBNull.Value);
                comando.ExecuteNonQuery(); 
            }
            catch
            {
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }


            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(
                S_ConexionBD.getConexion(), 
                " select [Código Cotización], Cliente, Giro, Rut, Fecha, Dirección, "
                +"Comuna, Ciudad, Teléfono1, Teléfono2, Email, Neto, Iva, [Otros Impuestos], Total, Observación, Vigente, [Código Producto], Cantidad, Descripción, [Precio Unitario], [Total Unitario] "
                +"from dbo.getCotizacionImprime  where [Código Cotización] = "+codCot.CodCotizacion);
        }

        /// <summary>
        /// Takes an object so that non-string values can pass too. Null stays null; anything else
        /// is converted with ToString and has each apostrophe doubled.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? null : valor.ToString().Replace("'", "''");
        }
    }
}
