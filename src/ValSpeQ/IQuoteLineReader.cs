using System.Collections.Generic;
using System.Linq;
using QuoteToXml.Db;
namespace QuoteToXml.ValSpeQ
{
    /// <summary>
    /// Definition of methods that read a quote
    /// from an underlying data store.
    /// </summary>
    public interface IQuoteLineReader
    {
        /// <summary>
        /// Data from ValSpeQ.
        /// GULI, fluid, ...
        /// </summary>
        /// <param name="lineNumbers">Line numbers, separated by commas</param>
        ValSpeQOrderLine ReadOrderLine(string lineNumbers);
        /// <summary>
        /// Reads the header of the quote the reader was opened on.
        /// </summary>
        ValSpeQOrder ReadValSpeQOrder();
        /// <summary>
        /// Line numbers available to read in this quote.
        /// </summary>
        List<int> GetLineNumbers();
    
        /// <summary>
        /// Declared here rather than by implementing IDisposable, so a using block cannot call it.
        /// </summary>
        void Dispose();

    }
}
