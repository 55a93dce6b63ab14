namespace Obj_SyviNor
{
    /// <summary>
    /// Nota de débito o crédito. BD_Nota pasa todo como parámetros: los valores van tal cual.
    /// </summary>
    public class Obj_Nota
    {
        #region Propiedades

        public string CodNota { get; set; }
        public string NumeroNota { get; set; }
        public bool Electronica { get; set; }
        public string Neto { get; set; }
        public string Iva { get; set; }
        public bool Exenta { get; set; }
        public string OtrosImpuestos { get; set; }
        public string OtrosImpuestosRecuperables { get; set; }
        public string Total { get; set; }
        public string Fecha { get; set; }
        public string Observacion { get; set; }
        public string DebitoCredito { get; set; }
        public bool Vigente { get; set; }

        #endregion
    }
}
