/*
 * Reads and writes credit/debit notes in SQL Server through stored procedures and views. setNota
 * saves a note's header, its lines and its linked invoices under one transaction, and returns the
 * note's code. The get methods build SELECT text against views and hand it to
 * S_ConsultasGenericas, which returns a DataTable. setImpresion and anularNota call the same
 * dbo.setNota procedure with a different context word and most arguments null. SQL errors numbered
 * 50000 keep their message, and other failures are replaced by a fixed message in S_Excepcion.
 */
using System;
using Util;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Obj_SyviNor;

namespace SyviNor
{
    public class BD_Nota
    {

        /// <summary>
        /// contexto chooses between creating a note (Insertar) and updating n.CodNota. detalleNota
        /// must have the columns DGVDetalle, DGVCantidad and DGVPrecioUnitario, and detalleFactura
        /// must have DGVCodFactura. For an insert, the header runs first on its own, because the
        /// generated code is needed by the detail calls. For an update, the header call stays at
        /// the front of the query and runs in the same batch as the details.
        /// </summary>
        internal String setNota(Obj_Nota n,Obj_Cliente c,DataTable detalleNota,DataTable detalleFactura,S_Opcion contexto)
        {
            SqlConnection conexionBD =null;
            String codNota = "";
            try
            {
                conexionBD = S_ConexionBD.getConexion();
                conexionBD.Open();
                // The header, its lines and its invoices are saved together: closing the connection
                // without Commit rolls all of them back.
                SqlTransaction transaccion = conexionBD.BeginTransaction();
                String query = "";
                SqlCommand comando = new SqlCommand();
                // The first argument of dbo.setNota is the note code, and null asks the procedure
                // to create one.
                if(contexto==S_Opcion.Insertar){
                    query = " exec dbo.setNota null,";
                }else{
                    query = " exec dbo.setNota @codNota,";
                    comando.Parameters.AddWithValue("@codNota", valorParametro(n.CodNota));
                }
                
                SqlDataReader sqlReader;

                query = query + "@codCliente,@numeroNota,@electronica,@neto,@iva,@exenta,@otrosImpuestos,@otrosImpuestosRecuperables,@total,@fecha,@observacion,@debitoCredito,@vigente,@contexto;";
                comando.Parameters.AddWithValue("@codCliente", valorParametro(c.CodCliente));
                comando.Parameters.AddWithValue("@numeroNota", valorParametro(n.NumeroNota));
                comando.Parameters.AddWithValue("@electronica", valorParametro(n.Electronica));
                comando.Parameters.AddWithValue("@neto", valorParametro(n.Neto));
                comando.Parameters.AddWithValue("@iva", valorParametro(n.Iva));
                comando.Parameters.AddWithValue("@exenta", valorParametro(n.Exenta));
                comando.Parameters.AddWithValue("@otrosImpuestos", valorParametro(n.OtrosImpuestos));
                comando.Parameters.AddWithValue("@otrosImpuestosRecuperables", valorParametro(n.OtrosImpuestosRecuperables));
                comando.Parameters.AddWithValue("@total", valorParametro(n.Total));
                comando.Parameters.AddWithValue("@fecha", n.Fecha);
                comando.Parameters.AddWithValue("@observacion", n.Observacion);
                comando.Parameters.AddWithValue("@debitoCredito", n.DebitoCredito);
                comando.Parameters.AddWithValue("@vigente", valorParametro(n.Vigente));
                comando.Parameters.AddWithValue("@contexto", contexto.ToString());

                // Only an insert has to wait for the header's result before the details can be
                // written.
                if (contexto == S_Opcion.Insertar)
                {
                    comando.CommandText = query;
                    comando.Connection = conexionBD;
                    comando.Transaction = transaccion;
                    sqlReader = comando.ExecuteReader();
                    // If several rows come back, the code from the last one is kept. If no row
                    // comes back, CodNota keeps whatever value it held before.
                    while(sqlReader.Read()){
                        n.CodNota = sqlReader[0].ToString();
                    }
                    codNota = n.CodNota;
                    query = "";
                    // A fresh command keeps the header parameters and the header exec out of the
                    // detail batch. The reader is closed because the connection cannot run another
                    // command while a reader is open.
                    comando = new SqlCommand();
                    sqlReader.Close();
                }
                else
                {
                    codNota = n.CodNota;
                }

                // Every detail and invoice call in the batch shares this single parameter holding
                // the note code.
                comando.Parameters.AddWithValue("@codNotaDetalle", valorParametro(codNota));
                int indice = 0;
                foreach (DataRow dr in detalleNota.Rows)
                {
                    // The index keeps parameter names unique within one batch. For example, two
                    // lines produce @detalle0 and @detalle1.
                    query = query + " exec dbo.setDetalleNota @codNotaDetalle,@detalle" + indice + ",@cantidad" + indice + ",@precioUnitario" + indice + ";";
                    comando.Parameters.AddWithValue("@detalle" + indice, dr["DGVDetalle"].ToString());
                    // Quantities and prices are sent as text, with a decimal comma turned into a
                    // point, so "2,5" becomes "2.5".
                    comando.Parameters.AddWithValue("@cantidad" + indice, dr["DGVCantidad"].ToString().Replace(",", "."));
                    comando.Parameters.AddWithValue("@precioUnitario" + indice, dr["DGVPrecioUnitario"].ToString().Replace(",", "."));
                    indice++;
                }

                // The index can start again at 0 because the invoice parameters use a different
                // prefix (@codFactura).
                indice = 0;
                foreach (DataRow dr in detalleFactura.Rows)
                {
                    query = query + " exec dbo.setNotaFactura @codNotaDetalle,@codFactura" + indice + ";";
                    comando.Parameters.AddWithValue("@codFactura" + indice, dr["DGVCodFactura"].ToString());
                    indice++;
                }

                comando.CommandText = query;
                comando.Connection = conexionBD;
                comando.Transaction = transaccion;
                // A new note without lines or invoices has nothing left to send.
                if (!query.Equals(""))
                {
                    comando.ExecuteNonQuery();
                }
                transaccion.Commit();
            }
            catch (SqlException ex)
            {
                // SQL Server gives error number 50000 to a RAISERROR that has no message id, so
                // messages the procedure raises itself reach the user unchanged.
                if (ex.Number == 50000)
                {
                    throw new S_Excepcion("E", ex.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede guardar la nota");
                }                
            }
            catch (Exception)
            {
                throw new S_Excepcion("E", "No se puede guardar la nota");
            }
            finally
            {
                if (conexionBD != null)
                {
                    conexionBD.Close();
                }
            }
            // This line is reached only after Commit succeeds. Any failure throws instead, and
            // closing the connection in finally rolls back the uncommitted transaction.
            return codNota;
        }
        /// <summary>
        /// Returns one row per note line, with the header and client fields repeated on each row.
        /// The code is embedded as a quoted literal after escaparTexto. Total Unitario is Cantidad
        /// times Precio Unitario rounded to whole units, so 3 × 10.5 = 31.5 becomes 32.
        /// </summary>
        internal DataTable getNotaImprime(Obj_Nota codNota)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select [Código Nota], [Código Cliente], Cliente, [Rut Cliente], [Dirección Cliente], [Comuna Cliente], [Teléfono Cliente], [Giro Cliente], [Número Nota], Electrónica, [Fecha Nota], [Tipo Nota], Neto, Iva, [Otros Impuestos], [Otros Impuestos Recuperables], Total, Exenta, Observación, [Fecha Impresión], Vigente, Descripción, Cantidad, [Precio Unitario], convert(decimal(10,0),ROUND(Cantidad*[Precio Unitario],0)) as [Total Unitario] from dbo.getNotaImprime where [Código Nota]='" + escaparTexto(codNota.CodNota) + "'");
        }
        /// <summary>
        /// columna is either "Cualquiera", which searches all the listed columns with the value
        /// wrapped in %…%, or one column name compared with LIKE. In the single-column case no
        /// wildcards are added, so filtroValor matches exactly unless it already contains them.
        /// filtroAdicional is appended unchanged after the other conditions.
        /// </summary>
        internal DataTable getNota(String filtroValor, String columna, Boolean vigente, String filtroAdicional)
        {
            String agregaVigente = "";
            if (vigente)
            {
                agregaVigente = " and Vigente=1";
            }
            if (filtroAdicional == null) { filtroAdicional = ""; }
            filtroValor = escaparTexto(filtroValor);
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Nota] like '%" + filtroValor + "%' or [Código Cliente] like '%" + filtroValor + "%' or Cliente like '%" + filtroValor + "%' or  [Rut Cliente] like '%" + filtroValor + "%' or [Número Nota] like '%" + filtroValor + "%' or Electrónica like '%" + filtroValor + "%' or  [Fecha Nota] like '%" + filtroValor + "%' or Neto like '%" + filtroValor + "%' or Iva like '%" + filtroValor + "%' or [Tipo Nota] like '%" + filtroValor + "%' or  [Otros Impuestos] like '%" + filtroValor + "%' or [Otros Impuestos Recuperables] like '%" + filtroValor + "%' or Total like '%" + filtroValor + "%' or  Exenta like '%" + filtroValor + "%' or Observación like '%" + filtroValor + "%' or [Fecha Impresión] like '%" + filtroValor + "%' or Vigente like '%" + filtroValor + "%')";
            }
            else
            {
                // Doubling ] keeps the column name inside its bracketed identifier.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            // The always-true [Código Nota]=[Código Nota] lets every optional condition start with
            // " and".
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select [Código Nota], [Código Cliente], Cliente, [Rut Cliente], [Número Nota], Electrónica, [Fecha Nota], [Tipo Nota], Neto, Iva, [Otros Impuestos], [Otros Impuestos Recuperables], Total, Exenta, Observación, [Fecha Impresión], Vigente from dbo.getNota where [Código Nota]=[Código Nota] " + agregaVigente + filtroValor + filtroAdicional);
        }
        /// <summary>
        /// Returns the lines of one note, with the same rounded Total Unitario as getNotaImprime.
        /// </summary>
        internal DataTable getDetalleNota(Obj_Nota codNota)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion()," select [Código Nota], Cantidad, Descripción, [Precio Unitario], convert(decimal(10,0),ROUND(Cantidad*[Precio Unitario],0)) as [Total Unitario] from dbo.getDetalleNota where [Código Nota]='" + escaparTexto(codNota.CodNota) + "'");
        }


        internal void setImpresion(Obj_Nota n)
        {
            SqlConnection conexionBD = null;

            try
            {
                conexionBD = S_ConexionBD.getConexion();
                conexionBD.Open();
                // Arguments are positional in dbo.setNota's order: code, client, number,
                // electronic, six amounts, date, observation, debit/credit, vigente, context. Only
                // number, electronic, date and vigente are sent, and 'Imprimir' tells the
                // procedure which action to take.
                String query = " exec dbo.setNota @codNota,null,@numeroNota,@electronica,null,null,null,null,null,null,@fecha,null,null,@vigente,'Imprimir';";

                SqlCommand comando = new SqlCommand(query, conexionBD);
                comando.Parameters.AddWithValue("@codNota", valorParametro(n.CodNota));
                comando.Parameters.AddWithValue("@numeroNota", valorParametro(n.NumeroNota));
                comando.Parameters.AddWithValue("@electronica", valorParametro(n.Electronica));
                comando.Parameters.AddWithValue("@fecha", n.Fecha);
                comando.Parameters.AddWithValue("@vigente", valorParametro(n.Vigente));
                // This is a single statement with no transaction, because only one procedure call
                // is made.
                comando.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new S_Excepcion("E", "No se puede imprimir la nota");
            }
            finally
            {
                if (conexionBD != null)
                {
                    conexionBD.Close();
                }
            }
        }
        internal void anularNota(Obj_Nota n)
        {
            SqlConnection conexionBD = null;
            try
            {
                conexionBD = S_ConexionBD.getConexion();
                conexionBD.Open();
                // Only the code and vigente are sent, with the context 'Anular'. Any check on
                // whether the note may be cancelled is left to the procedure, which reports it as
                // error 50000.
                String query = " exec dbo.setNota @codNota,null,null,null,null,null,null,null,null,null,null,null,null,@vigente,'Anular';";

                SqlCommand comando = new SqlCommand(query, conexionBD);
                comando.Parameters.AddWithValue("@codNota", valorParametro(n.CodNota));
                comando.Parameters.AddWithValue("@vigente", valorParametro(n.Vigente));
                comando.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                if (e.Number == 50000)
                {
                    throw new S_Excepcion("E", e.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede anular la nota");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new S_Excepcion("E", "No se puede imprimir la nota");
            }
            finally
            {
                if (conexionBD != null)
                {
                    conexionBD.Close();
                }
            }
        }

        /// <summary>
        /// AddWithValue with a null value sends no value at all, so null is changed to DBNull.Value
        /// to send SQL NULL.
        /// </summary>
        private static Object valorParametro(Object valor)
        {
            return valor ?? DBNull.Value;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, so O'Hara
        /// becomes O''Hara. Null is passed through, and concatenating it yields an empty literal.
        /// </summary>
        private static String escaparTexto(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
