/*
 * Reads one quote file, builds its order with one line per line number the reader reports,
 * converts that order to an SAP order and prints it as SAP, DJL or aftermarket XML. The reader and
 * converter are disposed when Main leaves their using blocks, even on the early return for an
 * unknown format. The exit code is 0 on success and 2 for a wrong argument count or format.
 */
using System;
using System.Xml.Linq;
using JetOleDb;
using QuoteToXml.Formatters;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml.Example
{
    /// <summary>
    /// Reads the quote file named by the first argument and prints its SAP, DJL or aftermarket
    /// XML, as the second argument chooses.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both the file and the format are required; with any other count nothing is opened
            // and 2 is returned.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: QuoteToXml.Example <quote file> sap|djl|aftermarket");
                return 2;
            }
            JetOleDbFactory.Register();
            using (var reader = new QuoteReader(args[0]))
            {
                ValSpeQOrder order = reader.ReadValSpeQOrder();
                // Each reported line number is read separately by its string form, for example 3
                // becomes "3", and appended in the order the reader yields them.
                foreach (int line in reader.GetLineNumbers())
                {
                    order.order.OrderLines.Add(reader.ReadOrderLine(line.ToString()));
                }
                using (var converter = new QuoteConverter())
                {
                    // Conversion runs for every format, so an unknown format is reported only
                    // after the file has been read and converted.
                    SAPOrder sapOrder = converter.Convert(order);
                    XElement xml;
                    switch (args[1])
                    {
                        case "sap":
                            xml = new SAPXmlFormatter().Format(sapOrder);
                            break;
                        case "djl":
                            xml = new DJLXmlFormatter().Format(sapOrder);
                            break;
                        case "aftermarket":
                            // The aftermarket formatter takes the ValSpeQ order itself, not the
                            // converted SAP order.
                            xml = new AfterMarketFormatter().Format(order);
                            break;
                        default:
                            Console.Error.WriteLine("unknown format: " + args[1]);
                            return 2;
                    }
                    Console.WriteLine(xml);
                }
            }
            return 0;
        }
    }
}
