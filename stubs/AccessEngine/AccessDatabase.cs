// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// The database file: the "Data Source" of the OLE DB connection string names it (a relative path
// is taken from the program's folder, "\" is a path separator). It is an SQLite file. When it is
// absent, it is made from Schema.sql in the same folder.
// Access turns any text put into a Date/Time column into a date (the program writes dates as
// '{0}' text in several INSERT and UPDATE statements); here triggers on every DATETIME column do
// the same through CDate, so that date columns always hold "yyyy-MM-dd HH:mm:ss".
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessDatabase
    {
        private static readonly object createLock = new object();

        /// <summary>
        /// The full path of the database file named by an OLE DB connection string.
        /// </summary>
        public static string FileOf(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    string path = part.Substring(eq + 1).Trim().Trim('"').Replace('\\', Path.DirectorySeparatorChar);
                    return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
                }
            }
            throw new ArgumentException("The connection string names no Data Source: " + connectionString);
        }

        public static SqliteConnection Open(string file)
        {
            lock (createLock)
            {
                if (!File.Exists(file))
                    Create(file);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3");
            connection.Open();
            return connection;
        }

        private static void Create(string file)
        {
            string schema = Path.Combine(Path.GetDirectoryName(file), "Schema.sql");
            if (!File.Exists(schema))
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3"))
                {
                    connection.Open();
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    {
                        Execute(connection, File.ReadAllText(schema));
                        AddDateTriggers(connection);
                        transaction.Commit();
                    }
                }
            }
            catch
            {
                File.Delete(file);
                throw;
            }
        }

        private static void AddDateTriggers(SqliteConnection connection)
        {
            List<string> tables = new List<string>();
            using (SqliteCommand command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'", connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    tables.Add(reader.GetString(0));
            }
            foreach (string table in tables)
            {
                List<string> dateColumns = new List<string>();
                using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + table + "])", connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string type = reader.GetString(2).ToUpperInvariant();
                        if (type.Contains("DATE") || type.Contains("TIME"))
                            dateColumns.Add(reader.GetString(1));
                    }
                }
                foreach (string column in dateColumns)
                {
                    string set = string.Format("UPDATE [{0}] SET [{1}]=CDate(NEW.[{1}]) WHERE rowid=NEW.rowid;", table, column);
                    Execute(connection, string.Format(
                        "CREATE TRIGGER [{0}_{1}_insert] AFTER INSERT ON [{0}] WHEN NEW.[{1}] IS NOT NULL BEGIN {2} END;" +
                        "CREATE TRIGGER [{0}_{1}_update] AFTER UPDATE OF [{1}] ON [{0}] WHEN NEW.[{1}] IS NOT NULL BEGIN {2} END;" +
                        "UPDATE [{0}] SET [{1}]=CDate([{1}]) WHERE [{1}] IS NOT NULL;", table, column, set));
                }
            }
        }

        private static void Execute(SqliteConnection connection, string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
