/*
 * Lets a service condition render itself as XML through an AfterMarketFormatter.
 */
using System.Xml.Linq;
using QuoteToXml.Formatters;


namespace QuoteToXml.ValSpeQ
{
    public interface IServiceCondition
    {
        XElement Format(AfterMarketFormatter formatter);
    }
}
