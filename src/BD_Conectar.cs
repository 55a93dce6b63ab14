/*
 * Builds the shared connection settings from the login data and, when S_ConexionBD then returns a
 * connection, records the user name; any failure disconnects and throws S_Excepcion.
 */
using Util;
using Obj_SyviNor;
using System.Data.SqlClient;


namespace SyviNor
{
    public class BD_Conectar
    {
        public void Conectar(Obj_Conectar con)
        {
            try
            {
                S_ConexionBD.setConnectionStringBuilder(con);

                if (S_ConexionBD.getConexion() != null)
                {
                    S_NivelAcceso.Nombre_Usuario = con.Nombre_Usuario;
                }
            }
            catch
            {
                S_ConexionBD.Desconectar();
                throw new S_Excepcion(); 
            }
        }

    }
}
