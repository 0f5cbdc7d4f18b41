/*
 * Runs every SQL statement of the data layer against one SQLite file, opening a new connection for
 * each call. Usar opens the connection and builds the schema from Inmobiliaria.sql in the program
 * folder when the file has no objects yet. It then binds the given values as @p0, @p1 and so on,
 * in order, and hands the command to the caller's action. Listar, Valor and Ejecutar differ only
 * in that action. Insertar and Actualizar build their SQL from an object's properties and go
 * through Ejecutar, so they return "OK" or the SQLite error text instead of throwing.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace CapaDatos
{
    public static class Conexion
    {
        /// <summary>
        /// Read on every call, so changing it sends all later calls to another file; the tests rely
        /// on this.
        /// </summary>
        public static string Cn = "Data Source=Inmobiliaria.db";

        private static T Usar<T>(Func<SqliteCommand, T> VarAccion, string ls_sql, object[] lo_valores)
        {
            using SqliteConnection VarCn = new SqliteConnection(Cn);
            VarCn.Open();
            using SqliteCommand VarCmd = VarCn.CreateCommand();
            VarCmd.CommandText = "SELECT COUNT(*) FROM sqlite_master";
            // A count of zero in sqlite_master means a new, empty database file.
            if ((long)VarCmd.ExecuteScalar() == 0)
            {
                VarCmd.CommandText = File.ReadAllText(AppContext.BaseDirectory + "Inmobiliaria.sql");
                VarCmd.ExecuteNonQuery();
            }
            VarCmd.CommandText = ls_sql;
            for (int li_i = 0; li_i < lo_valores.Length; li_i++)
                VarCmd.Parameters.AddWithValue("@p" + li_i, lo_valores[li_i] ?? DBNull.Value);
            return VarAccion(VarCmd);
        }

        public static DataTable Listar(string ls_sql, params object[] lo_valores) => Usar(VarCmd =>
        {
            DataSet VarDs = new DataSet { EnforceConstraints = false };
            VarDs.Tables.Add().Load(VarCmd.ExecuteReader());
            return VarDs.Tables[0];
        }, ls_sql, lo_valores);

        public static object Valor(string ls_sql, params object[] lo_valores) => Usar(VarCmd => VarCmd.ExecuteScalar(), ls_sql, lo_valores);

        public static string Ejecutar(string ls_sql, params object[] lo_valores)
        {
            try
            {
                return Usar(VarCmd =>
                {
                    VarCmd.ExecuteNonQuery();
                    return "OK";
                }, ls_sql, lo_valores);
            }
            catch (SqliteException VarEx)
            {
                return VarEx.Message;
            }
        }

        public static string Insertar(string ls_tabla, object VarDatos) => Guardar(VarDatos, lo_campos => "INSERT INTO " + ls_tabla + " (" + string.Join(", ", lo_campos) + ") VALUES (" + string.Join(", ", lo_campos.Select((ls_campo, li_i) => "@p" + (li_i + 1))) + ")");

        public static string Actualizar(string ls_tabla, object VarDatos) => Guardar(VarDatos, lo_campos => "UPDATE " + ls_tabla + " SET " + string.Join(", ", lo_campos.Select((ls_campo, li_i) => ls_campo + " = @p" + (li_i + 1))) + " WHERE Id = @p0");

        private static string Guardar(object VarDatos, Func<string[], string> VarSql) => Ejecutar(VarSql(VarDatos.GetType().GetProperties().Skip(1).Select(VarC => VarC.Name).ToArray()), VarDatos.GetType().GetProperties().Select(VarC => VarC.GetValue(VarDatos)).ToArray());
    }
}
