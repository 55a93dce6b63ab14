/*
 * Holds user account fields and validates them in the property setters. The first rule broken
 * throws S_Excepcion with a Spanish message and leaves the field unchanged. Most text fields are
 * capped at 30 characters and the phone at 20. Name fields have single quotes removed, while the
 * password has them doubled.
 */
using System;
using System.Linq;
using Util;

namespace SyviNor
{
    public class Obj_Usuario
    {
        private String nombre_usuario;
        private String contrasena;
        private String monto;
        private String nombre_completo;
        private String telefono;
        private bool administrador;
        private bool jefe;

        public String Nombre_usuario
        {
            get { return nombre_usuario; }
            set
            {
                if (value == null || value.Equals(""))
                    throw new S_Excepcion("E", "El nombre de usuario no debe estar vacío");

                // Quotes are removed after the length check, so a 30-character name containing
                // quotes is stored shorter. For example, "o'neil" is stored as "oneil".
                if (value.Length > 30)
                    throw new S_Excepcion("E", "El nombre de usuario no debe tener más de 30 caracteres");
                else
                    if (value.Contains(" "))
                        throw new S_Excepcion("E", "El nombre de usuario no debe contener espacios");

                nombre_usuario = (value.Replace("'", ""));
                    
            }
        }

        public String Nombre_Completo
        {
            get { return nombre_completo; }
            set
            {
                if (value == null || value.Equals(""))
                    throw new S_Excepcion("E", "El nombre completo no debe estar vacío");

                if (value.Length > 30)
                    throw new S_Excepcion("E", "El nombre completo no debe tener más de 30 caracteres");
                
                // Unlike the user name, the full name may contain spaces.
                nombre_completo = (value.Replace("'", ""));
            }
        }

        public String Contrasena
        {
            get { return contrasena; }
            set
            {
                if (value == null || value.Equals(""))
                    throw new S_Excepcion("E", "La contraseña no debe estar vacía");
                
                if (value.Length > 30)
                    throw new S_Excepcion("E", "La contraseña no debe tener más de 30 caracteres");
                
                // Doubling happens after the 30-character check, so the stored value can exceed
                // it. Thirty characters with two quotes become 32.
                contrasena = (value.Replace("'", "''"));
            }
        }

        public bool Administrador
        {
            get { return administrador; }
            set { administrador = value; }
        }

        public bool Jefe
        {
            get { return jefe; }
            set { jefe = value; }
        }

        public String Monto_Autorizado
        {
            get { return monto; }
            set 
            {
                // A null value throws from Equals before the try block, so it escapes as a plain
                // NullReferenceException.
                if (value.Equals(""))
                    throw new S_Excepcion("E","El monto autorizado no puede estar vacio");
                
                try
                {
                    // int.Parse uses the current culture and accepts surrounding whitespace, so "
                    // 007 " is stored as "7". Decimals or values beyond the int range fall to the
                    // numeric-format message.
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El monto autorizado no puede ser menor que cero");
                    
                    monto = numero.ToString();
                }
                catch (S_Excepcion)
                {
                    // Rethrowing keeps the negative-amount message from being replaced by the
                    // generic catch below.
                    throw;
                }
                catch
                {
                    throw new S_Excepcion("E","El monto autorizado debe ser numérico");
                }  
            }
        }

        public String Telefono
        {
            get { return telefono; }
            set 
            {
                // Only emptiness and length are checked. A null value throws from Equals, and any
                // characters are accepted.
                if (value.Equals(""))
                    throw new S_Excepcion("E", "El teléfono del usuario no puede estar vacío");

                if (value.Length > 20)
                    throw new S_Excepcion("E", "El teléfono del usuario no puede tener más de 20 carácteres");

                telefono = value; 
            }
        }
    }
}
