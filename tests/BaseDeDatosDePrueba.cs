using System;
using System.Collections.Generic;
using MySqlConnector;

namespace Pruebas
{
    /// <summary>
    /// The tests' own access to tpv_auto, as the server's user (BDMysql connects so). Not enlisted in
    /// Transaction.Current: mono leaves the test threads an ambient transaction that is never
    /// committed. Built into both test projects.
    /// </summary>
    internal static class BaseDeDatosDePrueba
    {
        private const string Cadena = "Server=localhost;User ID=tpv;Password=YOUR_DB_PASSWORD;Database=tpv_auto;AutoEnlist=false";

        /// <summary>Runs a statement, each ? taking the next of valores.</summary>
        public static void Sql(string sql, params object[] valores)
        {
            using (MySqlConnection conexion = Conectar())
            using (MySqlCommand comando = new MySqlCommand(sql, conexion))
            {
                foreach (object valor in valores)
                    comando.Parameters.Add(new MySqlParameter { Value = valor });
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>The last id of every table now, for BorrarPosteriores.</summary>
        public static Dictionary<string, long> UltimosIds()
        {
            Dictionary<string, long> ultimosIds = new Dictionary<string, long>();
            using (MySqlConnection conexion = Conectar())
            {
                List<string> tablas = new List<string>();
                using (MySqlDataReader lector = new MySqlCommand("select table_name from information_schema.tables where table_schema = database() and table_type = 'BASE TABLE'", conexion).ExecuteReader())
                    while (lector.Read())
                        tablas.Add(lector.GetString(0));
                foreach (string tabla in tablas)
                    ultimosIds[tabla] = Convert.ToInt64(new MySqlCommand("select coalesce(max(id), 0) from " + tabla, conexion).ExecuteScalar());
            }
            return ultimosIds;
        }

        /// <summary>Deletes the rows made since UltimosIds: those past each table's last id then.</summary>
        public static void BorrarPosteriores(Dictionary<string, long> ultimosIds)
        {
            foreach (KeyValuePair<string, long> tabla in ultimosIds)
                Sql("delete from " + tabla.Key + " where id > ?", tabla.Value);
        }

        private static MySqlConnection Conectar()
        {
            MySqlConnection conexion = new MySqlConnection(Cadena);
            conexion.Open();
            return conexion;
        }
    }
}
