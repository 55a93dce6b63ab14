/*
 * Checks the region and commune lookups on a vendedor connection. The communes of region 08 must
 * be a strict subset of those returned for an empty code. The filter names must map to four column
 * expressions, and a territory search must narrow down to one commune.
 */
using System.Data;
using System.Linq;
using SyviNor;
using Xunit;

namespace Tests
{
    [Collection("Servidor")]
    public class TerritorioTests
    {
        [Fact]
        public void regiones_comunas_y_busqueda_de_territorio()
        {
            Entorno.Conectar("vendedor", "Ventas.2024");
            var util = new BD_Util();
            Assert.Contains("08", util.getCodigosRegiones().Cast<string>());
            var biobio = util.getNombreComunas("08").Cast<string>().ToList();
            var todas = util.getNombreComunas("").Cast<string>().ToList();
            Assert.Contains("Los Angeles", biobio);
            Assert.True(todas.Count > biobio.Count && biobio.All(todas.Contains));

            Assert.Equal(util.getListaNombresFiltros().Cast<string>().Select(util.getNombreFiltro),
                new[] { "r.cod_region", "r.region", "c.cod_comuna", "c.comuna" });
            // 'ANGELES' finds 'Los Angeles', so the commune match ignores case.
            DataTable t = util.buscarTerritorio("Región", "bío", "Comuna", "ANGELES", "Comuna", "");
            Assert.Equal("Los Angeles", t.Rows.Cast<DataRow>().Single()["Comuna"]);
            Assert.Equal("08", t.Rows[0]["Código Región"]);
        }
    }
}
