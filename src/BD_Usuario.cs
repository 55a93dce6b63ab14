/*
 * Handles account actions for a SQL Server login. One changes the password through
 * SqlConnection.ChangePassword, and the other stores the running assembly version in the usuario
 * row of the current user. SQL errors are turned into S_Excepcion messages chosen by error number.
 */
using System;
using System.Data.SqlClient;
using Util;


namespace SyviNor
{
    public class BD_Usuario
    {
        public void setCambiaContrasena(String con_str, Obj_Usuario nueva)
        {
            try
            {
                // ChangePassword opens its own connection from con_str using the current
                // credentials, not the shared S_ConexionBD connection. It receives the password as
                // stored by Obj_Usuario.Contrasena, where each single quote is already doubled.
                SqlConnection.ChangePassword(con_str, nueva.Contrasena);
            }
            catch (SqlException e)
            {
                Console.WriteLine(e.Message);
                if (e.Number == 15025)
                {
                    throw new S_Excepcion("E", "Ese nombre de usuario ya existe");
                }
                else if (e.Number == 15118)
                {
                    throw new S_Excepcion("E", "La contraseña es muy simple\n"+
                                               "Ésta debe tener:\n"+
                                               "- 8 carácteres mínimo\n"+
                                               "- No debe ser parecida al nombre de usuario\n"+
                                               "- Debe contener números\n"+
                                               "- Debe contener carácteres alfanuméricos\n"+
                                               "- Debe contener un punto");
                }
                else
                    throw new S_Excepcion("E", "No se puede guardar el nombre de usuario");
            }
            catch (Exception e) 
            {
                Console.WriteLine(e.Message);
                throw new S_Excepcion("E", "No se puede actualizar/eliminar el nombre de usuario");
            }
        }


        public void setVersion()
        {
            SqlConnection conexion = null;
            try
            {
                conexion = S_ConexionBD.getConexion();
                conexion.Open();
                SqlCommand comando = new SqlCommand(" update usuario set version=@version where nombre_usuario=@nombre_usuario", conexion);
                comando.Parameters.AddWithValue("@version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                // With no user name recorded, an empty name is sent instead of NULL.
                comando.Parameters.AddWithValue("@nombre_usuario", S_NivelAcceso.Nombre_Usuario ?? "");
                comando.ExecuteNonQuery();
            }
            catch
            { 
            
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
        }
    }
}
