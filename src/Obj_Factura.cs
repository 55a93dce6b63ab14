/*
 * Holds an invoice's data between the screens and the data layer. Each setter checks its value
 * when assigned. A bad value throws S_Excepcion, which shows its message while being built, and
 * the field keeps its previous value. The number, dates and amounts are stored as ready-made
 * argument text and start as the literal text null. The extra-charge item fields are checked as
 * numbers and kept as typed.
 */
using System;
using System.Globalization;
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Factura. BD_Factura concatena sin comillas en el exec los números, los montos y las fechas,
    /// por eso esas propiedades ya entregan un argumento T-SQL (lo no asignado va como null).
    /// </summary>
    public class Obj_Factura
    {
        /// <summary>
        /// These fields start as the four-letter text null, not a null reference, so a value that
        /// was never assigned still reads back as a usable argument.
        /// </summary>
        private string numeroFactura = "null";
        private string fecha = "null";
        private string neto = "null";
        private string iva = "null";
        private string otrosImpuestos = "null";
        private string otrosImpuestosRecuperables = "null";
        private string total = "null";
        private string fechaImpresion = "null";
        /// <summary>
        /// Unlike the fields above, these two stay a null reference until a value that parses as a
        /// number is assigned.
        /// </summary>
        private string cantidad;
        private string precioUnitarioNeto;

        #region Propiedades

        public string CodFactura { get; set; }
        public bool Electronica { get; set; }
        public bool Exenta { get; set; }
        public bool Vigente { get; set; }
        public string Observacion { get; set; }
        public string CondicionesVenta { get; set; }
        public string OrdenCompra { get; set; }

        /// <summary>
        /// Número impreso de la factura, o "null" si aún no se imprime.
        /// </summary>
        public string NumeroFactura
        {
            get { return numeroFactura; }
            set
            {
                // Null or blank input is rejected first. The exact text null is accepted, which
                // puts back the unassigned state. Anything else must parse as a long, so "00123"
                // is stored as typed, while "12.5" or "12a" throws.
                long numero;
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "Debe ingresar el número de la factura");
                if (!value.Equals("null") && !long.TryParse(value, out numero))
                    throw new S_Excepcion("E", "El número de la factura debe ser numérico");
                numeroFactura = value;
            }
        }

        public string Fecha
        {
            get { return fecha; }
            // ArgumentoSql.Fecha decides the stored text. If it throws, the assignment never
            // happens and the old date stays.
            set { fecha = ArgumentoSql.Fecha(value); }
        }

        public string FechaImpresion
        {
            get { return fechaImpresion; }
            set { fechaImpresion = ArgumentoSql.Fecha(value); }
        }

        public string Neto
        {
            get { return neto; }
            // Each amount passes its value and its own field label to ArgumentoSql.Monto. Only
            // what that call returns is stored, so a value it rejects leaves the previous amount
            // in place.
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

        public string OtrosImpuestosRecuperables
        {
            get { return otrosImpuestosRecuperables; }
            set { otrosImpuestosRecuperables = ArgumentoSql.Monto(value, "El impuesto adicional recuperable"); }
        }

        public string Total
        {
            get { return total; }
            set { total = ArgumentoSql.Monto(value, "El total"); }
        }

        // Descripcion, Cantidad y PrecioUnitarioNeto llevan un ítem de otros cobros a la grilla
        // de G_FacturaGuia, que luego suma cantidad por precio.
        public string Descripcion { get; set; }

        public string Cantidad
        {
            get { return cantidad; }
            set
            {
                decimal numero;
                // decimal.TryParse uses the current culture and fails on null, so null or blank
                // text throws. Accepted text is stored exactly as typed, not reformatted.
                if (!decimal.TryParse(value, out numero))
                    throw new S_Excepcion("E", "La cantidad debe ser numérica");
                cantidad = value;
            }
        }

        public string PrecioUnitarioNeto
        {
            get { return precioUnitarioNeto; }
            set
            {
                decimal numero;
                if (!decimal.TryParse(value, out numero))
                    throw new S_Excepcion("E", "El precio unitario debe ser numérico");
                precioUnitarioNeto = value;
            }
        }

        #endregion
    }
}
