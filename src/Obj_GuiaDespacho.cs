/*
 * Holds a dispatch guide's data between the screens and the data layer. Setters check their value
 * on assignment. A rejected value throws S_Excepcion, which shows its message as it is built, and
 * the field stays unchanged. The number, dates and amounts start as the literal text null and are
 * kept as argument text. The dispatch address and comuna may not be blank, while type, driver and
 * plate fields accept anything.
 */
using System;
using System.Globalization;
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Guía de despacho. BD_GuiaDespacho concatena sin comillas en el exec el número, los montos y
    /// las fechas, por eso esas propiedades ya entregan un argumento T-SQL (lo no asignado va como
    /// null).
    /// </summary>
    public class Obj_GuiaDespacho
    {
        /// <summary>
        /// Starting these fields as the text null means a guide with no number, dates or amounts
        /// still yields a usable argument for each.
        /// </summary>
        private string numeroGuia = "null";
        private string fecha = "null";
        private string fechaImpresion = "null";
        /// <summary>
        /// The address and comuna have no default and remain a null reference until a non-blank
        /// value is set.
        /// </summary>
        private string direccionDespacho;
        private string comunaDespacho;
        private string neto = "null";
        private string iva = "null";
        private string otrosImpuestos = "null";
        private string total = "null";

        #region Propiedades

        public string CodGuia { get; set; }
        public bool Electronica { get; set; }
        public string Tipo { get; set; }
        public string Observacion { get; set; }
        public string Chofer { get; set; }
        public string RutChofer { get; set; }
        public string Patente { get; set; }
        public string PatenteAcoplado { get; set; }
        public bool Traspaso { get; set; }
        public bool Vigente { get; set; }

        /// <summary>
        /// Número impreso de la guía, o "null" si no tiene.
        /// </summary>
        public string NumeroGuia
        {
            get { return numeroGuia; }
            set
            {
                // Blank or null text is rejected. The literal null is accepted to clear the
                // number. Otherwise long.TryParse must succeed; its default style also lets
                // through surrounding spaces and a sign, and these are kept in the stored text.
                long numero;
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "Debe ingresar el número de la guía de despacho");
                if (!value.Equals("null") && !long.TryParse(value, out numero))
                    throw new S_Excepcion("E", "El número de la guía de despacho debe ser numérico");
                numeroGuia = value;
            }
        }

        public string Fecha
        {
            get { return fecha; }
            set { fecha = ArgumentoSql.Fecha(value); }
        }

        public string FechaImpresion
        {
            get { return fechaImpresion; }
            set { fechaImpresion = ArgumentoSql.Fecha(value); }
        }

        public string DireccionDespacho
        {
            get { return direccionDespacho; }
            set
            {
                // Only emptiness is checked and the value is stored untrimmed, so an address typed
                // with surrounding spaces keeps them.
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "La dirección de despacho no debe estar vacía");
                direccionDespacho = value;
            }
        }

        public string ComunaDespacho
        {
            get { return comunaDespacho; }
            set
            {
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "La comuna de despacho no debe estar vacía");
                comunaDespacho = value;
            }
        }

        public string Neto
        {
            get { return neto; }
            // ArgumentoSql.Monto produces the stored text from the value and the field label. If
            // it throws, the old amount remains.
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
            set { total = ArgumentoSql.Monto(value, "El total"); }
        }

        #endregion
    }
}
