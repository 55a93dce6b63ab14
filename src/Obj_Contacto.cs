using Util;

namespace Obj_SyviNor
{
    /// <summary>
    /// Contacto de un cliente (columnas de dbo.getClienteContacto). CodContacto va sin comillas en
    /// el exec de BD_GuiaDespacho; lo demás va como parámetro, tal cual.
    /// </summary>
    public class Obj_Contacto
    {
        private string nombre;

        #region Propiedades

        public string CodContacto { get; set; }
        public string CodCliente { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string DireccionDespacho { get; set; }
        public string ComunaDespacho { get; set; }
        public bool Vigente { get; set; }

        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (value == null || value.Trim().Equals(""))
                    throw new S_Excepcion("E", "El nombre del contacto no debe estar vacío");
                nombre = value;
            }
        }

        #endregion
    }
}
