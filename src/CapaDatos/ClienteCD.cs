/*
 * Holds one Cliente row as properties and wraps the Conexion calls for it. Insert and update pass
 * the object itself to Conexion, which maps properties to columns in declaration order, so Id must
 * stay the first property. The other listings read whole lookup tables.
 */
using System.Data;

namespace CapaDatos
{
    public class ClienteCD
    {
        public int Id { get; set; }
        public string Usuario { get; set; }
        public string Nombre { get; set; }
        public int IdTipoDoc { get; set; }
        public string NroDoc { get; set; }
        public int IdGiroNegocio { get; set; }
        public int IdTipoEmpresa { get; set; }
        public string Perfil { get; set; }

        /// <summary>
        /// Id is left out of the column list, so the new row's Id is not taken from this object.
        /// </summary>
        public string ClienteInsertarCD(ClienteCD VaroF) => Conexion.Insertar("Cliente", VaroF);
        public string ClienteActualizarCD(ClienteCD VaroF) => Conexion.Actualizar("Cliente", VaroF);
        public string ClienteEliminarCD(int li_id) => Conexion.Ejecutar("DELETE FROM Cliente WHERE Id = @p0", li_id);
        public DataTable ClienteListarCD() => Conexion.Listar("SELECT * FROM Cliente");
        public DataTable TipoDocListarCD() => Conexion.Listar("SELECT * FROM TipoDoc");
        public DataTable GiroNegocioListarCD() => Conexion.Listar("SELECT * FROM GiroNegocio");
        public DataTable TipoEmpresaListarCD() => Conexion.Listar("SELECT * FROM TipoEmpresa");
    }
}
