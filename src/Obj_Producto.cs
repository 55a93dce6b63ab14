/*
 * Holds a product or format record whose six descriptive and price fields are mandatory. Each of
 * those setters runs the value through one shared check, which throws S_Excepcion for null or
 * blank text; S_Excepcion shows its message when it is built. Codes, tax, weights and Vigente are
 * plain properties that accept any value, including null.
 */
using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Producto terminado o formato. BD_Producto pasa todo como parámetros: los valores van tal cual.
    /// </summary>
    public class Obj_Producto
    {
        /// <summary>
        /// These stay a null reference until set, because the blank check runs only in the setters.
        /// </summary>
        private string descripcion;
        private string precioListaRacion;
        private string formato;
        private string tamano;
        private string unidadMedida;
        private string precioLista;

        #region Propiedades

        public string CodProducto { get; set; }
        public string CodFormato { get; set; }
        public string Impuesto { get; set; }
        public bool Vigente { get; set; }
        public string PesoVolumetrico { get; set; }
        public string PesoBruto { get; set; }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = obligatorio(value, "La descripción del producto no debe estar vacía"); }
        }

        public string PrecioListaRacion
        {
            get { return precioListaRacion; }
            set { precioListaRacion = obligatorio(value, "El precio lista por ración no debe estar vacío"); }
        }

        public string Formato
        {
            get { return formato; }
            set { formato = obligatorio(value, "El formato no debe estar vacío"); }
        }

        public string Tamano
        {
            get { return tamano; }
            set { tamano = obligatorio(value, "El tamaño no debe estar vacío"); }
        }

        public string UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = obligatorio(value, "La unidad de medida no debe estar vacía"); }
        }

        public string PrecioLista
        {
            get { return precioLista; }
            set { precioLista = obligatorio(value, "El precio lista no debe estar vacío"); }
        }

        #endregion

        /// <summary>
        /// Rejects null and whitespace-only text but returns the original untrimmed, so " 500 " is
        /// stored with its spaces. Prices are not checked as numbers here.
        /// </summary>
        private static string obligatorio(string valor, string mensaje)
        {
            if (valor == null || valor.Trim().Equals(""))
                throw new S_Excepcion("E", mensaje);
            return valor;
        }
    }
}
