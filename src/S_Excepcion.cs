using System;
using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// Excepción que muestra su mensaje al usuario al crearse: "E" error, "I" información,
    /// "A" advertencia.
    /// </summary>
    public class S_Excepcion : Exception
    {
        // Todas las ventanas de mensaje pasan por aquí; las pruebas lo reemplazan para no abrir ventanas.
        internal static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Mostrar = MessageBox.Show;

        #region Constructores

        public S_Excepcion()
        {
        }

        public S_Excepcion(string tipo, string mensaje) : base(mensaje)
        {
            if (tipo == "E")
                Mostrar(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (tipo == "I")
                Mostrar(mensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (tipo == "A")
                Mostrar(mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        public DialogResult Pregunta(string mensaje, string titulo)
        {
            return Mostrar(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
