using System.Collections.Generic;

namespace QuoteToXml.ValSpeQ
{
    /// <summary>
    /// Returns the factory notes for one quote line, selected by its line number.
    /// </summary>
    interface IFactoryNoteReader
    {
        List<FactoryNote> ReadFactoryNotes(string lineNos);
    }
}
