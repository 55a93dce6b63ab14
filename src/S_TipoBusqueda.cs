namespace SyviNor
{
    /// <summary>
    /// Qué busca y qué abre G_Actualizar.
    /// </summary>
    public enum S_TipoBusqueda
    {
        GuiaDespacho,
        Cotización,
        DetalleCotización,
        DetalleGuia,
        Factura,
        FacturaManual,
        DetalleFactura,
        DetalleFacturaPendiente,
        Nota,
        DetalleNota,
        Devolucion,
        PlantillaGuia
    }
}
