/*
 * Stores commercial premises with their features and their Rubro links. Features are written to
 * the shared InmuebleParametro table under Tipo 'Local' and read back from ParametroInmueble with
 * the same filter. Rubros go to LocalRubro.
 */
using System.Data;

namespace CapaDatos
{
    public class LocalComercialCD
    {
        public int Id { get; set; }
        public string Direccion { get; set; }
        public int IdTipoVia { get; set; }
        public int IdTipoLocal { get; set; }
        public int IdLugar { get; set; }
        public decimal Metraje { get; set; }
        public decimal Costo { get; set; }

        public string LocalInsertarCD(LocalComercialCD VaroF) => Conexion.Insertar("LocalComercial", VaroF);
        public string LocalActualizarCD(LocalComercialCD VaroF) => Conexion.Actualizar("LocalComercial", VaroF);
        public string LocalEliminarCD(int li_id) => Conexion.Ejecutar("DELETE FROM InmuebleParametro WHERE Tipo = 'Local' AND IdInmueble = @p0; DELETE FROM LocalRubro WHERE IdLocal = @p0; DELETE FROM LocalComercial WHERE Id = @p0", li_id);
        public DataTable LocalListarCD() => Conexion.Listar("SELECT * FROM LocalComercial");
        public DataTable LocalParametroListarCD(int li_id) => Conexion.Listar("SELECT * FROM ParametroInmueble WHERE Tipo = 'Local' AND IdInmueble = @p0", li_id);
        /// <summary>
        /// Values bind by position after the 'Local' tag: local Id, parameter Id, quantity, cost.
        /// </summary>
        public string LocalParametroInsertarCD(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar) => Conexion.Ejecutar("INSERT INTO InmuebleParametro VALUES ('Local', @p0, @p1, @p2, @p3)", li_IdOf, li_idPara, ld_cantidad, ld_costoPar);
        public DataTable ParametrosLocalListarCD() => Conexion.Listar("SELECT * FROM Parametro WHERE Tipo = 'Local'");
        public DataTable RubrosListarCD() => Conexion.Listar("SELECT * FROM Rubro");
        public string LocalRubroInsertarCD(int li_IdOf, int li_idRub) => Conexion.Ejecutar("INSERT INTO LocalRubro VALUES (@p0, @p1)", li_IdOf, li_idRub);
        /// <summary>
        /// Returns the Rubro rows linked to the local, not the link rows themselves.
        /// </summary>
        public DataTable LocalRubroListarCD(int li_id) => Conexion.Listar("SELECT r.* FROM Rubro r JOIN LocalRubro l ON l.IdRubro = r.Id WHERE l.IdLocal = @p0", li_id);
        public DataTable TipoViaListarCD() => Conexion.Listar("SELECT * FROM TipoVia");
        public DataTable TipoLocalListarCD() => Conexion.Listar("SELECT * FROM TipoLocal");
    }
}
