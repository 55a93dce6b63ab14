/*
 * Reads and writes invoice data by building T-SQL text against database views and stored
 * procedures. Each read method builds a select over a view and passes it to S_ConsultasGenericas,
 * along with a connection from S_ConexionBD, and gets a DataTable back. Each write method opens
 * its own connection, runs dbo.setFactura or dbo.calcula_factura, and closes the connection in a
 * finally block. The last argument to setFactura names the operation: the S_Opcion name,
 * 'Imprimir' or 'Anular'. Database failures are rethrown as S_Excepcion with a user-facing
 * message, and setFactura and anularFactura pass the server's own text through when the error
 * number is 50000.
 */
namespace SyviNor
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Util;
    using Obj_SyviNor;

    class BD_Factura
    {

        /// <summary>
        /// Converts any value to text and doubles each single quote so the result can sit between
        /// quotes in a SQL literal; for example, O'Brien becomes O''Brien, and a null value becomes
        /// an empty string.
        /// </summary>
        private static String escapar(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Returns invoice rows from the getFactura view. The where clause starts with a
        /// self-comparison on the code column so that every optional piece can be appended starting
        /// with " and". filtroAdicional is appended exactly as given, so callers must supply it
        /// already starting with " and".
        /// </summary>
        internal DataTable getFactura(String filtroValor, String columna, Boolean vigente,String filtroAdicional)
        {
            // Stays empty, adding no condition, unless only current invoices are requested.
            String condicionVigente = "";
            if (vigente)
            {
                condicionVigente = " and Vigente=1";
            }
            // A null extra filter becomes empty so the final concatenation adds nothing.
            if (filtroAdicional == null) {
                filtroAdicional = "";
            }
            filtroValor = escapar(filtroValor);
            // With "Cualquiera" the value is searched as a substring across most columns, joined
            // with OR. For example, "12" yields " and ([Código Factura] like '%12%' or ... or
            // Vigente like '%12%')". Giro, address, commune and phone are selected but are not
            // searched.
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Factura] like '%" + filtroValor + "%' or " +
                                " [Número Factura] like '%" + filtroValor + "%' or " +
                                " Electrónica like '%" + filtroValor + "%' or " +
                                " [Fecha Factura] like '%" + filtroValor + "%' or " +
                                " Exenta like '%" + filtroValor + "%' or " +
                                " [Condiciones Venta] like '%" + filtroValor + "%' or " +
                                " [Orden Compra] like '%" + filtroValor + "%' or " +
                                " [Código Cliente] like '%" + filtroValor + "%' or " +
                                " Cliente like '%" + filtroValor + "%' or " +
                                " [Rut Cliente] like '%" + filtroValor + "%' or " +
                                " Neto like '%" + filtroValor + "%' or " +
                                " Iva like '%" + filtroValor + "%' or " +
                                " [Otros Impuestos] like '%" + filtroValor + "%' or " +
                                " [Otros Impuestos Recuperables] like '%" + filtroValor + "%' or " +
                                " Total like '%" + filtroValor + "%' or " +
                                " [Fecha Impresión] like '%" + filtroValor + "%' or " +
                                " Observación like '%" + filtroValor + "%' or " +
                                " Vigente like '%" + filtroValor + "%')";
            }
            else
            {
                // A single named column is matched with like and no wildcards are added, so the
                // value must match the whole column text unless the caller includes % or _. Any ]
                // in the column name is doubled so the name stays inside the brackets.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
        
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                " select [Código Factura], [Número Factura], Electrónica, [Fecha Factura], Exenta, " +
                "              [Condiciones Venta], [Orden Compra], [Código Cliente], Cliente, " +
                "              [Rut Cliente], Giro, [Dirección Facturación], [Comuna Facturación], " +
                "              [Teléfono], Neto, Iva, [Otros Impuestos], [Otros Impuestos Recuperables], Total, " +
                "              [Fecha Impresión], Observación, Vigente " +
                " from dbo.getFactura " +
                " where [Código Factura]=[Código Factura] "+condicionVigente+filtroValor+filtroAdicional);
        }

        /// <summary>
        /// Returns the invoices linked to a note from getFacturaNota. CodNota is inserted unquoted,
        /// so it must be numeric text.
        /// </summary>
        internal DataTable getFactura(Obj_Nota codNota)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
            " select [Código Nota], [Código Factura], [Número Factura], Electrónica, [Fecha Factura], Neto, " +
                "       Iva, [Otros Impuestos], [Otros Impuestos Recuperables], Total, Exenta, [Fecha Impresión], Vigente " +
                " from dbo.getFacturaNota " +
                " where [Código Nota]=" + codNota.CodNota);
        }

        /// <summary>
        /// Returns the line items of one invoice. CodFactura goes into the SQL unquoted.
        /// </summary>
        internal DataTable getDetalleFactura(Obj_Factura codFactura)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
            " select [Código Factura], [Código Guía], Descripción, Cantidad, [Precio Neto] from dbo.getDetalleFactura" +
                " where [Código Factura]=" + codFactura.CodFactura);
        }


        /// <summary>
        /// Returns one row per line item, each repeating the invoice header, client and item
        /// columns, as the print layout needs them.
        /// </summary>
        internal DataTable getFacturaImprime(Obj_Factura f)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
            " select [Código Factura], [Número Factura], [Electrónica], [Fecha Factura], [Neto], [Iva], [Otros Impuestos], [Otros Impuestos Recuperables], " +
                " [Total], [Exenta], [Fecha Impresión], [Observación], [Condiciones Venta], [Orden Compra], [Vigente], [Código Cliente], [Razón Social], [Giro], " +
                " [Nombre Cliente], [Rut], [Dirección Facturación], [Comuna Facturación], [Teléfono], [Email], [Código Guía], [Cantidad], [Descripción], [Precio Neto], " +
                " [Total Unitario] " +
                " from dbo.getFacturaImprime" +
                " where [Código Factura] = " + f.CodFactura);
        }

        /// <summary>
        /// Saves an invoice header and then its line items, and returns the invoice code. Header
        /// values are joined positionally in the procedure's parameter order. Only the three text
        /// fields are quoted and escaped; numeric, date and flag properties are written as they
        /// render, so their string forms must already be valid SQL literals.
        /// </summary>
        internal String setFactura(Obj_Factura f, Obj_Cliente cl, DataTable detalleFactura,S_Opcion contexto)
        {
            SqlConnection conexion = null;
            String codFactura = "";
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                String query = "";
                if (contexto==S_Opcion.Insertar) {
                    // On insert the code argument is null and the procedure supplies the new code
                    // in its result set.
                    query = "exec dbo.setFactura null ";
                }
                else {
                    query = "exec dbo.setFactura " + f.CodFactura;
                }

                query = query + "," + cl.CodCliente + "," +
                    f.NumeroFactura + "," +f.Electronica + "," +f.Fecha +  "," +
                    f.Neto +   "," + f.Iva +                "," +
                    f.OtrosImpuestos + "," + f.OtrosImpuestosRecuperables +   "," +
                    f.Total +   "," + f.Exenta +   "," +
                    f.FechaImpresion + ",'" + escapar(f.Observacion) +   "','" +
                    escapar(f.CondicionesVenta) + "','" + escapar(f.OrdenCompra) + "'," +
                    f.Vigente + ",'"+contexto.ToString()+"';";



                if (contexto==S_Opcion.Insertar) {
                    // The first column of the last row read becomes the new code and is stored
                    // back on f.
                    SqlDataReader reader = new SqlCommand(query, conexion).ExecuteReader();
                    while (reader.Read()) {
                        f.CodFactura = reader[0].ToString();
                    }
                    codFactura = f.CodFactura;
                    // Clearing query keeps the header call out of the detail batch. Closing and
                    // reopening the connection releases the still-open reader before the next
                    // command uses the same connection.
                    query = "";
                    conexion.Close();
                    conexion.Open();
                    
                }
                else {
                    // On update, query still holds the header exec, so the header and all detail
                    // rows run together as one batch below.
                    codFactura= f.CodFactura;
                }

                // All detail rows share one command. Parameter names carry the row index so they
                // never collide: row 0 uses @f0..@p0 and row 1 uses @f1..@p1.
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexion;
                int n = 0;
                foreach (DataRow row in detalleFactura.Rows)
                {
                    query = query + "exec dbo.setDetalleFactura " +
                        "@f" + n + "," +
                        "@g" + n + "," +
                        "@d" + n + "," +
                        "@c" + n + "," +
                        "@p" + n + ";";
                    comando.Parameters.AddWithValue("@f" + n, f.CodFactura);
                    comando.Parameters.AddWithValue("@g" + n, row["DGVCodGuia"]);
                    comando.Parameters.AddWithValue("@d" + n, Convert.ToString(row["DGVDescripcion"]));
                    // The decimal comma becomes a point and the value is sent as a string, so
                    // "2,5" goes to the server as "2.5".
                    comando.Parameters.AddWithValue("@c" + n, row["DGVCantidad"].ToString().Replace(',', '.'));
                    comando.Parameters.AddWithValue("@p" + n, row["DGVPrecioNeto"].ToString().Replace(',', '.'));
                    n++;
                }
            
                comando.CommandText = query;
                comando.ExecuteNonQuery();
            }
            catch (SqlException sqle)
            {
                // SQL Server reports 50000 for errors raised with a custom message string, so that
                // message is shown as is.
                if (sqle.Number == 50000)
                    throw new S_Excepcion("E", sqle.Message);
                throw new S_Excepcion("E", "No se puede guardar la factura");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar la factura");
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return codFactura;
        }


        /// <summary>
        /// Stores the print data through setFactura with 'Imprimir'. Only code, number, electronic
        /// flag, date, sale conditions, purchase order and Vigente are passed, and the other
        /// positions are null.
        /// </summary>
        internal void setImpresion(Obj_Factura f)
        {
            SqlConnection conexion = null;
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                new SqlCommand("exec dbo.setFactura " + f.CodFactura + ",null,"+
                    f.NumeroFactura + "," + f.Electronica + "," + f.Fecha + 
                    ",null,null,null,null,null,null,null,null,'" +
                    escapar(f.CondicionesVenta) + "','" + escapar(f.OrdenCompra) + "'," +
                    f.Vigente + ",'Imprimir';", conexion).ExecuteNonQuery();

            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar los datos de impresión.");
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
        }

        /// <summary>
        /// Cancels an invoice through setFactura with 'Anular', passing only the code and Vigente
        /// and null for every other position.
        /// </summary>
        internal void anularFactura(Obj_Factura f)
        {
            SqlConnection conexion = null;
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                new SqlCommand("exec dbo.setFactura " + f.CodFactura + 
                    ",null,null,null,null,null,null,null,null,null,null,null,null,null,null," +
                    f.Vigente + ",'Anular';", conexion).ExecuteNonQuery();

            }
            catch (SqlException sqle)
            {
                if (sqle.Number == 50000)
                    throw new S_Excepcion("E", sqle.Message);
                throw new S_Excepcion("E", "No se puede anular la factura");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede anular la factura.");
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
        }

        /// <summary>
        /// Runs dbo.calcula_factura for the given period, passed as a quoted and escaped string;
        /// any failure becomes one generic message.
        /// </summary>
        internal void generarFacturas(String periodo)
        {
            SqlConnection conexion = null;
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();

                new SqlCommand("exec dbo.calcula_factura '"+escapar(periodo)+"';", conexion).ExecuteNonQuery();

            }
            catch
            {
                throw new S_Excepcion("E", "No se pueden generar las facturas.");
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
        }

    }
}
