using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Sistema de Ventas")]
[assembly: AssemblyDescription("Guías de despacho, facturas, notas de crédito y débito, cotizaciones, clientes y productos")]
[assembly: AssemblyProduct("Sistema de Ventas")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Tests")]
