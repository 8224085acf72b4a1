using System;
using System.Data;
using System.IO;
using JalviZo.DALFty;
using JalviZo.DBUtility;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// DbHelperOleDb.connectionString is static: every test class that touches the database joins
    /// this collection, so none runs beside another.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// A fresh database for one test class: Schema.sql in a new temp folder; the Access engine
    /// stand-in makes JalviZo.mdb from it on first open.
    /// </summary>
    public class FreshDatabase : IDisposable
    {
        private readonly string folder;
        private readonly bool ownsFolder;

        public FreshDatabase()
            : this(Path.Combine(Path.GetTempPath(), "JalviZo.Tests", Guid.NewGuid().ToString("N")), true)
        {
        }

        protected FreshDatabase(string folder, bool ownsFolder)
        {
            this.folder = folder;
            this.ownsFolder = ownsFolder;
            Directory.CreateDirectory(folder);
            string schema = Path.Combine(folder, "Schema.sql");
            if (!File.Exists(schema))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Schema.sql"), schema);
            File.Delete(Path.Combine(folder, "JalviZo.mdb"));
            ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(folder, "JalviZo.mdb") + ";";
        }

        public string ConnectionString { get; protected set; }

        /// <summary>
        /// Points the data layer at this database (call it from each test class's constructor).
        /// </summary>
        public void Use()
        {
            DbHelperOleDb.connectionString = ConnectionString;
        }

        public static void Exec(string sql)
        {
            DataAccess.CreateArguments().ExecuteSql(sql);
        }

        public static DataTable Query(string sql)
        {
            return DataAccess.CreateArguments().QueryData(sql).Tables[0];
        }

        public void Dispose()
        {
            if (ownsFolder)
                Directory.Delete(folder, true);
            else
                File.Delete(Path.Combine(folder, "JalviZo.mdb"));
        }
    }

    /// <summary>
    /// The program's own database (Data\JalviZo.mdb beside the program, from JalviZo.ini), made
    /// fresh: CustomField opens DBConstConfig.ConnectionString itself for its ADOX work.
    /// </summary>
    public class ProgramDatabase : FreshDatabase
    {
        public ProgramDatabase()
            : base(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), false)
        {
            ConnectionString = DBConstConfig.ConnectionString;
        }
    }
}
