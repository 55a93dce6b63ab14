/*
 * Holds connection settings: user name, password, server and database name. Each setter rejects
 * null or empty input, and all except Servidor reject more than 30 characters. The value is then
 * stored with single quotes doubled, and the getters return that escaped form.
 */
using System;
using Util;

namespace SyviNor
{
    public class Obj_Conectar
    {
        private string nombre_usuario;
        private string contrasena;
        private string server;
        private string baseDatos;

        #region Propiedades

        public string Nombre_Usuario
        {
            get { return nombre_usuario; }
            set {                
                if (value == null || value.Equals(""))
                {
                    throw new S_Excepcion("E", "El nombre de usuario no debe estar vacío");
                }
                if (value.Length > 30)
                {
                    throw new S_Excepcion("E", "El nombre de usuario no puede tener más de 30 caracteres");
                }
                // The 30-character limit is checked before quotes are doubled, so the stored value
                // can be longer; e.g. 30 characters including one quote are stored as 31.
                nombre_usuario = value.Replace("'", "''");
            }
        }

        public string Contrasena
        {
            get { return contrasena; }
            set {
                if (value == null || value.Equals(""))
                {
                    throw new S_Excepcion("E", "La contraseña no debe estar vacía");
                }
                if (value.Length > 30)
                {
                    throw new S_Excepcion("E", "La contraseña no puede tener más de 30 caracteres");
                }
                // Uses the same limit and escaping order as Nombre_Usuario.
                contrasena = value.Replace("'", "''");
            }
        }

        public string Servidor
        {
            get { return server; }
            set {                
                if (value == null || value.Equals(""))
                {
                    throw new S_Excepcion("E", "El nombre o dirección IP del servidor no debe estar vacío");
                }                
                // Appends the SQLEXPRESS named instance, plus port 1433 when the Internet setting
                // is on. For example, srv becomes srv\SQLEXPRESS,1433 rather than srv\SQLEXPRESS.
                // No length check is applied here.
                if (SyviNor.Properties.Settings.Default.Internet)
                {
                    server = value.Replace("'", "''") + "\\SQLEXPRESS,1433";
                }
                else
                {
                    server = value.Replace("'", "''") + "\\SQLEXPRESS";
                }
            }
        }

        public string Base_Datos
        {
            get { return baseDatos; }
            set {                
                if (value == null || value.Equals(""))
                {
                    throw new S_Excepcion("E", "El nombre de la base de datos no debe estar vacío");
                }
                if (value.Length > 30)
                {
                    throw new S_Excepcion("E", "El nombre de la base de datos no puede tener más de 30 caracteres");
                }
                baseDatos = value.Replace("'", "''");
            }
        }

        #endregion 

    }
}
