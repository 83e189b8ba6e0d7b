using System;
using System.IO;
using JetOleDb;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;
using Microsoft.Win32;
using Mono.Data.Sqlite;

namespace QuoteToXml.Tests
{
    /// <summary>
    /// Builds the data folder that the library finds through the registry (ERP_DB.mdb and
    /// MNSS.mdb as SQLite files made from the schemas and the rows under Data/), points Mono's
    /// registry at it and puts the Jet stand-in under System.Data.OleDb, once per test run.
    /// </summary>
    internal static class TestData
    {
        private static readonly Lazy<string> folder = new Lazy<string>(Prepare);
        private static int quoteCount;

        public static string Folder
        {
            get { return folder.Value; }
        }

        /// <summary>
        /// A new quote file with the test rows, changed by the given SQL statements.
        /// </summary>
        public static string Quote(params string[] changes)
        {
            string path = Path.Combine(Folder, "quote" + System.Threading.Interlocked.Increment(ref quoteCount) + ".vxg");
            Build(path, "Quote", changes);
            return path;
        }

        /// <summary>
        /// Reads a quote the way a caller does: the order, then every line added to its
        /// OrderLines, used before the reader is disposed.
        /// </summary>
        public static T ReadOrder<T>(string quote, Func<ValSpeQOrder, T> use)
        {
            using (var reader = new QuoteReader(quote))
            {
                ValSpeQOrder order = reader.ReadValSpeQOrder();
                foreach (int line in reader.GetLineNumbers())
                {
                    order.order.OrderLines.Add(reader.ReadOrderLine(line.ToString()));
                }
                return use(order);
            }
        }

        public static SAPOrder Convert(string quote)
        {
            return ReadOrder(quote, order =>
            {
                using (var converter = new QuoteConverter())
                {
                    return converter.Convert(order);
                }
            });
        }

        private static string Prepare()
        {
            string dataFolder = Path.Combine(Path.GetTempPath(), "QuoteToXml.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataFolder);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(dataFolder, "registry"));
            using (RegistryKey paths = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\DORVOZO\ValSpeQ\Paths"))
            {
                paths.SetValue("DataPath", dataFolder);
            }
            Build(Path.Combine(dataFolder, "ERP_DB.mdb"), "ERP_DB");
            Build(Path.Combine(dataFolder, "MNSS.mdb"), "MNSS");
            JetOleDbFactory.Register();
            return dataFolder;
        }

        private static void Build(string path, string name, params string[] changes)
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (var connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(baseDirectory, "Schema", name + ".sql"))
                        + File.ReadAllText(Path.Combine(baseDirectory, "Data", name + ".sql"))
                        + string.Join(";\n", changes);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
