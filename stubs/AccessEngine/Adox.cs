// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// The ADODB and ADOX (ADO Ext. for DDL) COM classes that CustomField uses to add and drop the
// custom columns of MemCard and Goods: Connection.Open/Close, Catalog.Tables[name],
// Table.Columns (enumerate, Append, Delete), Column.Name/ParentCatalog/Properties[...].
// The columns really change: SQLite ALTER TABLE ADD COLUMN / DROP COLUMN.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace ADODB
{
    public class Connection
    {
        internal OleDbConnection OleDb { get; private set; }

        /// <summary>
        /// Only the connection string is used here: UserID, Password and Options are ignored,
        /// whereas ADODB's Open passes the user and password on to the provider.
        /// </summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            OleDb = new OleDbConnection(ConnectionString);
            OleDb.Open();
        }

        public void Close()
        {
            OleDb.Close();
        }
    }

    public class ConnectionClass : Connection
    {
    }
}

namespace ADOX
{
    public enum DataTypeEnum
    {
        adVarWChar = 202
    }

    public class Catalog
    {
        /// <summary>
        /// An open ADODB.Connection (or null).
        /// </summary>
        public object ActiveConnection { get; set; }

        public Tables Tables
        {
            get { return new Tables(((ADODB.Connection)ActiveConnection).OleDb); }
        }
    }

    public class CatalogClass : Catalog
    {
    }

    public class Tables
    {
        private readonly OleDbConnection connection;

        internal Tables(OleDbConnection connection)
        {
            this.connection = connection;
        }

        public Table this[object Item]
        {
            get
            {
                string name = (string)Item;
                using (SqliteCommand command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name=@name COLLATE NOCASE", connection.Sqlite))
                {
                    command.Parameters.Add(new SqliteParameter("@name", name));
                    object found = command.ExecuteScalar();
                    if (found == null)
                        throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
                    return new Table(connection, (string)found);
                }
            }
        }
    }

    public class Table
    {
        internal Table(OleDbConnection connection, string name)
        {
            Columns = new Columns(connection, name);
        }

        public Columns Columns { get; private set; }
    }

    public class Columns : IEnumerable
    {
        private readonly OleDbConnection connection;
        private readonly string table;

        internal Columns(OleDbConnection connection, string table)
        {
            this.connection = connection;
            this.table = table;
        }

        public IEnumerator GetEnumerator()
        {
            List<Column> columns = new List<Column>();
            using (SqliteCommand command = new SqliteCommand("PRAGMA table_info([" + table + "])", connection.Sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    columns.Add(new Column { Name = reader.GetString(1) });
            }
            return columns.GetEnumerator();
        }

        /// <summary>
        /// Adds a text column of DefinedSize characters (the custom fields hold text).
        /// </summary>
        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            // Type is ignored and every appended column becomes VARCHAR(DefinedSize), unlike ADOX,
            // which creates a column of the data type given.
            Execute("ALTER TABLE [" + table + "] ADD COLUMN [" + ((Column)Item).Name + "] VARCHAR(" + DefinedSize + ")");
        }

        public void Delete(object Item)
        {
            // Item must be a column name here, since the cast to string rejects an ordinal, which
            // ADOX's Columns.Delete also accepts.
            Execute("ALTER TABLE [" + table + "] DROP COLUMN [" + (string)Item + "]");
        }

        private void Execute(string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection.Sqlite))
                command.ExecuteNonQuery();
        }
    }

    public class Column
    {
        private readonly Properties properties = new Properties();

        public string Name { get; set; }

        public Catalog ParentCatalog { get; set; }

        public Properties Properties
        {
            get { return properties; }
        }
    }

    public class ColumnClass : Column
    {
    }

    /// <summary>
    /// Provider properties of a column ("Jet OLEDB:Allow Zero Length" ...): kept, SQLite needs none.
    /// </summary>
    public class Properties
    {
        private readonly Dictionary<string, Property> items = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);

        public Property this[object Item]
        {
            get
            {
                Property property;
                if (!items.TryGetValue((string)Item, out property))
                    items[(string)Item] = property = new Property();
                return property;
            }
        }
    }

    public class Property
    {
        public object Value { get; set; }
    }
}
