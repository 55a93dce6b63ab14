/*
 * Keeps one connection string and one SqlConnection in static fields shared by the whole program.
 * One of the two setters must run before getConexion. On its first call, getConexion builds the
 * connection, checks the login by opening and closing it, and returns that same closed connection
 * on later calls. A failed login clears both fields and throws S_Excepcion, while a login whose
 * password must change opens G_CambiaPassword. Desconectar disposes the connection and clears both
 * fields along with the user name in S_NivelAcceso.
 */
using System;
using System.Data.SqlClient;
using Util;
using Obj_SyviNor;
using System.Windows.Forms;

namespace SyviNor
{
    public static class S_ConexionBD
    {
        static private string StringConexion;
        static private SqlConnection ConexionSQL;

        /// <summary>
        /// Asigna la cadena con el servidor y la base de datos seleccionada
        /// por el cliente.
        /// </summary>
        /// <param name="c">Objeto con la información para la conexión.</param>
        public static void setConnectionStringBuilder(Obj_Conectar c)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = c.Servidor;
            sb.InitialCatalog = c.Base_Datos;
            sb.UserID = c.Nombre_Usuario;
            sb.Password = c.Contrasena;
            S_ConexionBD.StringConexion = sb.ConnectionString;
        }

        public static void setConnectionString(String cadena, String password)
        {
            // Parses an existing connection string and replaces only its password, keeping the
            // server, database and user.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(cadena);
            sb.Password = password;
            S_ConexionBD.StringConexion = sb.ConnectionString;
        }

        public static SqlConnection getConexion()
        {
            if (StringConexion != null)
            {
                // An existing connection is returned without being tested again.
                if (ConexionSQL == null)
                {
                    try
                    {
                        ConexionSQL = new SqlConnection(StringConexion);
                        // Opening and then closing only verifies the server and credentials; the
                        // connection is returned closed, so callers must open it themselves.
                        ConexionSQL.Open();
                        ConexionSQL.Close();
                    }
                    catch(SqlException e)
                    {
                        // SQL Server error 18488 means the login's password must be changed. After
                        // the change the connection is made with the new password; a cancelled
                        // change fails the login.
                        if (e.Number == 18488)
                        {
                            ConexionSQL = new G_CambiaPassword(StringConexion).ShowDialog() == DialogResult.OK ? new SqlConnection(StringConexion) : throw new S_Excepcion();
                        }
                        else
                        {
                            // Clearing both fields makes later getConexion calls return null until
                            // a setter runs again.
                            ConexionSQL = null;
                            StringConexion = null;
                            throw new S_Excepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                        }
                    }
                    catch
                    {
                        ConexionSQL = null;
                        StringConexion = null;
                        throw new S_Excepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                    }
                }
            }
            else
            {
                if (ConexionSQL == null)
                    ConexionSQL = null;
            }

            return ConexionSQL;
        }

        public static void Desconectar()
        {
            try
            {
                // After this, getConexion returns the connection field rather than building a new
                // one, until a setter supplies a new connection string.
                StringConexion = null;
                if (ConexionSQL != null)
                {
                    ConexionSQL.Dispose();
                }

                ConexionSQL = null;
                S_NivelAcceso.Nombre_Usuario = null;
            }
            catch
            {
                new S_Excepcion("E", "Error al desconectar del servidor");
            }
        }
    }
}
