/*
 * Turns an SAPOrder into a saporder XML tree holding header fields, three customer blocks, sales
 * people, factory notes and order lines. Each order line goes through Format(SAPOrderLine). That
 * method checks the quantity against the tag count, copies the line fields and builds the
 * configuration through Format(SAPConfiguration) and the dictionary formatter. SplitLines then
 * breaks the line into one line per unit. Back in Format(SAPOrder), each resulting line gets the
 * order-wide name plate text added to its standard configuration and a fixed set of elements
 * removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml.Formatters
{
    public class SAPXmlFormatter : ISAPXmlFormatter
    {
        
        /// <summary>
        /// Element order under order follows the Add calls, so reordering them changes the XML. An
        /// exception from Format(SAPOrderLine), such as the quantity mismatch, is not caught here,
        /// so it ends the whole call with no partial result.
        /// </summary>
        public XElement Format(SAPOrder order)
        {
            XElement root = new XElement("saporder");
            root.Add(new XElement("schemaversion", order.schemaversion));
            root.Add(new XElement("valspeqversion", order.valspeqversion));
            XElement saporder = new XElement("order");
            // One AfterMarketFormatter instance serves all three customers, and each result is
            // renamed afterwards, so whatever root name it returns is replaced.
            IValSpeQXmlFormatter formatter = new AfterMarketFormatter();
            XElement blt = formatter.Format(order.billtocustomer);
            blt.Name = "billtocustomer";
            saporder.Add(blt);
            XElement end = formatter.Format(order.endusercustomer);
            end.Name = "endusercustomer";
            saporder.Add(end);
            XElement ship = formatter.Format(order.shiptocustomer);
            ship.Name = "shiptocustomer";
            saporder.Add(ship);

            saporder.Add(new XElement("currencycode", order.currencycode));
            saporder.Add(new XElement("facility", order.facility));
            saporder.Add(new XElement("ponumber", order.ponumber));
            saporder.Add(new XElement("projectname", order.projectname));
            saporder.Add(new XElement("uniqueid", order.uniqueid));

            // Check Name Plate Values
            string name_plate = "";
            // The name plate text is worked out once per order and later stamped on every line.
            // Either language equal to SPECIAL in any case wins, so EN with special gives SPECIAL.
            if (order.nameplatelanguage1.Equals("SPECIAL", System.StringComparison.InvariantCultureIgnoreCase) || order.nameplatelanguage2.Equals("SPECIAL", System.StringComparison.InvariantCultureIgnoreCase))
            {
                name_plate = "SPECIAL";
            } // Both Language Names identical
            else if (!string.IsNullOrEmpty(order.nameplatelanguage1) &&
                     (order.nameplatelanguage1.Equals(order.nameplatelanguage2, System.StringComparison.InvariantCultureIgnoreCase) || order.nameplatelanguage2.Equals("-", System.StringComparison.InvariantCultureIgnoreCase)))
            {
                // Reached when language 1 is non-empty and language 2 matches it ignoring case or
                // is a dash. For example, EN with en, or EN with -, gives EN ONLY.
                name_plate = order.nameplatelanguage1 + " ONLY";
            } // Name plates are xx / xy
            else if (!string.IsNullOrEmpty(order.nameplatelanguage1) && !string.IsNullOrEmpty(order.nameplatelanguage2))
            {
                // Two differing non-empty languages give EN / FR for EN and FR. If language 1 is
                // empty, no branch applies and the empty string is kept.
                name_plate = order.nameplatelanguage1 + " / " + order.nameplatelanguage2;
            }



            XElement salespeople = new XElement("salespeople");
            foreach (SalesPerson p in order.salespeople)
            {
                salespeople.Add(p.ToXElement());
            }
            XElement factoryNotes = new XElement("factorynotes");
            foreach (FactoryNote f in order.factoryNotes)
            {
                factoryNotes.Add(f.ToXElement());
            }
            saporder.Add(salespeople);
            saporder.Add(factoryNotes);
            XElement orderlines = new XElement("orderlines");
            // With no order lines, the orderlines element is still added, just empty.
            if (order.orderLines.Count > 0)
            {
                foreach (SAPOrderLine orderline in order.orderLines)
                {
                    // One source line can come back as several XML lines, one per unit, or as none
                    // when it has no configuration.
                    var lines = Format(orderline);
                    // Add Name Plate Language
                    string[] skip_tags = {"VALVEINLET", "SIZEUOM", "TRAVEL", "REVISION"};
                    // NAMEPLATELANGUAGE is added and the skip tags are removed only on lines that
                    // have configuration/standard. Other lines are added unchanged.
                    foreach (var l in lines)
                    {

                        var l_config = l.Element("configuration");
                        if (l_config != null)
                        {
                            var l_std = l_config.Element("standard");
                            if (l_std != null)
                            {
                                l_std.Add(new XElement("NAMEPLATELANGUAGE", name_plate));
                                foreach (string skip in skip_tags)
                                {
                                    // Remove acts on the whole sequence, so every element with
                                    // that name under standard goes, duplicates included.
                                    l_std.Elements(skip).Remove();
                                }
                            }
                        }
                        orderlines.Add(l);

                    }



                }
            }
            saporder.Add(orderlines);

            root.Add(saporder);
            return root;
        }

        /// <summary>
        /// Returns a list because SplitLines fans the line out by quantity. A line whose qty
        /// differs from its assembly tag count, such as qty 3 with 2 tags, throws before anything
        /// is built.
        /// </summary>
        public List<XElement> Format(SAPOrderLine orderline)
        {
            XElement saporderline = new XElement("orderline");

            int totalAssemblies = orderline.tags.assembly.Count();
            if (orderline.qty != totalAssemblies)
            {
                var message = string.Format("Number of Tags and quantity don't match in line {0}. Skipping line...",orderline.linenumber);
                throw new System.Exception(message);
            }
            // Don't add order lines that didn't send back a configuration element
            if (orderline.configuration != null)
            {
                // Field order here becomes element order in each split line. The linenumber value
                // is overwritten later for each split line.
                saporderline.Add(new XElement("configversion", orderline.configversion));
                saporderline.Add(new XElement("consnetmult", orderline.consnetmult));
                saporderline.Add(new XElement("consnetprice", orderline.consnetprice));
                saporderline.Add(new XElement("description", orderline.description));
                saporderline.Add(new XElement("discpct", orderline.discpct));
                saporderline.Add(new XElement("linenumber", orderline.linenumber));
                saporderline.Add(new XElement("listprice", orderline.listprice));
                saporderline.Add(new XElement("model", orderline.model));
                saporderline.Add(new XElement("netadders", orderline.netadders));
                saporderline.Add(new XElement("netprice", orderline.netprice));
                saporderline.Add(new XElement("pricingdbversion", orderline.pricingdbversion));
                saporderline.Add(new XElement("pricingocxversion", orderline.pricingocxversion));
                saporderline.Add(new XElement("qty", orderline.qty));
                saporderline.Add(new XElement("requireddate", orderline.requireddate));
                saporderline.Add(new XElement("rootattr", orderline.rootattr));
                saporderline.Add(new XElement("sizingdbversion", orderline.sizingdbversion));
                saporderline.Add(new XElement("sizingocxversion", orderline.sizingocxversion));
                saporderline.Add(new XElement("uniqueid", orderline.uniqueid));
                saporderline.Add(new XElement("discount_amount", orderline.curpDiscount));

                // Each factory note becomes its own Technology child. With no notes, an empty
                // factorynote element is still written.
                var factorynotes = new XElement("factorynote");
                foreach (var note in orderline.factorynotes)
                {
                    factorynotes.Add(new XElement("Technology", note));
                }
                saporderline.Add(factorynotes);


                // Add the SAP Config
                saporderline.Add(Format(orderline.configuration));

                // The element just added is named configuration, so this lookup finds it, and
                // standard is the renamed dictionary element inside it.
                var config = saporderline.Element("configuration");
                if (config != null)
                {
                    var std = config.Element("standard");

                    var tags = orderline.tags.ToXElement();

                    // Descendants walks every depth of the tag tree, and Add copies an element
                    // that already has a parent. So each nested element is copied flat under
                    // standard, which is where SplitLines reads TAGNUMBER and SAPLINENUMBER.
                    foreach (var t in tags.Descendants())
                    {
                        std.Add(t);
                    }
                }

            }

            // Without a configuration the line has no configuration element, so SplitLines returns
            // an empty list and nothing is emitted.
            return SplitLines(saporderline); // return multiple lines
        }

        /// <summary>
        /// Check order lines for assemblies. Create new lines with qty 1
        /// to separate + tag information
        /// </summary>
        /// <param name="sapLine"></param>
        /// <returns></returns>
        List<XElement> SplitLines(XElement sapLine)
        {
            var retval = new List<XElement>();
            // Read only after a configuration is found, since lines without one have no qty
            // element either.
            var qty = sapLine.Element("qty");
            int qtyValue;

            // Convert Tags + Values into 1:1 Structured object
            var configNodeName = "configuration";
            var stdNodeName = "standard";
            var tagNodeName = "TAGNUMBER";
            var lineNumberNodeName = "SAPLINENUMBER";
            var config = sapLine.Element(configNodeName);
            if (config != null)
            {
                var std = config.Element(stdNodeName);
                // A qty that does not parse as an integer, or is zero, yields an empty list.
                if (int.TryParse(qty.Value, out qtyValue))
                {
                    var tags = new List<XElement>(std.Elements(tagNodeName));
                    var lines = new List<XElement>(std.Elements(lineNumberNodeName));
                    for (var i = 0; i < qtyValue; i++)
                    {
                        // The copy constructor clones the whole subtree, so edits to one split
                        // line never touch the source or its siblings. For example, qty 2 with
                        // tags A and B and SAPLINENUMBER 10 and 20 gives two qty 1 lines:
                        // tagnumber A with linenumber 10, and tagnumber B with linenumber 20.
                        var newLine = new XElement(sapLine);
                        // Set Qty to 1
                        newLine.SetElementValue("qty", 1);
                        // The i-th TAGNUMBER and the i-th SAPLINENUMBER pair by position, so both
                        // lists need at least qty entries in matching order.
                        var newLineConfig = newLine.Element(configNodeName).Element(stdNodeName);
                        // Remove Existing Tag + Line Information
                        newLineConfig.Elements(tagNodeName).Remove();
                        newLineConfig.Elements(lineNumberNodeName).Remove();
                        // Set new Tag + Line Information
                        newLine.SetElementValue(tagNodeName.ToLower(), tags[i].Value);
                        // The per-unit tag moves out of standard into a lower-case tagnumber
                        // element on the line itself, and linenumber replaces the value copied
                        // from the source.
                        newLine.SetElementValue("linenumber", lines[i].Value);
                        retval.Add(newLine);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Each dictionary result comes back named dict and is renamed here. The output therefore
        /// has standard, custom and VALSPEQ_ITP_REQS in that order, with productType as an
        /// attribute.
        /// </summary>
        XElement Format(SAPConfiguration sapConfig)
        {
            XElement retval = new XElement("configuration");
            retval.Add(new XAttribute("productType", sapConfig.productType));

            XElement standard = Format(sapConfig.standard);
            standard.Name = "standard";
            retval.Add(standard);

            XElement custom = Format(sapConfig.custom);
            custom.Name = "custom";
            retval.Add(custom);

            XElement itpReqs = Format(sapConfig.ITPReqs);
            itpReqs.Name = "VALSPEQ_ITP_REQS";
            retval.Add(itpReqs);

            return retval;
        }


        XElement Format(SerializableSortedDictionary<string, string> dict)
        {
            XElement retval = new XElement("dict");
            foreach (KeyValuePair<string, string> kvp in dict)
            {
                // Each key becomes an element name, so a key that is not a valid XML name makes
                // XElement throw. Values become text, in the dictionary's enumeration order.
                XElement kvp_element = new XElement(kvp.Key, kvp.Value);
                retval.Add(kvp_element);
            }
            return retval;
        }

    }
}
