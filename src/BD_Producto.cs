/*
 * Reads and writes product and product-format records. Searches over getProductoTerminado and
 * getProductoFormato are built as SQL text and run through S_ConsultasGenericas. Saves call the
 * procedures dbo.setProductoTerminado and dbo.setProductoFormato with command parameters. Each
 * write opens the connection from S_ConexionBD, closes it in finally, and replaces any error with
 * an S_Excepcion carrying a Spanish message. Price updates reuse setProductoFormato with the
 * context 'Precio' and placeholder arguments for the fields they do not change.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Data.SqlClient;
using System.Data;
using Util;
using Obj_SyviNor;


namespace SyviNor
{
    public class BD_Producto
    {
        private static String escaparTexto(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        private static String escaparColumna(String columna)
        {
            return columna.Replace("]", "]]");
        }

        /// <summary>
        /// A null .NET value becomes DBNull.Value so the procedure receives SQL NULL. ADO.NET would
        /// otherwise treat a parameter whose Value is null as not supplied.
        /// </summary>
        private static object valorParametro(object valor)
        {
            return valor ?? DBNull.Value;
        }

        #region Productos Terminados

            /// <summary>
            /// Unlike the "Cualquiera" mode, a named column uses LIKE with no added % wildcards.
            /// That makes it an exact match unless the caller's text carries its own wildcards.
            /// </summary>
            internal DataTable getProductoTerminado(String filtroValor, String  columna, bool vigente, String filtroAdicional)
            {
                filtroValor = escaparTexto(filtroValor);
                if (columna.Equals("Cualquiera"))
                {
                    filtroValor = " and ([Código Producto] like '%" + filtroValor + "%' or Descripción like '%" + filtroValor + 
                                    "%' or [Precio Lista] like '%" + filtroValor + "%')";
                }
                else
                {
                    filtroValor = " and [" + escaparColumna(columna) + "] like '" + filtroValor + "'";
                }

                String condicionVigente = "";
                // When vigente is false no condition is added, so active and inactive products are
                // both returned.
                if (vigente)
                    condicionVigente = " and Vigente=1";

                if (filtroAdicional == null)
                    filtroAdicional = "";
                // The self-equality on [Código Producto] is an always-true anchor that lets the
                // later conditions begin with " and ".
                return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Producto], Descripción, [Precio Lista], Impuesto, Vigente" +
                                                                                                                        " from getProductoTerminado" +
                                                                                                                        " where [Código Producto]" + "=" + "[Código Producto] " + condicionVigente + filtroValor+filtroAdicional);
            }

            /// <summary>
            /// Saves one finished product through dbo.setProductoTerminado. The S_Opcion value
            /// tells the procedure which operation to perform.
            /// </summary>
            internal void setProductoTerminado(Obj_Producto terminado, S_Opcion contexto)
            {
                SqlConnection conexion = null;
                try
                {
                    conexion = S_ConexionBD.getConexion();
                    conexion.Open();
                    String query = "exec dbo.setProductoTerminado @cod, @descripcion, @precio, @impuesto, @vigente, @contexto";
                    SqlCommand comando = new SqlCommand(query, conexion);

                    // Every context except Insertar sends the existing code. Insertar sends NULL
                    // for it.
                    if (contexto != S_Opcion.Insertar)
                        comando.Parameters.AddWithValue("@cod", valorParametro(terminado.CodProducto));
                    else
                        comando.Parameters.AddWithValue("@cod", DBNull.Value);

                    comando.Parameters.AddWithValue("@descripcion", valorParametro(terminado.Descripcion));
                    // The price argument is taken from PrecioListaRacion, whereas the format save
                    // sends PrecioLista.
                    comando.Parameters.AddWithValue("@precio", valorParametro(terminado.PrecioListaRacion));
                    comando.Parameters.AddWithValue("@impuesto", valorParametro(terminado.Impuesto));
                    comando.Parameters.AddWithValue("@vigente", valorParametro(terminado.Vigente));
                    // The enum is sent by name, for example the text "Insertar".
                    comando.Parameters.AddWithValue("@contexto", contexto.ToString());
                    comando.ExecuteNonQuery();
                    
                }
                catch
                {
                    // The original exception is discarded. Callers only see this message.
                    throw new S_Excepcion("E", "No se puede guardar el producto terminado.");
                }
                finally
                {
                    // conexion is still null only if getConexion itself threw, so Close is skipped
                    // in that case.
                    if (conexion != null)
                        conexion.Close();
                }
            }
        #endregion

        #region Productos Formatos
            /// <summary>
            /// Lists the formats of one product. The product code is concatenated without quotes,
            /// so its text form must already be a valid literal for that column.
            /// </summary>
            internal DataTable getProductoFormato(Obj_Producto codP, bool vigente)
            {
                String condicionVigente = "";
                if (vigente)
                    condicionVigente = " and Vigente=1";

                return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                        "select [Código Formato], [Código Producto], Producto, Formato, [Tamaño], [Unidad Medida], [Peso Volumétrico], [Peso Bruto], [Precio Lista],  Impuesto, Vigente " +
                        "from getProductoFormato where [Código Producto]=" + codP.CodProducto+condicionVigente);
            }


            /// <summary>
            /// Searches formats across ten columns in "Cualquiera" mode, Vigente included. A named
            /// column gets a LIKE match without added wildcards.
            /// </summary>
            internal DataTable getProductoFormato(String filtroValor, String columna, bool vigente, String filtroAdicional)
            {
                filtroValor = escaparTexto(filtroValor);
                if (columna.Equals("Cualquiera"))
                {
                    filtroValor = " and ([Código Formato] like '%" + filtroValor + "%' or  [Código Producto] like '%" + filtroValor + "%' or Producto like '%" + filtroValor + 
                                    "%' or Formato like '%" + filtroValor +"%' or  [Tamaño] like '%"+filtroValor+"%' or  [Peso Volumétrico] like '%"+filtroValor+"%' or [Precio Lista] like '%" +
                                    filtroValor + "%' or  [Unidad Medida] like '%" + filtroValor + "%' or [Peso Bruto] like '%" + filtroValor + "%' or  Vigente like '%" + filtroValor + "%')";
                }
                else
                {
                    filtroValor = " and [" + escaparColumna(columna) + "] like '" + filtroValor + "'";
                }

                String condicionVigente = "";
                if (vigente)
                    condicionVigente = " and Vigente=1";

                if (filtroAdicional == null)
                    filtroAdicional = "";
                return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                        "select [Código Formato], [Código Producto], Producto, Formato, [Tamaño], [Unidad Medida], [Peso Volumétrico], [Peso Bruto], [Precio Lista],  Impuesto, Vigente" +
                        " from getProductoFormato where [Código Producto]" + "=" + "[Código Producto] " + condicionVigente + filtroValor + filtroAdicional);
            }




            /// <summary>
            /// Fetches the format with the given format code, whether active or not. The code is
            /// concatenated unquoted.
            /// </summary>
            internal DataTable getProductoFormato(Obj_Producto codF)
            {
                return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                        "select [Código Formato], [Código Producto], Producto, Formato, [Tamaño], [Unidad Medida], [Peso Volumétrico], [Peso Bruto], [Precio Lista],  Impuesto, Vigente" +
                        " from getProductoFormato where [Código Formato]=" + codF.CodFormato);
            }


            /// <summary>
            /// Saves one format through dbo.setProductoFormato with ten positional parameters. The
            /// order of the parameters in the exec text must match the procedure's parameter list.
            /// </summary>
            internal void setProductoFormato(Obj_Producto formato, S_Opcion contexto)
            {
                SqlConnection conexion = null;
                try
                {
                    conexion = S_ConexionBD.getConexion();
                    conexion.Open();

                    String query = " exec dbo.setProductoFormato @codFormato, @codProducto, @formato, @tamano, @unidad, @pesoVolumetrico, @precio, @pesoBruto, @vigente, @contexto";
                    SqlCommand comando = new SqlCommand(query, conexion);

                    // Outside Insertar the existing format code identifies the row. Insertar sends
                    // NULL.
                    if (contexto != S_Opcion.Insertar)
                        comando.Parameters.AddWithValue("@codFormato", valorParametro(formato.CodFormato));
                    else
                        comando.Parameters.AddWithValue("@codFormato", DBNull.Value);

                    comando.Parameters.AddWithValue("@codProducto", valorParametro(formato.CodProducto));
                    comando.Parameters.AddWithValue("@formato", valorParametro(formato.Formato));
                    comando.Parameters.AddWithValue("@tamano", valorParametro(formato.Tamano));
                    comando.Parameters.AddWithValue("@unidad", valorParametro(formato.UnidadMedida));
                    comando.Parameters.AddWithValue("@pesoVolumetrico", valorParametro(formato.PesoVolumetrico));
                    comando.Parameters.AddWithValue("@precio", valorParametro(formato.PrecioLista));
                    comando.Parameters.AddWithValue("@pesoBruto", valorParametro(formato.PesoBruto));
                    comando.Parameters.AddWithValue("@vigente", valorParametro(formato.Vigente));
                    comando.Parameters.AddWithValue("@contexto", contexto.ToString());

                    comando.ExecuteNonQuery();
                }
                catch
                {
                    throw new S_Excepcion("E", "No se puede guardar el producto formato.");
                }
                finally
                {
                    if (conexion != null)
                        conexion.Close();
                }
            }

        #endregion

            internal void setPrecioFormato(DataTable precios)
            {
                SqlConnection conexion = null;
                try
                {
                    conexion = S_ConexionBD.getConexion();
                    conexion.Open();

                    String query = "";
                    SqlCommand comando = new SqlCommand();
                    comando.Connection = conexion;
                    int n = 0;

                    foreach (DataRow DR in precios.Rows)
                    {
                        // Only the code and price matter here. The other arguments are
                        // placeholders, either SQL null or the text 'null', and the context
                        // 'Precio' selects the price-only path.
                        query = query + " exec dbo.setProductoFormato @cod" + n + ",null,'null',null,'null',null,@precio" + n + ",null,null,'Precio';";
                        comando.Parameters.AddWithValue("@cod" + n, DR["DGVCodFormato"].ToString());
                        // Commas become dots before an invariant-culture parse, so "1500,5" is
                        // read as 1500.5. A value with both separators, such as "1.500,50",
                        // becomes "1.500.50" and fails to parse, ending in the S_Excepcion below.
                        comando.Parameters.AddWithValue("@precio" + n, decimal.Parse(DR["DGVPrecioNuevo"].ToString().Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture));
                        n++;
                    }

                    comando.CommandText = query;
                    comando.ExecuteNonQuery();
                }
                catch(Exception e)
                {
                    // The underlying message goes to the console before it is replaced by the
                    // generic one.
                    Console.WriteLine(e.Message);
                    throw new S_Excepcion("E", "Error al actualizar los precios.");
                }
                finally
                {
                    if (conexion != null)
                        conexion.Close();
                }
            }

            /// <summary>
            /// Single-format version of the price update above, with the same placeholder
            /// arguments. A null code or price is sent as SQL NULL.
            /// </summary>
            internal void setPrecioFormato(Obj_Producto p)
            {
                SqlConnection conexion = null;
                try
                {
                    conexion = S_ConexionBD.getConexion();
                    conexion.Open();

                    String query = "exec dbo.setProductoFormato @cod,null,'null',null,'null',null,@precio,null,null,'Precio'";

                    SqlCommand comando = new SqlCommand(query, conexion);
                    comando.Parameters.AddWithValue("@cod", valorParametro(p.CodFormato));
                    comando.Parameters.AddWithValue("@precio", valorParametro(p.PrecioLista));
                    comando.ExecuteNonQuery();
                }
                catch
                {
                    throw new S_Excepcion("E", "Error al actualizar el precio.");
                }
                finally
                {
                    if (conexion != null)
                        conexion.Close();
                }
            }
    }
}
