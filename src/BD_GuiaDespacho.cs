/*
 * Saves, updates, prints, annuls and queries dispatch guides, their detail lines and their returns
 * by building T-SQL text through string concatenation. Writes call the stored procedures
 * dbo.setGuiaDespacho, dbo.setDetalleGuia and dbo.setDevolucion. The last argument of
 * setGuiaDespacho names the operation: the S_Opcion name, or 'Imprimir', 'Anular' or 'Admin'.
 * Reads select from dbo.getGuiaDespacho, dbo.getDetalleGuia and dbo.getDevoluciones through
 * S_ConsultasGenericas, adding conditions built from a search value and a column name. Write
 * methods open and close their own connection and turn any failure into an S_Excepcion, passing
 * the server text on only for SQL error number 50000.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Util;
using Obj_SyviNor;
namespace SyviNor
{
    /// <summary>
    ///  Clase que posee todos los métodos relacionados con la guía de despacho y que interactúan con la BD
    /// </summary>
    class BD_GuiaDespacho
    {
        /// <summary>
        /// Método que prepara un valor para ir dentro de un texto entre comillas en SQL
        /// </summary>
        /// <param name="valor">valor a preparar</param>
        /// <returns>texto con las comillas simples duplicadas</returns>
        private static string sqlTexto(object valor)
        {
            // A null value becomes an empty string; otherwise each single quote is doubled, so
            // O'Higgins becomes O''Higgins and the quote reads as part of the text instead of
            // ending the literal.
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Método que asocia los datos de una guía de despacho y del cliente con la guía
        /// </summary>
        /// <param name="g"></param>        
        /// <param name="cl"></param>
        /// <param name="co"></param>
        /// <param name="detalle"></param>
        /// <param name="contexto">Determina el contexto de la operación</param>
        /// <returns>Código de la guía</returns>
        internal string setGuiaDespacho(Obj_GuiaDespacho g,Obj_Cliente cl, Obj_Contacto co, DataTable detalle, S_Opcion contexto)
        {
            // Starts as null so the finally block can tell whether a connection was ever obtained
            // before closing it.
            SqlConnection conn = null;
            string codGuia = "";
            try
            {
                conn = S_ConexionBD.getConexion();
                conn.Open();
                string sql = "";
                // For an insert the first argument is null and the procedure chooses the code;
                // otherwise the existing g.CodGuia is sent.
                if (contexto == S_Opcion.Insertar)
                {
                   sql = "exec dbo.setGuiaDespacho null "; 
                }
                else
                {
                    sql = "exec dbo.setGuiaDespacho " + g.CodGuia;
                }
                
                SqlDataReader reader;                
                // Arguments are positional and must follow the procedure's parameter order; the
                // fourth is always sent as null from this method.
                sql = sql + "," + co.CodContacto;
                sql = sql + "," + cl.CodCliente;
                sql = sql + ",null";
                sql = sql + "," + g.NumeroGuia;
                sql = sql + "," + g.Electronica;
                sql = sql + "," + g.Fecha;
                sql = sql + ",'" + sqlTexto(g.DireccionDespacho) + "'";
                sql = sql + ",'" + sqlTexto(g.ComunaDespacho) + "'";
                sql = sql + "," + g.Neto + "";
                sql = sql + "," + g.Iva + "";
                sql = sql + "," + g.OtrosImpuestos + "";
                sql = sql + "," + g.Total + "";
                sql = sql + ",'" + sqlTexto(g.Tipo) + "'";
                sql = sql + "," + g.FechaImpresion;
                sql = sql + ",'" + sqlTexto(g.Observacion) + "'";
                sql = sql + ",'" + sqlTexto(g.Chofer) + "'";
                sql = sql + ",'" + sqlTexto(g.RutChofer) + "'";
                sql = sql + ",'" + sqlTexto(g.Patente) + "'";
                sql = sql + ",'" + sqlTexto(g.PatenteAcoplado) + "'";
                sql = sql + "," + g.Traspaso;
                sql = sql + "," + g.Vigente;
                // The enum name is passed as text, so an insert sends 'Insertar' as the operation.
                sql = sql + ",'" + contexto.ToString() + "';";

                // Only an insert reads a result: each row's first column overwrites g.CodGuia, so
                // the last row wins, and if no row comes back g.CodGuia keeps its previous value.
                if (contexto == S_Opcion.Insertar)
                {
                    reader = new SqlCommand(sql, conn).ExecuteReader();
                    while (reader.Read())
                    {
                        g.CodGuia=reader[0].ToString();  
                    }
                    codGuia = g.CodGuia;
                    // Clearing sql makes the detail batch start empty, and closing then reopening
                    // the connection releases the open reader before the next command runs on it.
                    sql = "";
                    conn.Close();
                    conn.Open();
                }
                else
                {
                    // In this branch sql still holds the unexecuted setGuiaDespacho call, so the
                    // detail statements are appended after it and the header and lines go to the
                    // server together as one batch.
                    codGuia = g.CodGuia;
                }



                //se guarda el detalle:              
                foreach (DataRow row in detalle.Rows)
                {
                    // One exec is appended per row. Number columns are turned to text with commas
                    // changed to dots, so 12,5 is sent as 12.5. The row must have the DGV columns
                    // named here, or the DataRow indexer throws and the general catch reports a
                    // save failure.
                    sql = sql + "exec dbo.setDetalleGuia " + g.CodGuia + "," + row["DGVCodFormato"] + "," + row["DGVCantidad"].ToString().Replace(",",".")
                        + ",'" + sqlTexto(row["DGVDescripcion"]) + "'," + row["DGVPrecioUnitario"].ToString().Replace(",",".") + "," + row["DGVPrecioLista"].ToString().Replace(",",".") + ";";
                }                
                // A new guide without lines has nothing left to send.
                if (!sql.Equals(""))
                {
                    // One ExecuteNonQuery runs every statement gathered so far, in the order they
                    // were appended.
                    new SqlCommand(sql, conn).ExecuteNonQuery();
                }
                

            }
            catch (SqlException ex)
            {
               
                // 50000 is the number SQL Server gives to an error raised from T-SQL with
                // RAISERROR and message text, so that text is shown to the user; every other SQL
                // error gets the generic message.
                if ( ex.Number == 50000  )
                {
                    throw new S_Excepcion("E", ex.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede guardar la guía de despacho");
                }
            }            
            catch
            {
                // Any other exception, such as a missing row column or a null argument, becomes
                // the same generic message, and the original exception is not kept.
                throw new S_Excepcion("E", "No se puede guardar la guía de despacho");
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                
            }
            // For an insert this is the code read back from the procedure; for other contexts it
            // is the code that was passed in.
            return codGuia;
        }

        /// <summary>
        /// Método que consulta la guías de despacho
        /// </summary>
        /// <param name="filtroValor">valor a buscar</param>
        /// <param name="columna">columna donde se hará el filtro, si es "Cualquiera" consulta en todas</param>
        /// <param name="vigente">indica si solo se consultan las guías vigentes</param>
        /// <param name="filtroAdicional">si es diferente de null se agrega a la última parte de la consulta</param>
        /// <returns></returns>
        internal DataTable getGuiaDespacho(string filtroValor, string columna, bool vigente,string filtroAdicional)
        {
            // With vigente set, only rows with Vigente=1 are returned.
            string condicionVigente = "";
            if (vigente)
            {
                condicionVigente = " and Vigente=1";
            }

            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            // Quotes are doubled before the value goes into the patterns, but LIKE wildcards such
            // as % and _ in it are left as they are and keep their pattern meaning.
            filtroValor = sqlTexto(filtroValor);

            // With "Cualquiera", a row matches when any listed column contains the value anywhere.
            // For example, 123 matches a guide code 1230 or a total of 51234, because each column
            // is compared as text against '%123%'.
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Guía] like '%" + filtroValor + 
                    "%' or  [Código Cliente] like '%"+filtroValor+"%' or [Razón Social] like '%"+filtroValor+"%' or Rut like '%"+
                    filtroValor + "%' or  [Código Contacto] like '%" + filtroValor + "%' or  [Código Factura] like '%" + filtroValor + "%' or  [Número Guía] like '%" +
                    filtroValor + "%' or  Eléctronica like '%" + filtroValor + "%' or  [Fecha Guía] like '%" + filtroValor + "%' or  [Dirección Despacho] like '%" +
                    filtroValor + "%' or  [Comuna Despacho] like '%" + filtroValor + "%' or  Neto like '%" + filtroValor + "%' or  Iva like '%" +
                    filtroValor + "%' or  Impuesto like '%" + filtroValor + "%' or  Total like '%" + filtroValor + "%' or  [Tipo Guía] like '%" +
                    filtroValor + "%' or   [Fecha Impresión] like '%" + filtroValor + "%' or  Observación like '%" + filtroValor + "%' or Chofer like '%" +
                    filtroValor + "%' or  [Rut Chofer] like '%" + filtroValor + "%' or Patente like '%" + filtroValor + "%' or [Patente Acoplado] like '%" +
                    filtroValor + "%' or  Traspaso like '%" + filtroValor + "%' or Vigente like '%" + filtroValor + "%')";
                
            }
            else
            {
                // A single column gets its ] doubled so the name stays inside the brackets. The
                // pattern has no % around it, so the match is exact unless the caller adds
                // wildcards.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }

            // [Código Guía]=[Código Guía] is true for every row with a non-null code, so each
            // added condition can begin with " and". The conditions follow in this order: vigente,
            // column filter, then filtroAdicional, which is appended as given.
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(
                S_ConexionBD.getConexion(),
                (" select [Código Guía], [Código Cliente],[Razón Social], Rut, [Código Contacto], [Código Factura], [Número Guía], Eléctronica, [Fecha Guía], [Dirección Despacho], [Comuna Despacho], Neto, Iva, Impuesto, Total, [Tipo Guía], [Fecha Impresión], Observación, Chofer, [Rut Chofer], Patente, [Patente Acoplado], Traspaso, Vigente from dbo.getGuiaDespacho where [Código Guía]=[Código Guía] " + condicionVigente + filtroValor + filtroAdicional)
            );
        }

        /// <summary>
        /// Método que busca el detalle de una guía de despacho especifica
        /// </summary>
        /// <param name="codG">Árgumento que posee el código de la guía de despacho</param>
        /// <returns>DataTable con el detalle de la guía de despacho fijada</returns>
        internal DataTable getDetalleGuia(Obj_GuiaDespacho codG)
        {
            // The guide code is concatenated without quotes, so it is read by the server as
            // written in CodGuia.
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(
                S_ConexionBD.getConexion(),
                (" select [Código Guía], [Código Formato], Cantidad, Descripción, [Tamaño], [Unidad Medida], [Precio Unitario], [Precio Total], [Impuesto], [Valor Impuesto], [Precio Lista], [Peso Bruto] from dbo.getDetalleGuia where [Código Guía]=" + codG.CodGuia)
            );
        }

        /// <summary>
        /// Método que obtiene el detalle de la guía de despacho 
        /// </summary>
        /// <param name="filtroValor"></param>
        /// <param name="columna"></param>
        /// <param name="filtroAdicional"></param>
        /// <returns></returns>
        internal DataTable getDetalleGuia(string filtroValor, string columna, string filtroAdicional)
        {
            // A null extra filter becomes empty so that the concatenation below adds nothing.
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            filtroValor = sqlTexto(filtroValor);

            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ( [Código Guía] like '%" + filtroValor
                    + "%' or  [Código Formato] like '%" + filtroValor + "%' or  Cantidad like '%" + filtroValor + "%' or  Descripción like '%" +
                    filtroValor + "%' or  [Tamaño] like '%" + filtroValor + "%' or  [Unidad Medida] like '%" + filtroValor + "%' or  [Precio Unitario] like '%" +
                    filtroValor + "%' or  [Precio Total] like '%" + filtroValor + "%' or  [Impuesto] like '%" + filtroValor + "%' or  [Valor Impuesto] like '%" +
                    filtroValor + "%' or  [Precio Lista] like '%" + filtroValor + "%' or  [Peso Bruto]  like '%" + filtroValor + "%' )";
                
            }
            else
            {
                // Same single-column rule as in getGuiaDespacho: brackets escaped and an exact
                // LIKE without added wildcards.
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }

            // Here filtroAdicional comes before the column filter, so it has to be text that can
            // still be followed by " and ..." conditions.
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(
                S_ConexionBD.getConexion(),
                (" select [Código Guía], [Código Formato], Cantidad, Descripción, [Tamaño], [Unidad Medida],[Precio Unitario],  [Precio Total], [Impuesto], [Valor Impuesto], [Precio Lista], [Peso Bruto] from dbo.getDetalleGuia where [Código Guía]=[Código Guía]" + filtroAdicional + filtroValor)
            );
        }

        /// <summary>
        /// Método que indica que la guía de despacho fue impresa.
        /// </summary>
        /// <param name="d">Obj_GuiaDespacho</param>
        internal void setImpresion(Obj_GuiaDespacho d)
        {
            SqlConnection conn = null;
            try
            {
                conn = S_ConexionBD.getConexion();
                conn.Open();
                // Sends the guide's transport and address fields with operation 'Imprimir'. The
                // Electronica position is fixed at 0, and the amounts, print date and Vigente
                // positions are null.
                string sql = "exec dbo.setGuiaDespacho " + d.CodGuia + ",null,null,null,"
                    + d.NumeroGuia + ",0," + d.Fecha + ",'" + sqlTexto(d.DireccionDespacho) + "','" + sqlTexto(d.ComunaDespacho) + "',null,null,null,null,'" + sqlTexto(d.Tipo)
                    + "',null,'" + sqlTexto(d.Observacion) + "','" + sqlTexto(d.Chofer) + "','" + sqlTexto(d.RutChofer) + "','" + sqlTexto(d.Patente) + "','" + sqlTexto(d.PatenteAcoplado) + "'," + d.Traspaso
                    + ",null,'Imprimir'";
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Same error mapping as setGuiaDespacho: only error 50000 shows the server's own
                // text.
                if (ex.Number == 50000)
                {
                    throw new S_Excepcion("E", ex.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede imprimir la guía de despacho");
                }

            }
            catch
            {
                throw new S_Excepcion("E", "No se puede imprimir la guía de despacho");
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Método que anula una guía de despacho
        /// </summary>
        /// <param name="codG">Objeto guía de despacho</param>
        internal void anularGuiaDespacho(Obj_GuiaDespacho codG)
        {
            SqlConnection conn = null;
            try
            {
                conn = S_ConexionBD.getConexion();
                conn.Open();
                // Besides the guide code, the only values sent are a 0 and the operation name
                // 'Anular'; every other argument is null.
                string sql = "exec dbo.setGuiaDespacho " + codG.CodGuia + ",null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,0,'Anular';";
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                if ( ex.Number == 50000)
                {
                    throw new S_Excepcion("E", ex.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede anular la guía de despacho");
                }

            }
            catch
            {
                throw new S_Excepcion("E", "No se puede anular la guía de despacho");
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Método que busca todas las guías de despacho devueltas y apartir de un filtro valor y una columa específica
        /// </summary>
        /// <param name="filtroValor"></param>
        /// <param name="columna"></param>
        /// <param name="filtroAdicional"></param>
        /// <returns></returns>
        internal DataTable getDevoluciones(string filtroValor, string columna, string filtroAdicional)
        {
            if (filtroAdicional == null)
            {
                filtroAdicional = "";
            }

            filtroValor = sqlTexto(filtroValor);

            // With "Cualquiera", the value is searched as a substring in each of the nine returned
            // columns.
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ( [Código Devolución] like '%" + filtroValor
                    + "%' or [Código Guía] like '%" + filtroValor
                    + "%' or [Código Guía Rechazada] like '%" + filtroValor
                    + "%' or [Número Guía Rechazada] like '%" + filtroValor
                    + "%' or [Tipo Guía] like '%" + filtroValor
                    + "%' or Fecha like '%" + filtroValor
                    + "%' or Motivo like '%" + filtroValor
                    + "%' or [Código Cliente] like '%" + filtroValor
                    + "%' or [Código Contacto] like '%" + filtroValor
                    + "%'  )";
                
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }

            // As with the detail query, filtroAdicional is placed before the column filter in the
            // WHERE clause.
            return (new S_ConsultasGenericas()).Consultas_2_Dimensiones_DT(
                S_ConexionBD.getConexion(),
                (" select [Código Devolución], [Código Guía], [Código Guía Rechazada], [Número Guía Rechazada], [Tipo Guía], Fecha, Motivo, [Código Cliente], [Código Contacto]  from dbo.getDevoluciones where [Código Devolución]=[Código Devolución]" + filtroAdicional + filtroValor)
            );
        }

        /// <summary>
        /// Método que guarda los códigos de las guias rechazadas una guía de devolución.
        /// </summary>
        /// <param name="codGuia"></param>
        /// <param name="devolucion"></param>
        internal void setDevolucion(string codGuia,DataTable devolucion) {
            SqlConnection conn = null;
            try{                
                // The batch first deletes every devolucion row of this guide and then inserts one
                // per table row, so the table's content replaces what was stored. An empty table
                // leaves only the delete.
                string sql = " delete from devolucion where cod_guia="+codGuia+"; ";
                conn = S_ConexionBD.getConexion();
                conn.Open();
                foreach (DataRow row in devolucion.Rows)
                {
                    // Each row must have DGVCodGuia, DGVNumeroGuia, DGVFechaDevolucion and
                    // DGVMotivo; the date and reason are sent quoted, while the two codes are sent
                    // unquoted.
                    sql = sql + "exec dbo.setDevolucion " + codGuia + "," + row["DGVCodGuia"] + "," + row["DGVNumeroGuia"]
                        + ",'" + sqlTexto(row["DGVFechaDevolucion"]) + "','" + sqlTexto(row["DGVMotivo"]) +"';";
                }                
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }catch{
                // Every failure, including a SQL error 50000, is reported with this one fixed
                // message.
                throw new S_Excepcion("E", "Error al guardar la devolución");
            }finally{
                if (conn != null)
                {
                    conn.Close();
                }
            }
      }

        /// <summary>
        /// Método que borra la factura de la guía de despacho 
        /// </summary>
        /// <param name="g"></param>
      internal void desAsociarFactura(Obj_GuiaDespacho g) {
          SqlConnection conn = null;
          try
          {
              conn = S_ConexionBD.getConexion();
              conn.Open();

              // Two statements, separated only by a space, run in one batch: the guide's
              // cod_factura is cleared, then the invoice detail rows that point to this guide are
              // deleted.
              string sql = " update guia_despacho set cod_factura=null where cod_guia=" + g.CodGuia + " delete from detalle_factura where cod_guia="+g.CodGuia;
                new SqlCommand(sql, conn).ExecuteNonQuery();
          }
          catch
          {
              throw new S_Excepcion("E", "No se puede desasociar la guía de despacho de la factura");
          }
          finally
          {
              if (conn != null)
              {
                  conn.Close();
              }
          }
      }

        /// <summary>
        /// Método que actualiza la guía de despacho en funciones de la factura
        /// </summary>
        /// <param name="g">GuíaDespacho</param>
        internal string setGuiaDespachoAdmin(Obj_GuiaDespacho g)
        {
            SqlConnection conn = null;
            try
            {
                conn = S_ConexionBD.getConexion();
                conn.Open();
                // Contact, client and the fourth argument are sent as null, as are the four amount
                // positions, the print date and Vigente. The operation is 'Admin'.
                string sql = "exec dbo.setGuiaDespacho " + g.CodGuia;
                

                sql = sql + ",null" ;
                sql = sql + ",null" ;
                sql = sql + ",null" ;
                sql = sql + "," + g.NumeroGuia;
                sql = sql + "," + g.Electronica;
                sql = sql + "," + g.Fecha;
                sql = sql + ",'" + sqlTexto(g.DireccionDespacho) + "'";
                sql = sql + ",'" + sqlTexto(g.ComunaDespacho) + "'";
                sql = sql + ",null";
                sql = sql + ",null";
                sql = sql + ",null";
                sql = sql + ",null";
                sql = sql + ",'" + sqlTexto(g.Tipo) + "'";
                sql = sql + ",null";
                sql = sql + ",'" + sqlTexto(g.Observacion) + "'";
                sql = sql + ",'" + sqlTexto(g.Chofer) + "'";
                sql = sql + ",'" + sqlTexto(g.RutChofer) + "'";
                sql = sql + ",'" + sqlTexto(g.Patente) + "'";
                sql = sql + ",'" + sqlTexto(g.PatenteAcoplado) + "'";
                sql = sql + "," + g.Traspaso;
                sql = sql + ",null,'Admin';";
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                
                if (ex.Number == 50000)
                {
                    throw new S_Excepcion("E", ex.Message);
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede guardar la guía de despacho");
                }

            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar la guía de despacho");
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                
            }
            // Always returns an empty string; the guide code is not read back.
            return "";

        }




    }
}
