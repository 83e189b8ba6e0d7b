// Stand-in for the DAO COM library (Data Access Objects), which exists only on Windows. It holds
// only the members that QuoteReader.ReadValSpeQVersion calls. In this project's stand-in world a
// quote file is an SQLite database, and the user-defined properties of its documents are the rows
// of its DOCUMENT_PROPERTIES table (CONTAINER, DOCUMENT, NAME, VALUE), read through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace DAO
{
    public interface DBEngine
    {
        Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect);
    }

    public class DBEngineClass : DBEngine
    {
        /// <summary>
        /// Real DAO opens a Jet database and honors Options, ReadOnly and Connect. This stub
        /// ignores all three and only checks that the file exists.
        /// </summary>
        public Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect)
        {
            string path = Name.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + Name + "'.", Name);
            }
            return new Database(path);
        }
    }

    public class Database
    {
        internal Database(string path)
        {
            Containers = new Containers(path);
        }

        public Containers Containers { get; private set; }

        // Each read opens and closes its own SQLite connection, so nothing stays open to close.
        public void Close()
        {
        }
    }

    public class Containers
    {
        private readonly string path;

        internal Containers(string path)
        {
            this.path = path;
        }

        public Container this[object Item]
        {
            get { return new Container(path, Item.ToString()); }
        }
    }

    public class Container
    {
        internal Container(string path, string name)
        {
            Documents = new Documents(path, name);
        }

        public Documents Documents { get; private set; }
    }

    public class Documents
    {
        private readonly string path;
        private readonly string container;

        internal Documents(string path, string container)
        {
            this.path = path;
            this.container = container;
        }

        public Document this[object Item]
        {
            // An unknown document name gives a Document with no properties here, whereas DAO
            // raises an item-not-found error. DAO's Properties also include built-in ones, not
            // only stored rows.
            get { return new Document(ReadProperties(Item.ToString())); }
        }

        private List<Property> ReadProperties(string document)
        {
            var properties = new List<Property>();
            using (var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, ReadOnly = true, FailIfMissing = true }.ConnectionString))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT NAME, VALUE FROM DOCUMENT_PROPERTIES WHERE CONTAINER = @container AND DOCUMENT = @document";
                    command.Parameters.AddWithValue("@container", container);
                    command.Parameters.AddWithValue("@document", document);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            properties.Add(new Property(reader.GetString(0), reader.GetValue(1)));
                        }
                    }
                }
            }
            return properties;
        }
    }

    public class Document
    {
        internal Document(List<Property> properties)
        {
            Properties = properties;
        }

        public IEnumerable<Property> Properties { get; private set; }
    }

    public class Property
    {
        internal Property(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
