/*
 * Reads configuration parameters for a list of line numbers from a read-only Jet database over OLE
 * DB. It then nests linked parameters under their owners, using link tables read through a
 * separate mapping database. ReadParameters runs the CONFIG query and fills a dictionary keyed by
 * parameter name. CompactParameters then moves each linked text, custom and custom-boolean
 * parameter out of that dictionary and into its owner's lists. The one-argument constructor opens
 * the connection at once; after the default constructor, QuoteIdentifier must be set before
 * reading.
 */
namespace QuoteToXml.Db {
	using QuoteToXml.ValSpeQ;
	using QuoteToXml.Formatters;
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.Odbc;
	

	

	public class VnxDb : Database {
		/// <summary>
		/// Initial capacity for the parameter dictionary; it is only a sizing hint, not a limit.
		/// </summary>
		int initCap = 2000;
		IDictionary<string, Parameter> parameters;
		protected DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
		/// <summary>
		/// Owned by this instance and disposed with it; CompactParameters reads its link tables
		/// through it rather than through the quote connection.
		/// </summary>
		MappingDb mappingDb = new MappingDb();
		/// <summary>
		/// Leaves the connection unopened and without a data source; assigning QuoteIdentifier sets
		/// one and opens it.
		/// </summary>
		public VnxDb() {
			this.factory = DbProviderFactories.GetFactory("System.Data.OleDb");
			this.dbConnection = this.factory.CreateConnection();
			builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
			builder["Mode"] = "Read";
			this.parameters = new Dictionary<string, Parameter>(initCap);
		}

		public VnxDb(string QuoteIdentifier) {
			this.factory = DbProviderFactories.GetFactory("System.Data.OleDb");
			this.dbConnection = this.factory.CreateConnection();
			builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
			builder["Data Source"] = QuoteIdentifier;
			builder["Mode"] = "Read";
			this.dbConnection.ConnectionString = builder.ConnectionString;
			this.dbConnection.Open();
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				this.mappingDb.Dispose();
			}
			base.Dispose(disposing);
		}
		/**
		 * <param name="lineNumbers">A list of line numbers for config items, separated by commas</param>
		 * 
		 */
		public IDictionary<string, Parameter> ReadParameters(string lineNumbers) {
			// A new dictionary is created on every call, so nothing from an earlier call is merged
			// into the result.
			parameters = new Dictionary<string, Parameter>(initCap);
			// Check if the aggregated values are empty or not
			if (!String.IsNullOrEmpty(lineNumbers)) {
				// Tokens are trimmed and only those that parse as a long are kept, so " 3, 7,x,12"
				// becomes "3,7,12" and only numeric text is placed in the IN list.
				string lines = string.Join(",", lineNumbers.Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));
				string cmdText = "Select CONFIG.PARAMTAG, CONFIG.PARAMNAME, CONFIG.PARAMVALUE From CONFIG "
						+ " Where CONFIG.LINE IN (" + lines
						+ ") group by CONFIG.PARAMTAG, CONFIG.PARAMNAME, CONFIG.PARAMVALUE Order by CONFIG.PARAMNAME ";
				DataTable dt = this.GetTable(cmdText);
				foreach (DataRow row in dt.Rows) {
					Parameter tmp = new Parameter();
					// A tag that is not an integer makes Convert.ToInt32 throw, which ends the
					// read.
					tmp.paramtag = Convert.ToInt32(row["PARAMTAG"].ToString().Trim());
					tmp.paramName = row["PARAMNAME"].ToString().Trim();
					tmp.paramValue = row["PARAMVALUE"].ToString().Trim();
					// The GROUP BY removes only rows that match in every column, so one name can come
					// back with two values; the row read last wins.
					parameters[tmp.paramName] = tmp;
				}
				// Check to make sure we found some items before proceeding
				if (parameters.Values.Count > 0) {
					CompactParameters();
				}
			}
			return parameters;
		}


		public object QuoteIdentifier {
			get {
				return builder["Data Source"];
			}

			// The connection is closed before its string is replaced and reopened afterwards, so
			// setting this also switches an open connection to the new data source.
			set {
				if (this.dbConnection.State == ConnectionState.Open) {
					this.dbConnection.Close();
				}
				builder["Data Source"] = value;
				this.dbConnection.ConnectionString = builder.ConnectionString;
				this.dbConnection.Open();
			}
		}

		#region helpers
		private void CompactParameters() {
			string query = @"SELECT PARAM_CUSTOMPARAM_L.PARAMTAG, PARAM_M.PARAMNAME "
			+ ", PARAM_CUSTOMPARAM_L.TEXT_PARAMTAG, PARAM_M_1.PARAMNAME AS TEXT_PARAMNAME "
			+ ", PARAM_CUSTOMPARAM_L.CUSTOM_PARAMTAG, PARAM_M_2.PARAMNAME AS CUSTOM_PARAMNAME"
			+ ", PARAM_CUSTOMPARAM_L.CUSTOM_BOOL_PARAMTAG, PARAM_M_3.PARAMNAME AS CUSTOM_BOOL_PARAMNAME "
			+ " FROM (((PARAM_CUSTOMPARAM_L "
			+ " LEFT JOIN PARAM_M ON PARAM_CUSTOMPARAM_L.PARAMTAG = PARAM_M.PARAMTAG) "
			+ " LEFT JOIN PARAM_M AS PARAM_M_1 ON PARAM_CUSTOMPARAM_L.TEXT_PARAMTAG = PARAM_M_1.PARAMTAG) "
			+ " LEFT JOIN PARAM_M AS PARAM_M_2 ON PARAM_CUSTOMPARAM_L.CUSTOM_PARAMTAG = PARAM_M_2.PARAMTAG) "
			+ " LEFT JOIN PARAM_M AS PARAM_M_3 ON PARAM_CUSTOMPARAM_L.CUSTOM_BOOL_PARAMTAG = PARAM_M_3.PARAMTAG ";

			// This half uses inner joins, so a multi-custom link shows up only when all four of
			// its tags resolve in PARAM_M; UNION also drops rows repeated across both halves.
			query+=" union SELECT PARAM_MULTICUSTOMPARAM_L.[PARAMTAG], PARAM_M.PARAMNAME, PARAM_MULTICUSTOMPARAM_L.[TEXT_PARAMTAG], PARAM_M_3.PARAMNAME AS TEXT_PARAMNAME, PARAM_MULTICUSTOMPARAM_L.[CUSTOM_PARAMTAG], PARAM_M_1.PARAMNAME AS CUSTOM_PARAMNAME, PARAM_MULTICUSTOMPARAM_L.[CUSTOM_BOOL_PARAMTAG], PARAM_M_2.PARAMNAME AS CUSTOM_BOOL_PARAMNAME FROM (((PARAM_MULTICUSTOMPARAM_L INNER JOIN PARAM_M ON PARAM_MULTICUSTOMPARAM_L.PARAMTAG = PARAM_M.PARAMTAG) INNER JOIN PARAM_M AS PARAM_M_1 ON PARAM_MULTICUSTOMPARAM_L.CUSTOM_PARAMTAG = PARAM_M_1.PARAMTAG) INNER JOIN PARAM_M AS PARAM_M_2 ON PARAM_MULTICUSTOMPARAM_L.CUSTOM_BOOL_PARAMTAG = PARAM_M_2.PARAMTAG) INNER JOIN PARAM_M AS PARAM_M_3 ON PARAM_MULTICUSTOMPARAM_L.TEXT_PARAMTAG = PARAM_M_3.PARAMTAG; ";
			var data = this.mappingDb.GetTable(query);
			foreach (DataRow row in data.Rows) {
				// Get the item grouping that we are removing the attached parameters from
				if (this.parameters.TryGetValue(row["PARAMNAME"].ToString(), out Parameter result)) {
					// Remove the corresponding associated parameters
					if (this.parameters.TryGetValue(row["TEXT_PARAMNAME"].ToString(), out Parameter toRemove)) {
						result.StandardParameters.Add(toRemove);
						parameters.Remove(toRemove.paramName);
					}
					if (this.parameters.TryGetValue(row["CUSTOM_PARAMNAME"].ToString(), out toRemove)) {
						result.CustomParameters.Add(toRemove);
						parameters.Remove(toRemove.paramName);
					}
					if (this.parameters.TryGetValue(row["CUSTOM_BOOL_PARAMNAME"].ToString(), out toRemove)) {
						result.CustomBooleanParameters.Add(toRemove);
						parameters.Remove(toRemove.paramName);
					}
				}
			}
		}
		#endregion
	}
}
