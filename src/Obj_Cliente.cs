/*
 * Holds a client's data as strings and checks input in the setters, which throw an S_Excepcion of
 * type "E" on bad values. CodCliente, RazonSocial, Rut, Dv and FactorPrecio reject null or blank
 * input, and Rut and FactorPrecio also normalize what they store. The other text properties take
 * any value, null included.
 */
using System;
using System.Globalization;
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Cliente. BD_Cliente.setCliente pasa cada dato como parámetro; lo no asignado va como null.
    /// </summary>
    public class Obj_Cliente
    {
        /// <summary>
        /// The backing fields start as null, so a required property that is never set reads back as
        /// null.
        /// </summary>
        private string codCliente;
        private string razonSocial;
        private string giro;
        private string nombreFantasia;
        private string rut;
        private string dv;
        private string direccionFacturacion;
        private string comunaFacturacion;
        private string ciudadFacturacion;
        private string telefono;
        private string email;
        private string factorPrecio;

        #region Propiedades

        /// <summary>
        /// Vigente defaults to false until set.
        /// </summary>
        public bool Vigente { get; set; }

        public string CodCliente
        {
            get { return codCliente; }
            set
            {
                // Trimming first means input made only of whitespace is rejected as blank.
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "Debe seleccionar un cliente");
                codCliente = value;
            }
        }

        public string RazonSocial
        {
            get { return razonSocial; }
            set
            {
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "La razón social no debe estar vacía");
                razonSocial = value;
            }
        }

        public string Rut
        {
            get { return rut; }
            set
            {
                int numero;
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "El rut no debe estar vacío");
                // Dots are removed before parsing, so "12.345.678" passes. Input with a hyphen or
                // verifier digit such as "12345678-9", or above int.MaxValue, fails.
                if (!int.TryParse(value.Replace(".", ""), out numero))
                    throw new S_Excepcion("E", "El rut debe ser numérico, sin dígito verificador");
                // Storing the parsed number drops leading zeros and dots. For example, "0012.345"
                // is stored as "12345".
                rut = numero.ToString();
            }
        }

        public string Dv
        {
            get { return dv; }
            set
            {
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "El dígito verificador no debe estar vacío");
                dv = value;
            }
        }

        public string FactorPrecio
        {
            get { return factorPrecio; }
            set
            {
                decimal numero;
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "El factor de precio no debe estar vacío");
                // Parsing uses the current culture and also accepts thousands separators. With a
                // comma decimal culture, "1,5" is 1.5. With a point decimal culture, "1,5" reads
                // as 15.
                if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out numero))
                    throw new S_Excepcion("E", "El factor de precio debe ser numérico");
                // The factor is kept with a point decimal whatever the culture, so 1.5 is stored
                // as "1.5".
                factorPrecio = numero.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// This setter and the ones below store the value as given, without any check.
        /// </summary>
        public string Giro
        {
            get { return giro; }
            set { giro = value; }
        }

        public string NombreFantasia
        {
            get { return nombreFantasia; }
            set { nombreFantasia = value; }
        }

        public string DireccionFacturacion
        {
            get { return direccionFacturacion; }
            set { direccionFacturacion = value; }
        }

        public string ComunaFacturacion
        {
            get { return comunaFacturacion; }
            set { comunaFacturacion = value; }
        }

        public string CiudadFacturacion
        {
            get { return ciudadFacturacion; }
            set { ciudadFacturacion = value; }
        }

        public string Telefono
        {
            get { return telefono; }
            set { telefono = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        #endregion
    }
}
