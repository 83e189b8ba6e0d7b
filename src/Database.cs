/*
 * Wraps an ADO.NET connection that subclasses create, runs SQL text or a prepared command through
 * a data reader, and loads the rows into a DataTable. The connection is closed and disposed
 * through the standard dispose pattern. Subclasses set factory and DbConnection. Callers must open
 * the connection before calling either GetTable overload, because nothing here opens it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace QuoteToXml
{
    public abstract class Database : IDisposable
    {
        /// <summary>
        /// Set by subclasses and cleared here only on dispose.
        /// </summary>
        protected DbProviderFactory factory;
        protected IDbConnection dbConnection;
        private bool disposed = false;

        public IDbConnection DbConnection
        {
            get
            {
                return dbConnection;
            }
            set
            {
                this.dbConnection = value;
            }
        }

        /// <summary>
        /// Creates a command on the shared connection, runs query and loads the reader into a new
        /// table. On any failure the query text is written to the console and the exception is
        /// rethrown, so the caller still sees the error.
        /// </summary>
        public DataTable GetTable(string query)
        {
            DataTable table = new DataTable();

          
            try
            {
                using (IDbCommand command = dbConnection.CreateCommand())
                {
                    command.CommandText = query;
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error running query: " + query);
                throw e;
            }

            return table;
        }

        /// <summary>
        /// Runs a command the caller built. A null command throws ArgumentNullException, and a null
        /// reader yields an empty table.
        /// </summary>
        protected DataTable GetTable(IDbCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException();
            }

            DataTable dataTable = new DataTable();

            try
            {
                IDataReader dataReader = command.ExecuteReader();
                if (dataReader != null)
                {
                    using (dataReader)
                    {
                        dataTable.Load(dataReader);
                        dataReader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error running query: " + Environment.NewLine + command.CommandText);
                throw e;
            }

            return dataTable;   
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is true, the connection is closed and disposed, so DbConnection must be
        /// set by then. The finalizer passes false and only drops the references. The disposed flag
        /// makes repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (dbConnection.State != ConnectionState.Closed || dbConnection.State != ConnectionState.Broken)
                    {
                        dbConnection.Close();
                    }

                    dbConnection.Dispose();
                }

                dbConnection = null;
                factory = null;
                disposed = true;
            }
        }

        ~Database()
        {
            Dispose(false);
        }
    }
}
