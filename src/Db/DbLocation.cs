/*
 * Holds one database location as settable strings: table, column and row value, plus a parameter
 * tag, mapped value and output column name. Prepped reports whether the lookup part is filled in.
 */
using System;

namespace QuoteToXml.Db
{
	public class DbLocation : IDbLocation
	{
		public string ParamTag
		{
			get { return paramTag; }
			set { paramTag = value; }
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public string ColumnName
		{
			get { return columnName; }
			set { columnName = value; }
		}

		public string RowValue
		{
			get { return rowValue; }
			set { rowValue = value; }
		}

		public string MappedValue
		{
			get { return mappedValue; }
			set { mappedValue = value; }
		}

		public string OutputColumnName
		{
			get { return outputColumnName; }
			set { outputColumnName = value; }
		}

		/// <summary>
		/// True only when table, column and row value are all non-empty. The tag, mapped value and
		/// output column are not checked.
		/// </summary>
		public bool Prepped ()
		{
			return !System.String.IsNullOrEmpty (tableName)
		    && !System.String.IsNullOrEmpty (columnName)
			&& !System.String.IsNullOrEmpty (rowValue);
		}

		public override string ToString ()
		{
			// A null field concatenates as empty text, so a location with only a table set prints
			// as that name followed by two spaces.
			return TableName + " " + columnName + " " + rowValue;
		}

		private string tableName;
		private string columnName;
		private string rowValue;
		private string paramTag;
		private string mappedValue;
		private string outputColumnName;
	}
}
