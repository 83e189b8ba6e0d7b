/*
 * Turns an SAP order line into a list of XML elements, and an order into one element.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using QuoteToXml.SAP;

namespace QuoteToXml.Formatters
{
    public interface ISAPXmlFormatter
    {
        List<XElement> Format(SAPOrderLine SapOrderLine);

        XElement Format(SAPOrder sapOrder);
    }
}
