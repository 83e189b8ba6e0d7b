// Stand-in for the Microsoft Jet 4.0 OLE DB provider, which exists only on Windows. Its factory
// hands out connections that take the library's Jet connection string (Provider, User ID,
// Jet OLEDB:Database Password, Data Source with '\' separators, Mode) and open the Data Source
// file read-only with SQLite through Mono.Data.Sqlite: in this project's stand-in world the quote
// file and the data files are SQLite databases. Commands and readers are SQLite's own, so the
// library's SQL and its @-named parameters run unchanged. A host calls JetOleDbFactory.Register()
// once at start to put the factory under the invariant name System.Data.OleDb.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class JetOleDbFactory : DbProviderFactory
    {
        public static readonly JetOleDbFactory Instance = new JetOleDbFactory();

        private JetOleDbFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new JetConnection();
        }

        /// <summary>
        /// Points the System.Data.OleDb row of the framework's provider table at this factory.
        /// Mono's own OleDb provider would win over any App.config entry, so the row is rewritten.
        /// </summary>
        public static void Register()
        {
            MethodInfo getProviderTable = typeof(DbProviderFactories).GetMethod("GetProviderTable", BindingFlags.NonPublic | BindingFlags.Static);
            DataTable providers = (DataTable)getProviderTable.Invoke(null, null);
            providers.Columns["AssemblyQualifiedName"].ReadOnly = false;
            DataRow row = providers.Rows.Find("System.Data.OleDb");
            row["AssemblyQualifiedName"] = typeof(JetOleDbFactory).AssemblyQualifiedName;
        }
    }

    public sealed class JetConnection : DbConnection
    {
        private readonly SqliteConnection sqlite = new SqliteConnection();
        private string connectionString = "";

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return SourcePath(); }
        }

        public override string ServerVersion
        {
            get { return sqlite.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return sqlite.State; }
        }

        public override void Open()
        {
            string path = SourcePath();
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            sqlite.ConnectionString = new SqliteConnectionStringBuilder { DataSource = path, ReadOnly = true, FailIfMissing = true }.ConnectionString;
            sqlite.Open();
        }

        public override void Close()
        {
            sqlite.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return sqlite.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return sqlite.CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                sqlite.Dispose();
            }
            base.Dispose(disposing);
        }

        private string SourcePath()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            builder.TryGetValue("Data Source", out source);
            return Convert.ToString(source).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
