/*
 * Turns an SAPOrder into an XML tree. Customer blocks come from AfterMarketFormatter, and the
 * order fields, sales people and factory notes are copied in. Every order line is expanded into
 * one orderline element per unit. Format(SAPOrderLine) builds a single line with its configuration
 * and assembly tags, then SplitLines clones it once per unit, giving each copy its own tag number
 * and SAP line number. The order-level Format then adds the computed nameplate language to the
 * standard section of every split line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;
using QuoteToXml.Formatters;
using QuoteToXml.Db;

namespace QuoteToXml.Formatters
{
    public class DJLXmlFormatter : ISAPXmlFormatter
    {
        public XElement Format(SAPOrder order)
        {
            XElement xOrder = new XElement("saporder");
            xOrder.Add(new XElement("schemaversion", order.schemaversion));
            xOrder.Add(new XElement("valspeqversion", order.valspeqversion));

            XElement xOrderDetails = new XElement("order");
            IValSpeQXmlFormatter formatter = new AfterMarketFormatter();

            // The formatter returns a generic element, which is renamed so the three customer
            // blocks can be told apart.
            XElement xBillto = formatter.Format(order.billtocustomer);
            xBillto.Name = "billtocustomer";
            xOrderDetails.Add(xBillto);

            XElement xEnduser = formatter.Format(order.endusercustomer);
            xEnduser.Name = "endusercustomer";
            xOrderDetails.Add(xEnduser);

            XElement xShipto = formatter.Format(order.shiptocustomer);
            xShipto.Name = "shiptocustomer";
            xOrderDetails.Add(xShipto);

            xOrderDetails.Add(new XElement("currencycode", order.currencycode));
            xOrderDetails.Add(new XElement("facility", order.facility));
            xOrderDetails.Add(new XElement("ponumber", order.ponumber));
            xOrderDetails.Add(new XElement("projectname", order.projectname));
            xOrderDetails.Add(new XElement("uniqueid", order.uniqueid));

            // determine if nameplate is split
            string nameplateLanguage = "";
            // Both language values are dereferenced here, so neither may be null. Examples:
            // SPECIAL in either slot gives SPECIAL; ENGLISH with ENGLISH or with - gives ENGLISH
            // ONLY; ENGLISH with FRENCH gives ENGLISH / FRENCH; an empty first language gives an
            // empty string.
            if (order.nameplatelanguage1.Equals("SPECIAL", StringComparison.InvariantCultureIgnoreCase) || order.nameplatelanguage2.Equals("SPECIAL", StringComparison.InvariantCultureIgnoreCase))
            {
                nameplateLanguage = "SPECIAL";
            }
            else
            {
                if (!string.IsNullOrEmpty(order.nameplatelanguage1) && (order.nameplatelanguage1.Equals(order.nameplatelanguage2, StringComparison.InvariantCultureIgnoreCase) || order.nameplatelanguage2.Equals("-", StringComparison.InvariantCultureIgnoreCase)))
                {
                    nameplateLanguage = order.nameplatelanguage1 + " ONLY";
                }
                else if (!string.IsNullOrEmpty(order.nameplatelanguage1) && !string.IsNullOrEmpty(order.nameplatelanguage2))
                {
                    nameplateLanguage = order.nameplatelanguage1 + " / " + order.nameplatelanguage2;
                }
               
            }

            XElement xSalesPeople = new XElement("salespeople");
            foreach (SalesPerson sp in order.salespeople)
            {
                xSalesPeople.Add(sp.ToXElement());
            }
            XElement xFactoryNotes = new XElement("factorynotes");
            foreach (FactoryNote fn in order.factoryNotes)
            {
                xFactoryNotes.Add(fn.ToXElement());
            }
            xOrderDetails.Add(xSalesPeople);
            xOrderDetails.Add(xFactoryNotes);
            XElement xOrderLines = new XElement("orderlines");
            if (order.orderLines.Count > 0)
            {
                foreach (SAPOrderLine orderline in order.orderLines)
                {
                    // Each order line can come back as several elements, one per unit, or as none
                    // when it has no configuration.
                    foreach (XElement xOrderLine in Format(orderline))
                    {
                        XElement config = xOrderLine.Element("configuration");
                        if (config != null)
                        {
                            XElement standard = config.Element("standard");
                            if (standard != null)
                            {
                                // Added after splitting so every per-unit line carries the same
                                // language. Lines without a standard section get none.
                                standard.Add(new XElement("NAMEPLATELANGUAGE", nameplateLanguage));
                            }
                        }
                        xOrderLines.Add(xOrderLine);
                    }
                }
            }
            xOrderDetails.Add(xOrderLines);
            xOrder.Add(xOrderDetails);
            return xOrder;
        }

        /// <summary>
        /// Throws when qty differs from the number of assembly tags, before anything is built.
        /// Format(SAPOrder) does not catch this, so the exception leaves that call too. When
        /// configuration is null no fields are added, and SplitLines then returns an empty list.
        /// </summary>
        public List<XElement> Format(SAPOrderLine orderline)
        {
            XElement xLine = new XElement("orderline");
            int numberOfTags = orderline.tags.assembly.Count();

            if (orderline.qty != numberOfTags)
            {
                string errorMsg = string.Format("Number of Tags and quantity don't match in line {0}. Skipping line...", orderline.linenumber);

                throw new Exception(errorMsg);
            }

            if (orderline.configuration != null)
            {
                xLine.Add(new XElement("quotenumber", orderline.quotenumber));
                xLine.Add(new XElement("sapsalesorder", orderline.sapsalesorder));
                xLine.Add(new XElement("itemnumber", orderline.poitem));
                xLine.Add(new XElement("linenumber", orderline.linenumber));
                xLine.Add(new XElement("configversion", orderline.configversion));
                xLine.Add(new XElement("consnetmult", orderline.consnetmult));
                xLine.Add(new XElement("consnetprice", orderline.consnetprice));
                xLine.Add(new XElement("description", orderline.description));
                xLine.Add(new XElement("discpct", orderline.discpct));
                // Starts as the quote line number and is replaced for each unit in SplitLines.
                xLine.Add(new XElement("saplinenumber", orderline.linenumber));
                xLine.Add(new XElement("listprice", orderline.listprice));
                xLine.Add(new XElement("model", orderline.model));
                xLine.Add(new XElement("netadders", orderline.netadders));
                xLine.Add(new XElement("netprice", orderline.netprice));
                xLine.Add(new XElement("pricingdbversion", orderline.pricingdbversion));
                xLine.Add(new XElement("pricingocxversion", orderline.pricingocxversion));
                xLine.Add(new XElement("qty", orderline.qty));
                xLine.Add(new XElement("requireddate", orderline.requireddate));
                xLine.Add(new XElement("rootattr", orderline.rootattr));
                xLine.Add(new XElement("sizingdbversion", orderline.sizingdbversion));
                xLine.Add(new XElement("sizingocxversion", orderline.sizingocxversion));
                xLine.Add(new XElement("uniqueid", orderline.uniqueid));
                xLine.Add(new XElement("discount_amount", orderline.curpDiscount));
                XElement xFactoryNote = new XElement("factorynote");
                foreach (string n in orderline.factorynotes)
                {
                    xFactoryNote.Add(new XElement("Technology", n));
                }
                xLine.Add(xFactoryNote);

                XElement xConfiguration = Format(orderline.configuration);

                xLine.Add(xConfiguration);
                XElement standardConfig = xLine.Element("configuration");

                if (standardConfig != null)
                {
                   XElement standard = standardConfig.Element("standard");

                   // Every descendant of the tags element, nested ones included, is added flat
                   // into the standard section. SplitLines later reads the TAGNUMBER and
                   // SAPLINENUMBER elements from this section.
                   foreach (var tag in orderline.tags.ToXElement().Descendants())
                   {
                       standard.Add(tag);
                   }
                }
                
            }

            return SplitLines(xLine);
        }

        /// <summary>
        /// Makes one copy of the line for each unit of qty. Example: qty 3 with TAGNUMBER T1, T2,
        /// T3 gives three orderline elements, each with qty 1, a lowercase tagnumber child set to
        /// T1, T2 or T3, and saplinenumber taken from the matching SAPLINENUMBER. The standard
        /// section must hold at least qty of each element, or the indexing throws. A missing
        /// configuration or a non-integer qty gives an empty list.
        /// </summary>
        private List<XElement> SplitLines(XElement sapLine)
        {

            // split all assembly tags into individual order lines

            List<XElement> xLines = new List<XElement>();
            int quantity;
            string tagNodeName = "TAGNUMBER";
            string lineNumberNodeName = "SAPLINENUMBER";
            XElement qty = sapLine.Element("qty");
            XElement config = sapLine.Element("configuration");

            if (config != null)
            {
                XElement stdConfig = config.Element("standard");

                if (int.TryParse(qty.Value, out quantity))
                {
                    List<XElement> assemblyTags = new List<XElement>(stdConfig.Elements(tagNodeName));
                    List<XElement> sapLineNumbers = new List<XElement>(stdConfig.Elements(lineNumberNodeName));

                    for (int i = 0; i < quantity; i++)
                    {
                        // Deep copy of the line, so removing elements from one copy leaves the
                        // source and the other copies unchanged.
                        XElement newLine = new XElement(sapLine);
                        newLine.SetElementValue("qty", 1);
                        XElement newConfig = newLine.Element("configuration").Element("standard");
                        // The per-unit values move out of the configuration onto the line itself,
                        // so each copy carries only its own tag.
                        newConfig.Elements(tagNodeName).Remove();
                        newConfig.Elements(lineNumberNodeName).Remove();

                        newLine.SetElementValue(tagNodeName.ToLower(), assemblyTags[i].Value);
                        newLine.SetElementValue("saplinenumber", sapLineNumbers[i].Value);

                        xLines.Add(newLine);
                    }
                }
            }

            return xLines;
        }

        /// <summary>
        /// Always yields a configuration element with standard, custom and VALSPEQ_ITP_REQS
        /// children, each built from a dictionary.
        /// </summary>
        private XElement Format(SAPConfiguration sapConfig)
        {
            // Add config
            XElement xConfig = new XElement("configuration");
            xConfig.Add(new XAttribute("productType", sapConfig.productType));

            XElement xStandardConfig = Format(sapConfig.standard);
            xStandardConfig.Name = "standard";
            xConfig.Add(xStandardConfig);

            XElement xCustomConfig = Format(sapConfig.custom);
            xCustomConfig.Name = "custom";
            xConfig.Add(xCustomConfig);

            XElement xITPConfig = Format(sapConfig.ITPReqs);
            xITPConfig.Name = "VALSPEQ_ITP_REQS";
            xConfig.Add(xITPConfig);

            return xConfig;
        }

        private XElement Format(SerializableSortedDictionary<string, string> dict)
        {
            XElement xDict = new XElement("dict");

            // Add Element for each key/value pair
            foreach (KeyValuePair<string, string> kvp in dict)
            {
                // Each key becomes an element name, so every key must be a valid XML name or
                // XElement throws.
                XElement xInfo = new XElement(kvp.Key, kvp.Value);
                xDict.Add(xInfo);
            }

            return xDict;
        }
    }
}
