using System.Collections.Generic;

namespace QuoteToXml.ValSpeQ
{
    /// <summary>
    /// Returns the factory notes for one quote line, selected by its GULI.
    /// </summary>
    interface IFactoryNoteReader
    {
        List<FactoryNote> ReadFactoryNotes(string guli);
    }
}
