/*
 * Stores buildings and their features, and lists a building's floors. Insertion writes the
 * Edificio row first. Only if that returns "OK" does it link each Parametro whose Id is in a
 * comma-separated list. ls_Pisos is a recursive CTE prefix; the two floor listings finish it with
 * their own SELECT.
 */
using System;
using System.Data;

namespace CapaDatos
{
    public class EdificioCD
    {
        /// <summary>
        /// Starts at 1 only when Pisos &gt; 0, so zero floors yields no rows; for Pisos = 3 it
        /// yields 1, 2, 3.
        /// </summary>
        private const string ls_Pisos = "WITH RECURSIVE P(Piso) AS (SELECT 1 FROM Edificio WHERE Id = @p0 AND Pisos > 0 UNION ALL SELECT Piso + 1 FROM P, Edificio WHERE Id = @p0 AND Piso < Pisos) ";

        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public int IdLugar { get; set; }
        public int Pisos { get; set; }

        public string EdificioInsertarCD(EdificioCD VarEdificio, string ls_caracteristicas)
        {
            string ls_resultado = Conexion.Insertar("Edificio", VarEdificio);
            // Commas around both sides match whole Ids. With "1,12", ",1,12," matches '%,1,%' and
            // '%,12,%' but not '%,2,%'. The new building is taken as MAX(Id).
            return ls_resultado != "OK" ? ls_resultado : Conexion.Ejecutar("INSERT INTO InmuebleParametro SELECT 'Edificio', (SELECT MAX(Id) FROM Edificio), Id, NULL, NULL FROM Parametro WHERE ',' || @p0 || ',' LIKE '%,' || Id || ',%'", ls_caracteristicas);
        }

        public string EdificioActualizarCD(EdificioCD VarEdificio) => Conexion.Actualizar("Edificio", VarEdificio);
        public string EdificioEliminarCD(int li_id) => Conexion.Ejecutar("DELETE FROM InmuebleParametro WHERE Tipo = 'Edificio' AND IdInmueble = @p0; DELETE FROM Edificio WHERE Id = @p0", li_id);
        /// <summary>
        /// Returns "" when no Lugar has that description, because Valor gives null and
        /// Convert.ToString of a null object is empty.
        /// </summary>
        public string LugarNombreIdCD(string ls_des) => Convert.ToString(Conexion.Valor("SELECT Id FROM Lugar WHERE Descripcion = @p0", ls_des));
        public DataTable EdificioListarCD() => Conexion.Listar("SELECT * FROM Edificio");
        public DataTable LugarListarCD() => Conexion.Listar("SELECT * FROM Lugar");
        public DataTable ParametrosListarCD() => Conexion.Listar("SELECT * FROM Parametro WHERE Tipo = 'Edificio'");
        public DataTable ParametrosOficinaListarCD() => Conexion.Listar("SELECT * FROM Parametro WHERE Tipo = 'Oficina'");
        public DataTable EdificioPisoListarCD(int li_IdEdificio) => Conexion.Listar(ls_Pisos + "SELECT Piso FROM P", li_IdEdificio);
        /// <summary>
        /// The LEFT JOIN keeps floors without offices, with null office columns.
        /// </summary>
        public DataTable EdificioPisoOficinaListarCD(int li_Id) => Conexion.Listar(ls_Pisos + "SELECT P.Piso, o.Id, o.IdTipoOficina, o.IdEstado, o.Metraje, o.Costo FROM P LEFT JOIN Oficina o ON o.IdEdificio = @p0 AND o.Piso = P.Piso ORDER BY P.Piso", li_Id);
        public DataTable EdificioParametrosListarCD(int li_Id) => Conexion.Listar("SELECT * FROM ParametroInmueble WHERE Tipo = 'Edificio' AND IdInmueble = @p0", li_Id);
    }
}
