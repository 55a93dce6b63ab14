namespace SyviNor
{
    /// <summary>
    /// Contexto de una operación; ToString() va a la base de datos como @contexto. Un registro
    /// nuevo es Insertar.
    /// </summary>
    public enum S_Opcion
    {
        Insertar,
        INSERTAR,
        Actualizar,
        Agregar,
        Imprimir,
        Ingreso,
        guardar
    }
}
