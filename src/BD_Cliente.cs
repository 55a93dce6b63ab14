/*
 * Reads and writes client and contact records in SQL Server. The two search methods build a WHERE
 * clause as text from a search value, a column name and a vigente flag. They run it through
 * S_ConsultasGenericas on a connection from S_ConexionBD and return a DataTable, and
 * getDetalleCliente fetches one client the same way. The two save methods instead open their own
 * connection and call the setCliente or setContacto stored procedure with parameters. They turn
 * any failure into an S_Excepcion carrying a message for the user.
 */
using System;
using Util;
using SyviNor.Properties;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Obj_SyviNor;

namespace SyviNor
{
    public class BD_Cliente
    {
        #region ConUsp

        /// <summary>
        /// Returns rows from the getClientes view. When columna is "Cualquiera", the value is
        /// matched as a substring against seven columns. Otherwise it is matched with LIKE against
        /// the named column with no wildcards added, so the caller supplies % for partial matches.
        /// columna must not be null, because Equals is called on it.
        /// </summary>
        internal DataTable getClientes(string filtroValor, string columna, bool vigentes)
        {
            if (filtroValor != null)
            {
                // Doubling single quotes keeps the value inside the SQL string literal, e.g.
                // O'Brien becomes O''Brien. A null value concatenates as empty, giving like '%%'.
                filtroValor = filtroValor.Replace("'", "''");
            }
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Cliente] like '%" + filtroValor + "%' " + 
                    "or [Razón Social] like '%" + filtroValor + "%' " +
                    "or Giro like '%" + filtroValor + "%'  " +
                    "or [Nombre Fantasía] like '%" + filtroValor + "%' " +
                    "or Rut like '%" + filtroValor + "%' " +
                    "or [Dirección Facturación] like '%" + filtroValor + "%'  " +
                    "or Email like '%" + filtroValor + "%') ";
            }
            else
            {
                // Doubling any ] keeps the name a single bracketed identifier, e.g. a]b becomes
                // [a]]b].
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            string condicionVigente = "";
            if (vigentes)
            {
                condicionVigente = " and vigente=1 ";
            }
            // The self-comparison [Código Cliente]=[Código Cliente] gives a WHERE clause that each
            // appended fragment can extend with a leading and.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Cliente], " +
                "[Razón Social], Giro, [Nombre Fantasía], Rut, [Dirección Facturación], " +
                "[Comuna Facturación], [Ciudad Facturación], Teléfono, Email, [Factor Precio], Vigente " +
                "from getClientes where [Código Cliente]=[Código Cliente]" + condicionVigente + filtroValor);
        }

        internal void setCliente(Obj_Cliente cli, S_Opcion opcion)
        {
            SqlConnection con = null;
            try
            {
                string sql = "";
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand comando = new SqlCommand("", con);
                sql = "exec dbo.setCliente ";
                if (opcion == S_Opcion.Insertar)
                {
                    sql += "null";
                }
                else
                {
                    sql += "@codCliente";
                    comando.Parameters.AddWithValue("@codCliente", cli.CodCliente);
                }
                sql += ",@razonSocial,@giro,@nombreFantasia,@rut,@dv,@direccionFacturacion,@comunaFacturacion," +
                    "@ciudadFacturacion,@telefono,@email,@factorPrecio,@vigente,@contexto";
                comando.Parameters.AddWithValue("@razonSocial", cli.RazonSocial);
                comando.Parameters.AddWithValue("@giro", (object)cli.Giro ?? DBNull.Value);
                comando.Parameters.AddWithValue("@nombreFantasia", (object)cli.NombreFantasia ?? DBNull.Value);
                comando.Parameters.AddWithValue("@rut", (object)cli.Rut ?? DBNull.Value);
                comando.Parameters.AddWithValue("@dv", (object)cli.Dv ?? DBNull.Value);
                comando.Parameters.AddWithValue("@direccionFacturacion", (object)cli.DireccionFacturacion ?? DBNull.Value);
                comando.Parameters.AddWithValue("@comunaFacturacion", (object)cli.ComunaFacturacion ?? DBNull.Value);
                comando.Parameters.AddWithValue("@ciudadFacturacion", (object)cli.CiudadFacturacion ?? DBNull.Value);
                comando.Parameters.AddWithValue("@telefono", (object)cli.Telefono ?? DBNull.Value);
                comando.Parameters.AddWithValue("@email", (object)cli.Email ?? DBNull.Value);
                comando.Parameters.AddWithValue("@factorPrecio", (object)cli.FactorPrecio ?? DBNull.Value);
                comando.Parameters.AddWithValue("@vigente", cli.Vigente);
                // The enum name, e.g. Insertar, is passed as text.
                comando.Parameters.AddWithValue("@contexto", opcion.ToString());
                comando.CommandText = sql;
                comando.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                // 2627 is SQL Server's unique-key violation and is reported as an existing client.
                // Other SQL errors get a generic message, and their details are not passed on.
                if (er.Number == 2627)
                {
                    throw new S_Excepcion("E", "El cliente ya existe!");
                }
                else
                {
                    throw new S_Excepcion("E", "No se puede guardar el cliente");
                }
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar el cliente");
            }
            finally
            {
                // con stays null if getConexion threw, so Close runs only on a connection that was
                // obtained, on success and on failure alike.
                if (con != null)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Saves a contact through dbo.setContacto. On Insertar the contact code is sent as DBNull;
        /// otherwise c.CodContacto is sent. Every failure becomes one generic S_Excepcion, so a
        /// duplicate cannot be told apart from other errors here.
        /// </summary>
        internal void setContacto(Obj_Contacto c, S_Opcion contexto)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand comando = new SqlCommand("exec dbo.setContacto @codContacto, @codCliente, @nombre, @telefono, @email, " +
                    "@direccionDespacho, @comunaDespacho, @vigente, @contexto", con);
                comando.Parameters.AddWithValue("@codContacto", contexto == S_Opcion.Insertar ? (object)DBNull.Value : c.CodContacto);
                comando.Parameters.AddWithValue("@codCliente", c.CodCliente);
                comando.Parameters.AddWithValue("@nombre", c.Nombre);
                comando.Parameters.AddWithValue("@telefono", (object)c.Telefono ?? DBNull.Value);
                comando.Parameters.AddWithValue("@email", (object)c.Email ?? DBNull.Value);
                comando.Parameters.AddWithValue("@direccionDespacho", (object)c.DireccionDespacho ?? DBNull.Value);
                comando.Parameters.AddWithValue("@comunaDespacho", (object)c.ComunaDespacho ?? DBNull.Value);
                comando.Parameters.AddWithValue("@vigente", c.Vigente);
                comando.Parameters.AddWithValue("@contexto", contexto.ToString());
                comando.ExecuteNonQuery();
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar el contacto");
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Only CodCliente of the argument is used. It is written into the SQL unquoted, so it must
        /// compare directly with the code column.
        /// </summary>
        internal DataTable getDetalleCliente(Obj_Cliente codCliente)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Cliente], " +
                "[Razón Social], Giro, [Nombre Fantasía], Rut, [Dirección Facturación], " +
                "[Comuna Facturación], [Ciudad Facturación], Teléfono, Email, [Factor Precio], Vigente " +
                "from getClientes where [Código Cliente]=" + codCliente.CodCliente);
        }

        /// <summary>
        /// Uses the same search scheme as getClientes over dbo.getClienteContacto, where
        /// "Cualquiera" searches all 21 selected columns. filtroAdicional is raw SQL appended last,
        /// so it must begin with a connector such as and; null adds nothing.
        /// </summary>
        internal DataTable getClienteContacto(string filtroValor, string columna, bool vigentes, string filtroAdicional)
        {
            if (filtroValor != null)
            {
                filtroValor = filtroValor.Replace("'", "''");
            }
            if (columna.Equals("Cualquiera"))
            {
                filtroValor = " and ([Código Cliente] like '%" + filtroValor + "%' " +
                    "or [Razón Social] like '%"+ filtroValor +"%' " +
                    "or Giro like '%" + filtroValor + "%' " +
                    "or [Nombre Fantasía] like '%" + filtroValor + "%' " +
                    "or Rut like '%" + filtroValor + "%' " +
                    "or [Dirección Facturación] like '%" + filtroValor + "%' " +
                    "or [Comuna Facturación] like '%" + filtroValor + "%' " +
                    "or [Ciudad Facturación] like '%" + filtroValor + "%' " +
                    "or  Teléfono like '%" + filtroValor + "%' " +
                    "or Email like '%" + filtroValor + "%' " +
                    "or [Factor Precio] like '%" + filtroValor + "%' " +
                    "or Vigente like '%" + filtroValor + "%' " +
                    "or [Código Contacto] like '%" + filtroValor + "%' " +
                    "or [Nombre Contacto] like '%" + filtroValor + "%' " +
                    "or [Comuna Contacto] like '%" + filtroValor + "%' " +
                    "or [Dirección Contacto] like '%" + filtroValor + "%' " +
                    "or [Email Contacto] like '%" + filtroValor + "%' " +
                    "or  [Fax Contacto] like '%" + filtroValor + "%' " +
                    "or [Teléfono1 Contacto] like '%" + filtroValor + "%' " +
                    "or [Teléfono2 Contacto] like '%" + filtroValor + "%' " +
                    "or [Contacto Vigente] like '%" + filtroValor + "%') ";
            }
            else
            {
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + filtroValor + "'";
            }
            string condicionVigente = "";
            if (vigentes)
            {
                // This filters on the client's Vigente flag, not on [Contacto Vigente].
                condicionVigente = " and Vigente=1 ";
            }
            if(filtroAdicional == null)
            {
                filtroAdicional = "";
            }
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select [Código Cliente], [Razón Social], Giro, [Nombre Fantasía], Rut, [Dirección Facturación], [Comuna Facturación], " +
                "[Ciudad Facturación],  Teléfono, Email, [Factor Precio], Vigente, [Código Contacto], [Nombre Contacto], [Comuna Contacto], " +
                "[Dirección Contacto], [Email Contacto],  [Fax Contacto], [Teléfono1 Contacto], [Teléfono2 Contacto], [Contacto Vigente] from dbo.getClienteContacto " +
                "where [Código Cliente]=[Código Cliente] " + filtroValor + condicionVigente + filtroAdicional);
        }

        #endregion
    }
}
