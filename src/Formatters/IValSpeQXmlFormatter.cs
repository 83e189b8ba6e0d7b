/*
 * Declares three overloads, each turning a ValSpeQ order line, order or customer into one XML
 * element.
 */
using System.Xml.Linq;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml.Formatters
{
    interface IValSpeQXmlFormatter
    {
        XElement Format(ValSpeQOrderLine orderLine);
        XElement Format(ValSpeQOrder order);
        XElement Format(Customer customer);
    }
}
