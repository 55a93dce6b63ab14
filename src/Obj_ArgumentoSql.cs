using System.Globalization;
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Argumentos T-SQL de las propiedades que BD_* concatena sin comillas en un exec.
    /// </summary>
    internal static class ArgumentoSql
    {
        /// <summary>
        /// Fecha entre comillas; "null" queda igual.
        /// </summary>
        internal static string Fecha(string valor)
        {
            if (valor == null || valor.Equals("null"))
                return "null";
            return "'" + valor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Monto con punto decimal; vacío es 0 y "null" queda igual.
        /// </summary>
        internal static string Monto(string valor, string nombre)
        {
            decimal monto;
            if (valor == null || valor.Trim().Equals(""))
                return "0";
            if (valor.Equals("null"))
                return valor;
            if (!decimal.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out monto))
                throw new S_Excepcion("E", nombre + " debe ser numérico");
            return monto.ToString(CultureInfo.InvariantCulture);
        }
    }
}
