/*
 * Stores building offices and their features, runs filtered property searches, and records saved
 * searches. ConsultaProyectadaCD selects from a named source that must expose Tipo and Id. It
 * keeps rows that pass caller-written WHERE text, drops rows missing any requested parameter, and
 * drops rows with an Operacion covering a given date. ConsultaCD is the same search with a null
 * date. A saved search inserts a Busqueda row, gets its Id back, then adds places and parameters
 * under that Id.
 */
using System;
using System.Data;

namespace CapaDatos
{
    public class OficinaCD
    {
        public int Id { get; set; }
        public int IdEdificio { get; set; }
        public int Piso { get; set; }
        public int IdTipoOficina { get; set; }
        public int IdEstado { get; set; }
        public decimal Metraje { get; set; }
        public decimal Costo { get; set; }

        public string OficinaInsertarCD(OficinaCD VaroF) => Conexion.Insertar("Oficina", VaroF);
        public string OficinaActualizarCD(OficinaCD VaroF) => Conexion.Actualizar("Oficina", VaroF);
        public string OficinaEliminarCD(int li_id) => Conexion.Ejecutar("DELETE FROM InmuebleParametro WHERE Tipo = 'Oficina' AND IdInmueble = @p0; DELETE FROM Oficina WHERE Id = @p0", li_id);
        public DataTable OficinaListarCD(int li_Id) => Conexion.Listar("SELECT * FROM Oficina WHERE IdEdificio = @p0", li_Id);
        public DataTable OficinaTipoListarCD() => Conexion.Listar("SELECT * FROM TipoOficina");
        public DataTable EstadosListarCD() => Conexion.Listar("SELECT * FROM Estado");
        public string OficinaParametroInsertarCD(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar) => Conexion.Ejecutar("INSERT INTO InmuebleParametro VALUES ('Oficina', @p0, @p1, @p2, @p3)", li_IdOf, li_idPara, ld_cantidad, ld_costoPar);
        public DataTable OficinaParametroListarCD(int li_id) => Conexion.Listar("SELECT * FROM ParametroInmueble WHERE Tipo = 'Oficina' AND IdInmueble = @p0", li_id);
        public DataTable ConsultaCD(string ls_Store, string ls_where, string ls_parametros) => ConsultaProyectadaCD(ls_Store, null, ls_where, ls_parametros);

        /// <summary>
        /// An empty ls_where becomes '1', which keeps every row. A null date makes FechaInicio
        /// &lt;= NULL never true, so no operation excludes a row. With "2,4", a row survives only
        /// if it links to both 2 and 4. An empty list matches no Parametro, so nothing is dropped.
        /// ls_Store and ls_where go into the SQL text as given.
        /// </summary>
        public DataTable ConsultaProyectadaCD(string ls_Store, string ls_fecha, string ls_where, string ls_parametros) => Conexion.Listar("SELECT * FROM " + ls_Store + " c WHERE (" + (ls_where == "" ? "1" : ls_where) + ")"
            + " AND NOT EXISTS (SELECT 1 FROM Parametro p WHERE ',' || @p0 || ',' LIKE '%,' || p.Id || ',%'"
            + " AND NOT EXISTS (SELECT 1 FROM InmuebleParametro WHERE Tipo = c.Tipo AND IdInmueble = c.Id AND IdParametro = p.Id))"
            + " AND NOT EXISTS (SELECT 1 FROM Operacion WHERE TipoInmueble = c.Tipo AND IdInmueble = c.Id AND FechaInicio <= @p1 AND (FechaFin IS NULL OR FechaFin >= @p1))", ls_parametros, ls_fecha);

        /// <summary>
        /// RETURNING Id hands the new row's Id back through Valor.
        /// </summary>
        public int BusquedaInsertarCD(int IdTipoConsulta, int IdTipoConsultaDetalle, int IdUsuario, decimal metraje, decimal costo) => Convert.ToInt32(Conexion.Valor("INSERT INTO Busqueda VALUES (NULL, @p0, @p1, @p2, @p3, @p4) RETURNING Id", IdTipoConsulta, IdTipoConsultaDetalle, IdUsuario, metraje, costo));
        /// <summary>
        /// Returns 0 when no client has that user, since Convert.ToInt32 of null is 0.
        /// </summary>
        public int BusquedaVerUsuarioCD(string ls_user) => Convert.ToInt32(Conexion.Valor("SELECT Id FROM Cliente WHERE Usuario = @p0", ls_user));
        public string BusquedaLugarInsertarCD(int li_idBusqueda, int li_IdLugar) => Conexion.Ejecutar("INSERT INTO BusquedaLugar VALUES (@p0, @p1)", li_idBusqueda, li_IdLugar);
        public string BusquedaParametroInsertarCD(int li_idBusqueda, int li_Id) => Conexion.Ejecutar("INSERT INTO BusquedaParametro VALUES (@p0, @p1)", li_idBusqueda, li_Id);
        /// <summary>
        /// GROUP_CONCAT joins the linked Ids with commas, and IFNULL turns a search with no links
        /// into "". Places 1 and 2 give "1,2".
        /// </summary>
        public DataTable BusquedaConsultaCD(string ls_where) => Conexion.Listar("SELECT b.*, IFNULL((SELECT GROUP_CONCAT(IdLugar) FROM BusquedaLugar WHERE IdBusqueda = b.Id), '') Lugares, IFNULL((SELECT GROUP_CONCAT(IdParametro) FROM BusquedaParametro WHERE IdBusqueda = b.Id), '') Parametros FROM Busqueda b WHERE " + (ls_where == "" ? "1" : ls_where));
    }
}
