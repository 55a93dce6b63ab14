/*
 * Holds a quote whose rut, date and amounts are kept as text ready to be placed unquoted in an
 * exec. These start as the literal text "null", so any that are unset become a SQL null. Fecha is
 * quoted through ArgumentoSql.Fecha, and the four amounts are normalized through
 * ArgumentoSql.Monto. Cliente and Rut reject blank input, and the remaining properties are plain
 * auto-properties.
 */
using System;
using System.Globalization;
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Cotización. BD_Cotizacion concatena sin comillas en el exec el rut, la fecha y los montos,
    /// por eso esas propiedades ya entregan un argumento T-SQL (lo no asignado va como null).
    /// </summary>
    public class Obj_Cotizacion
    {
        private string cliente;
        /// <summary>
        /// The default is the four-letter text "null", not a C# null, so the value can go straight
        /// into the exec.
        /// </summary>
        private string rut = "null";
        private string fecha = "null";
        private string neto = "null";
        private string iva = "null";
        private string otrosImpuestos = "null";
        private string total = "null";

        #region Propiedades

        public string CodCotizacion { get; set; }
        public string Giro { get; set; }
        public string Dv { get; set; }
        public string Direccion { get; set; }
        public string Comuna { get; set; }
        public string Ciudad { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Email { get; set; }
        public string Observacion { get; set; }
        public bool Vigente { get; set; }

        public string Cliente
        {
            get { return cliente; }
            set
            {
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "El cliente de la cotización no debe estar vacío");
                cliente = value;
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
                if (!int.TryParse(value.Replace(".", ""), out numero))
                    throw new S_Excepcion("E", "El rut debe ser numérico, sin dígito verificador");
                // The rut is stored as a bare number without quotes or dots, so "7.654.321"
                // becomes "7654321".
                rut = numero.ToString();
            }
        }

        public string Fecha
        {
            get { return fecha; }
            // The value is wrapped in single quotes, with any embedded quote doubled. Null input
            // or the text "null" stays as an unquoted null.
            set { fecha = ArgumentoSql.Fecha(value); }
        }

        public string Neto
        {
            get { return neto; }
            // Blank input stores "0" rather than null. In a comma decimal culture, "1.234,5" is
            // stored as "1234.5". Non-numeric text throws "El neto debe ser numérico".
            set { neto = ArgumentoSql.Monto(value, "El neto"); }
        }

        public string Iva
        {
            get { return iva; }
            set { iva = ArgumentoSql.Monto(value, "El I.V.A."); }
        }

        public string OtrosImpuestos
        {
            get { return otrosImpuestos; }
            set { otrosImpuestos = ArgumentoSql.Monto(value, "El impuesto adicional"); }
        }

        public string Total
        {
            get { return total; }
            // The total is not computed from the other amounts. It is checked and normalized the
            // same way as they are.
            set { total = ArgumentoSql.Monto(value, "El total"); }
        }

        #endregion
    }
}
