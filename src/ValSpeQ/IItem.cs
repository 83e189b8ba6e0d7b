namespace QuoteToXml.ValSpeQ
{
    /// <summary>
    /// Marks a configured item of an order line, such as a valve.
    /// </summary>
    public interface IItem
    {
    }
}
