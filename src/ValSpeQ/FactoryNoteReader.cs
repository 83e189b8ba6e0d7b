/*
 * Loads the factory notes attached to a set of order line numbers. One SQL query joins CO_LINE_FN
 * to FACTORY_NOTES, filters on the line numbers after SanitizeLineNos turns them into SQL
 * literals, and sorts by GULI. Each result row becomes a FactoryNote with its list price and
 * trimmed reference, title and description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using QuoteToXml.Formatters;

namespace QuoteToXml.ValSpeQ
{
	public class FactoryNoteReader: IFactoryNoteReader
	{
		private Database database;

		public FactoryNoteReader (Database database)
		{
			this.database = database;
		}

		public List<FactoryNote> ReadFactoryNotes (string lineNos)
		{
			var results = new List<FactoryNote> ();

      string noteQuery = "SELECT A.REFERENCE,B.TITLE,B.CATEGORY_ID,B.LIST_PRICE,A.GULI,B.DESCRIPTION" +
				" FROM CO_LINE_FN AS A , FACTORY_NOTES AS B" +
				" WHERE A.FACTORY_NOTE_ID =B.FACTORY_NOTE_ID" +
        " AND A.LINE_NO IN (" + SanitizeLineNos (lineNos) + ")" +
				" ORDER BY A.GULI";

			var notes = database.GetTable (noteQuery);

			foreach (DataRow row in notes.Rows)
			{
				FactoryNote fn = new FactoryNote ();

				fn.notenetprice = Convert.ToDecimal (row ["LIST_PRICE"]);
				fn.noteref = row ["REFERENCE"].ToString ().Trim();
				fn.notetext = row ["DESCRIPTION"].ToString ().Trim();
				fn.notetitle = row ["TITLE"].ToString ().Trim();

				results.Add (fn);
			}

			return results;
		}

		/// <summary>
		/// Splits on commas, drops blank items, keeps numbers bare, and single-quotes everything
		/// else with embedded quotes doubled. An item already wrapped in quotes is unwrapped first.
		/// For " 12, 'AB', x'y," the result is 12,'AB','x''y'; null input is treated as empty.
		/// </summary>
		private static string SanitizeLineNos (string lineNos)
		{
			var items = new List<string> ();

			foreach (string item in (lineNos ?? string.Empty).Split (','))
			{
				string value = item.Trim ();

				if (value.Length == 0)
				{
					continue;
				}

				decimal number;
				if (value.Length >= 2 && value.StartsWith ("'") && value.EndsWith ("'"))
				{
					value = value.Substring (1, value.Length - 2);
					items.Add ("'" + value.Replace ("'", "''") + "'");
				}
				else if (decimal.TryParse (value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				{
					items.Add (value);
				}
				else
				{
					items.Add ("'" + value.Replace ("'", "''") + "'");
				}
			}

			return string.Join (",", items);
		}
	}
}
