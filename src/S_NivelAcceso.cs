/*
 * Answers role questions for the user named in Nombre_Usuario by reading flags from the usuario
 * table. Each check resets its flag and returns false when no name is set. It then runs a
 * one-value query with the name quoted and its apostrophes doubled, and any exception also yields
 * false. The static flag fields only hold the result of the most recent call to each check.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Util;

namespace SyviNor
{
    public static class S_NivelAcceso
    {
        /// <summary>
        /// Each field is overwritten on every call to its check, so it reflects the last answer
        /// given.
        /// </summary>
        static private bool administrador = false, usuario = false, jefe=false, ventas=false, facturas=false;
        private static string nombre_usuario = null;

        public static bool Administrador()
        {
            administrador = false;

            try
            {
                if (Nombre_Usuario == null)
                    return false;

                string resultado = new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                 "select isnull((select case when administrador=1 then 'true' else 'false' end from usuario where nombre_usuario='" + Nombre_Usuario.Replace("'", "''") + "'),0)"
                ).ToArray().GetValue(0).ToString();

                if (resultado.Equals("true"))
                {
                    administrador = true;
                }
                else
                    if (resultado.Equals("false"))
                    {
                        administrador = false;
                    }
            }
            catch
            {
                administrador = false;
            }

            return administrador;
        }


        public static bool Usuario()
        {
            usuario = false;

            try
            {
                if (Nombre_Usuario == null)
                    return false;

                string resultado = new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                 "select isnull((select case when administrador=0 and jefe=0 then 'true' else 'false' end from usuario where nombre_usuario='" + Nombre_Usuario.Replace("'", "''") + "'),0)"
                ).ToArray().GetValue(0).ToString();

                if (resultado.Equals("true"))
                {
                    usuario = true;
                }
                else
                    if (resultado.Equals("false"))
                    {
                        usuario = false;
                    }
            }
            catch
            {
                usuario = false;
            }

            return usuario;
        }

        public static bool Jefe()
        {
            jefe = false;

            try
            {
                if (Nombre_Usuario == null)
                    return false;

                string resultado = new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                 "select isnull((select case when administrador=0 and jefe=1 then 'true' else 'false' end from usuario where nombre_usuario='" + Nombre_Usuario.Replace("'", "''") + "'),0)"
                ).ToArray().GetValue(0).ToString();

                if (resultado.Equals("true"))
                {
                    jefe = true;
                }
                else
                    if (resultado.Equals("false"))
                    {
                        jefe = false;
                    }
            }
            catch
            {
                jefe = false;
            }

            return jefe;
        }


        public static bool Ventas()
        {
            ventas = false;

            try
            {
                if (Nombre_Usuario == null)
                    return false;

                // isnull turns a NULL ventas flag into 0, which reads back as false. Boolean.Parse
                // ignores case, and any value it rejects ends in the catch, returning false.
                ventas = Boolean.Parse(
                    new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                    "select isnull(ventas,0) from usuario where nombre_usuario='" + nombre_usuario.Replace("'", "''") + "'"
                ).ToArray().GetValue(0).ToString());
            }
            catch
            {
                ventas = false;
            }

            return ventas;
        }


        public static bool Facturas()
        {

            facturas = false;

            try
            {
                if (Nombre_Usuario == null)
                    return false;


                // Same pattern as Ventas on the facturas column: a NULL flag counts as false, and
                // a value that fails to parse returns false.
                facturas = Boolean.Parse(
                    new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                        "select isnull(facturas,0) from usuario where nombre_usuario='" + nombre_usuario.Replace("'", "''") + "'"
                    ).ToArray().GetValue(0).ToString());
            }
            catch
            {
                facturas = false;
            }

            return facturas;
        }

        /// <summary>
        /// Every check reads this name on each call, so changing it changes all later answers, and
        /// null makes every check return false without querying.
        /// </summary>
        public static string Nombre_Usuario
        {
            get { return nombre_usuario; }
            set { nombre_usuario = value; }
        }
    }
}
