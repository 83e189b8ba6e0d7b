/*
 * Sets up a read-only OLE DB connection to an Access .mdb file through the Jet 4.0 provider, with
 * the file's folder read from the machine registry. The connection is created and given its
 * connection string but is not opened.
 */
using System.Data.Common;
using Microsoft.Win32;

namespace QuoteToXml.Db
{
    class ProductDb : Database
    {
        protected DbConnectionStringBuilder builder = new DbConnectionStringBuilder();

      
        public ProductDb()
        {
            factory = DbProviderFactories.GetFactory("System.Data.OleDb");

            builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
            builder["User ID"] = "Admin";
            builder["Jet OLEDB:Database Password"] = "<DATABASE_PASSWORD>";

            // Walks HKLM\SOFTWARE down three nested subkeys to the DataPath value. A missing key
            // or value throws here, so construction fails.
            RegistryKey localMachine = Registry.LocalMachine.OpenSubKey("SOFTWARE");
            RegistryKey DORVOZO = localMachine.OpenSubKey("DORVOZO");
            RegistryKey ValSpeQ = DORVOZO.OpenSubKey("ValSpeQ");
            RegistryKey Paths = ValSpeQ.OpenSubKey("Paths");
            string DataPath = Paths.GetValue("DataPath").ToString();

            string mdbPath = DataPath + @"\MNSS.mdb";

            builder["Data Source"] = mdbPath;
            builder["Mode"] = "Read";

            DbConnection = factory.CreateConnection();
            DbConnection.ConnectionString = builder.ConnectionString;
        }

    }
}
