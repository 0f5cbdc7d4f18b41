/*
 * Stores land plots, their features and the type lookup list, following the same pattern as the
 * other property classes. Features are written to InmuebleParametro under Tipo 'Terreno' and read
 * back through ParametroInmueble with the same filter.
 */
using System.Data;

namespace CapaDatos
{
    public class TerrenoCD
    {
        public int Id { get; set; }
        public string Direccion { get; set; }
        public int IdTipoTerreno { get; set; }
        public int IdLugar { get; set; }
        public decimal Metraje { get; set; }
        public decimal Costo { get; set; }

        public string TerrenoInsertarCD(TerrenoCD VaroF) => Conexion.Insertar("Terreno", VaroF);
        public string TerrenoActualizarCD(TerrenoCD VaroF) => Conexion.Actualizar("Terreno", VaroF);
        /// <summary>
        /// Feature links are removed first, in the same command, so none keep pointing at the
        /// deleted plot.
        /// </summary>
        public string TerrenoEliminarCD(int li_id) => Conexion.Ejecutar("DELETE FROM InmuebleParametro WHERE Tipo = 'Terreno' AND IdInmueble = @p0; DELETE FROM Terreno WHERE Id = @p0", li_id);
        public DataTable TerrenoListarCD() => Conexion.Listar("SELECT * FROM Terreno");
        public DataTable TerrenoParametroListarCD(int li_id) => Conexion.Listar("SELECT * FROM ParametroInmueble WHERE Tipo = 'Terreno' AND IdInmueble = @p0", li_id);
        /// <summary>
        /// Values bind by position after the 'Terreno' tag: plot Id, parameter Id, quantity, cost.
        /// </summary>
        public string TerrenoParametroInsertarCD(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar) => Conexion.Ejecutar("INSERT INTO InmuebleParametro VALUES ('Terreno', @p0, @p1, @p2, @p3)", li_IdOf, li_idPara, ld_cantidad, ld_costoPar);
        public DataTable ParametrosTerrenoListarCD() => Conexion.Listar("SELECT * FROM Parametro WHERE Tipo = 'Terreno'");
        public DataTable TerrenoTiposListarCD() => Conexion.Listar("SELECT * FROM TipoTerreno");
    }
}
