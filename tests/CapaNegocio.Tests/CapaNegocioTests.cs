/*
 * Exercises the business layer end to end, each test against a fresh SQLite file. xUnit builds a
 * new instance per test, and the constructor points Conexion.Cn at a new temporary file that Usar
 * fills from the schema script on first use. Each test inserts rows, reads them back and compares
 * one string built by Lista. Expected Ids such as 1 rely on that empty start. Descriptions such as
 * "Ascensor" come from rows the schema script itself inserts.
 */
using CapaDatos;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using static CapaNegocio.ClienteCN;
using static CapaNegocio.EdificioCN;
using static CapaNegocio.LocalComercialCN;
using static CapaNegocio.OficinaCN;
using static CapaNegocio.OperacionCN;
using static CapaNegocio.TerrenoCN;

public class CapaNegocioTests
{
    public CapaNegocioTests() => Conexion.Cn = "Data Source=" + Path.GetTempFileName();

    /// <summary>
    /// Joins a column's values with commas and the tables with '|', so tables with Ids 1 and none
    /// give "1|".
    /// </summary>
    private static string Lista(string ls_columna, params DataTable[] lo_tablas) => string.Join("|", lo_tablas.Select(VarTabla => string.Join(",", VarTabla.AsEnumerable().Select(VarFila => VarFila[ls_columna]))));

    [Fact]
    public void Clientes()
    {
        ClienteInsertarCN(new ClienteCD { Nombre = "Ana" });
        ClienteActualizarCN(new ClienteCD { Id = 1, Nombre = "Eva" });
        Assert.Equal("Eva", Lista("Nombre", ClienteListarCN()));
        // A client without Nombre makes Ejecutar return SQLite's NOT NULL error text instead of
        // throwing.
        Assert.Contains("NOT NULL", ClienteInsertarCN(new ClienteCD()));
        ClienteEliminarCN(1);
        Assert.Empty(ClienteListarCN().Rows);
    }

    [Fact]
    public void Edificios()
    {
        EdificioInsertarCN(new EdificioCD { Nombre = "A" }, "1");
        // The list "1" links parameter 1 to building 1; the two lugar lookups together must give
        // "2", so exactly one name matches.
        Assert.Equal("1|Ascensor|2", Lista("Id", EdificioListarCN()) + "|" + Lista("Descripcion", EdificioParametrosListarCN(1)) + "|" + LugarNombreIdCN("San Isidro") + LugarNombreIdCN("Lima"));
    }

    [Fact]
    public void Oficinas()
    {
        EdificioInsertarCN(new EdificioCD { Nombre = "A", Pisos = 3 }, "");
        OficinaInsertarCN(new OficinaCD { IdEdificio = 1, Piso = 2 });
        OficinaParametroInsertarCN(1, 2, 1, 100);
        // A three-floor building lists floors 1,2,3. The floor join gives an empty Id on floors 1
        // and 3 and office 1 on floor 2, and building 2 has no offices.
        Assert.Equal("1,2,3|,1,|1||Estacionamiento", Lista("Piso", EdificioPisoListarCN(1)) + "|" + Lista("Id", EdificioPisoOficinaListarCN(1), OficinaListarCN(1), OficinaListarCN(2)) + "|" + Lista("Descripcion", OficinaParametroListarCN(1)));
        OficinaEliminarCN(1);
        // Deleting the office also removed its feature links, so both lists are empty.
        Assert.Equal("|", Lista("Id", OficinaListarCN(1), OficinaParametroListarCN(1)));
    }

    [Fact]
    public void LocalesComerciales()
    {
        LocalInsertarCN(new LocalComercialCD { Direccion = "A" });
        LocalActualizarCN(new LocalComercialCD { Id = 1, Direccion = "B" });
        LocalParametroInsertarCN(1, 3, 1, 50);
        LocalRubroInsertarCN(1, 2);
        Assert.Equal("B|Deposito|Farmacia", Lista("Direccion", LocalListarCN()) + "|" + Lista("Descripcion", LocalParametroListarCN(1), LocalRubroListarCN(1)));
        LocalEliminarCN(1);
        // Deleting the local also removed its feature and rubro links.
        Assert.Equal("||", Lista("Id", LocalListarCN(), LocalParametroListarCN(1), LocalRubroListarCN(1)));
    }

    [Fact]
    public void Terrenos()
    {
        TerrenoInsertarCN(new TerrenoCD { Direccion = "A" });
        TerrenoParametroInsertarCN(1, 4, 1, 20);
        Assert.Equal("1|Agua", Lista("Id", TerrenoListarCN()) + "|" + Lista("Descripcion", TerrenoParametroListarCN(1)));
    }

    [Fact]
    public void Consulta()
    {
        EdificioInsertarCN(new EdificioCD { Nombre = "A", IdLugar = 1 }, "");
        OficinaInsertarCN(new OficinaCD { IdEdificio = 1, Metraje = 50 });
        OficinaInsertarCN(new OficinaCD { IdEdificio = 1, Metraje = 120 });
        OficinaParametroInsertarCN(2, 2, 1, 0);
        TerrenoInsertarCN(new TerrenoCD { Direccion = "A", Metraje = 900 });
        // Office 2 (120, parameter 2) passes the area and parameter filters. No office has
        // parameter 4, so "2,4" yields nothing, and the plot passes Metraje > 500.
        Assert.Equal("2|2||1", Lista("Id", ConsultaCN("ConsultaOficina", "IdLugar = 1 AND Metraje > 100", ""), ConsultaCN("ConsultaOficina", "", "2"), ConsultaCN("ConsultaOficina", "", "2,4"), ConsultaCN("ConsultaTerreno", "Metraje > 500", "")));
    }

    [Fact]
    public void OperacionesYConsultaProyectada()
    {
        LocalInsertarCN(new LocalComercialCD { Direccion = "A" });
        OperacionInsertarCN(new OperacionCD { TipoInmueble = "Local", IdInmueble = 1, FechaInicio = "2026-01-01", FechaFin = "2026-06-30" });
        OperacionInsertarCN(new OperacionCD { TipoInmueble = "Local", IdInmueble = 1, FechaInicio = "2027-01-01" });
        OperacionInsertarCN(new OperacionCD { TipoInmueble = "Oficina", IdInmueble = 1, FechaInicio = "2025-01-01" });
        // Local 1 is free on 2025-06-01 and 2026-07-01 but busy on 2027-06-01 under the open-ended
        // operation. The Oficina operation does not count because Tipo must match.
        Assert.Equal("1|1|", Lista("Id", ConsultaProyectadaCN("ConsultaLocal", "2025-06-01", "", ""), ConsultaProyectadaCN("ConsultaLocal", "2026-07-01", "", ""), ConsultaProyectadaCN("ConsultaLocal", "2027-06-01", "", "")));
    }

    [Fact]
    public void Busquedas()
    {
        ClienteInsertarCN(new ClienteCD { Usuario = "ana", Nombre = "Ana" });
        int li_id = BusquedaInsertarCN(1, 2, BusquedaVerUsuarioCN("ana"), 80, 2000);
        BusquedaLugarInsertarCN(li_id, 1);
        BusquedaLugarInsertarCN(li_id, 2);
        BusquedaParametroInsertarCN(li_id, 2);
        // The row holds the Busqueda columns, then Lugares "1,2" and Parametros "2", and joining
        // with commas spreads them out.
        Assert.Equal("1,1,2,1,80,2000,1,2,2", string.Join(",", BusquedaConsultaCN("IdUsuario = 1").Rows[0].ItemArray));
        Assert.Equal(0, BusquedaVerUsuarioCN("eva"));
    }

    [Fact]
    public void Perfiles()
    {
        foreach (string ls_perfil in new[] { "Ofertante", "Demandante", "Administrador" })
            ClienteInsertarCN(new ClienteCD { Usuario = ls_perfil, Nombre = ls_perfil, Perfil = ls_perfil });
        // Each of the first three users has the profile asked about; "Demandante" is not an
        // Ofertante, which gives the final 0.
        Assert.Equal("1110", "" + EsOfertanteCN("Ofertante") + EsDemandanteCN("Demandante") + EsAdministradorCN("Administrador") + EsOfertanteCN("Demandante"));
    }
}
