/*
 * Records operations on properties and checks a user's profile. Dates are strings and are compared
 * as text in ConsultaProyectadaCD, so the yyyy-MM-dd form used in the tests orders correctly.
 */
using System;
using System.Data;

namespace CapaDatos
{
    public class OperacionCD
    {
        public int Id { get; set; }
        public int IdTipoOperacion { get; set; }
        public int IdCliente { get; set; }
        public string TipoInmueble { get; set; }
        public int IdInmueble { get; set; }
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }

        public string OperacionInsertarCD(OperacionCD VaroF) => Conexion.Insertar("Operacion", VaroF);
        public DataTable TipoOperacionListarCD() => Conexion.Listar("SELECT * FROM TipoOperacion");
        public int EsOfertanteCD(string VarUsuario) => EsPerfil(VarUsuario, "Ofertante");
        public int EsDemandanteCD(string VarUsuario) => EsPerfil(VarUsuario, "Demandante");
        public int EsAdministradorCD(string VarUsuario) => EsPerfil(VarUsuario, "Administrador");
        /// <summary>
        /// COUNT(*) gives 1 for a matching user and profile and 0 otherwise, or more if Usuario
        /// repeats.
        /// </summary>
        private static int EsPerfil(string VarUsuario, string ls_perfil) => Convert.ToInt32(Conexion.Valor("SELECT COUNT(*) FROM Cliente WHERE Usuario = @p0 AND Perfil = @p1", VarUsuario, ls_perfil));
    }
}
