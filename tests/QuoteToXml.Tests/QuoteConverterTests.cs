/*
 * Runs QuoteConverter over quote files that TestData builds from the test rows and checks the
 * SAPOrder it yields. Each test may change the rows with SQL first. ValveLine converts such a
 * changed quote and returns the standard parameters of its first order line. SetParameter writes
 * the SQL that sets one line-1 parameter, picked by the end of its name. The tests cover header
 * fields, the mapping of valve, accessory, design and positioner parameters, factory note
 * splitting, lines with a dummy model, and the SAP and DJL XML made from the converted order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using QuoteToXml.Formatters;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;
using Xunit;

namespace QuoteToXml.Tests
{
    public class QuoteConverterTests
    {
        /// <summary>
        /// Each call builds a fresh quote file, so changes made by one test never reach another.
        /// </summary>
        private static SerializableSortedDictionary<string, string> ValveLine(params string[] changes)
        {
            return TestData.Convert(TestData.Quote(changes)).orderLines[0].configuration.standard;
        }

        private static string SetParameter(string nameEnd, string value)
        {
            // LIKE '%' + nameEnd matches any name ending in nameEnd, so a short ending reaches a
            // parameter whatever path prefix it has. More than one row changes if several line-1
            // names share the ending.
            return "UPDATE CONFIG SET PARAMVALUE = '" + value + "' WHERE LINE = 1 AND PARAMNAME LIKE '%" + nameEnd + "'";
        }

        [Fact]
        public void ConvertsTheQuoteIntoAnSapOrder()
        {
            SAPOrder order = TestData.Convert(TestData.Quote());

            Assert.Equal("USD", order.currencycode);
            Assert.Equal("EN", order.nameplatelanguage1);
            Assert.Equal("DE", order.nameplatelanguage2);
            Assert.Equal("5.2.1", order.valspeqversion);
            // Both salespeople of the quote carry over.
            Assert.Equal(2, order.salespeople.Count);

            SAPOrderLine valve = order.orderLines[0];
            // The quote's model 21000 comes out as 21000-SAP.
            Assert.Equal("21000-SAP", valve.model);
            Assert.Equal("Q-1001", valve.quotenumber);
            Assert.Equal("4500012345", valve.sapsalesorder);
            Assert.Equal("10", valve.poitem);
            Assert.Equal(new[] { "Paint - Paint to customer spec", "Tagging - Stainless steel tag" }, valve.factorynotes);
            var standard = valve.configuration.standard;
            Assert.Equal("CARBON STEEL WCC", standard["VALVEBODYMATERIAL"]);
            Assert.Equal("SPECIAL", standard["PLUGMATERIAL"]);
            // For this quote the actuator model key is expected to be absent rather than empty, as
            // are the transducer and air lock-up keys below.
            Assert.False(standard.ContainsKey("ACTUATORMODEL"));
            Assert.Equal("4700E-LINEAR", standard["POSITIONER"]);
            Assert.Equal("LIMITSWITCH-LS200", standard["LIMITSWITCH"]);
            Assert.False(standard.ContainsKey("I_PTRANSDUCERS"));
            Assert.False(standard.ContainsKey("AIRLOCKUPRELAY"));
            Assert.Equal("STANDARD GRAY", standard["PAINTING"]);
            Assert.Equal("STANDARD ITP", standard["MN_VALSPEQ_ITP_TYPE"]);
            Assert.Equal("SOFT SEAT", standard["SOFTSEATOPTION"]);
            Assert.Equal("NONE", standard["LANTERNRINGMATERIAL"]);
            Assert.Equal("740", standard["DESIGNPRESSURE"]);
            Assert.Equal("400", standard["DESIGNTEMPERATURE"]);
            Assert.Equal("285", standard["SHUTOFFPRESSURE1"]);
            Assert.Equal("0.8", standard["TRAVEL"]);
            Assert.Equal("2", standard["REVISION"]);
            // The expected order is alphabetical by key, not the reader's option order of 101,
            // 102, 103. Option 104, which has an empty WHR and requirement, gives no entry.
            Assert.Equal(new[] { "ITP_HYDROTEST:HOLD", "ITP_MATCERT:REVIEW", "ITP_SEATLEAK:WITNESS" },
                valve.configuration.ITPReqs.Select(r => r.Key + ":" + r.Value));

            SAPOrderLine positioner = order.orderLines[1];
            Assert.Equal("MN-INSTRUM", positioner.model);
            Assert.Equal("Positioner", positioner.description);
            Assert.Equal(ProductType.Positioner, positioner.configuration.productType);
            // A positioner-only line is expected to keep no standard parameters and no ITP
            // requirements.
            Assert.Empty(positioner.configuration.standard);
            Assert.Empty(positioner.configuration.ITPReqs);
        }

        [Fact]
        public void TheConvertedOrderFormatsAsSapAndDjlXml()
        {
            SAPOrder order = TestData.Convert(TestData.Quote());

            var sapLines = new SAPXmlFormatter().Format(order).Descendants("orderline").ToList();
            // The two-unit valve line becomes two orderlines and the positioner line a third. Each
            // linenumber is the tag's six-digit SAP line number.
            Assert.Equal(new[] { "FV-101", "FV-102", "ZT-201" }, sapLines.Select(l => l.Element("tagnumber").Value));
            Assert.Equal(new[] { "000010", "000020", "000030" }, sapLines.Select(l => l.Element("linenumber").Value));
            var sapStandard = sapLines[0].Element("configuration").Element("standard");
            Assert.Equal("4700E-LINEAR", sapStandard.Element("POSITIONER").Value);
            Assert.Equal("EN / DE", sapStandard.Element("NAMEPLATELANGUAGE").Value);
            // REVISION is left out of the SAP standard block but kept in the DJL one checked
            // below.
            Assert.Null(sapStandard.Element("REVISION"));
            // The second orderline comes from the same valve line, so it carries that line's ITP
            // requirements too.
            Assert.Equal("WITNESS", sapLines[1].Element("configuration").Element("VALSPEQ_ITP_REQS").Element("ITP_SEATLEAK").Value);

            var djlLines = new DJLXmlFormatter().Format(order).Descendants("orderline").ToList();
            Assert.Equal(new[] { "000010", "000020", "000030" }, djlLines.Select(l => l.Element("saplinenumber").Value));
            Assert.Equal("Q-1001", djlLines[2].Element("quotenumber").Value);
            // The positioner row carries the quote number and its own item number.
            Assert.Equal("20", djlLines[2].Element("itemnumber").Value);
            Assert.Equal("2", djlLines[0].Element("configuration").Element("standard").Element("REVISION").Value);
        }

        [Fact]
        public void LongFactoryNotesAreCutIntoParts()
        {
            // The 290 characters plus the 7 of the "Long - " prefix make 297, which splits into
            // two 135-character parts and a 27-character rest.
            string text = new string('x', 290);
            var notes = TestData.Convert(TestData.Quote(
                "DELETE FROM CO_LINE_FN",
                "INSERT INTO FACTORY_NOTES VALUES (3, 'Long', 1, 0, '" + text + "')",
                "INSERT INTO CO_LINE_FN VALUES (1, 'A', 3, 'FN-3')")).orderLines[0].factorynotes;

            Assert.Equal(new[] { 135, 135, 27 }, notes.Select(n => n.Length));
            // Joined again, the parts give back the whole note, so splitting neither drops nor
            // adds characters.
            Assert.Equal("Long - " + text, string.Concat(notes));
        }

        [Fact]
        public void EmptyDesignValuesTakeTheirDefaults()
        {
            // With all three design values blank, pressure and temperature take 150 psi (g) and
            // 100 Deg F, units included.
            var empty = ValveLine(SetParameter("fDesignPressure", ""), SetParameter("fDesignTemperature", ""), SetParameter("fMinDesignTemperature", ""));
            Assert.Equal("150", empty["DESIGNPRESSURE"]);
            Assert.Equal("psi (g)", empty["PRESSUREUNIT"]);
            Assert.Equal("100", empty["DESIGNTEMPERATURE"]);
            Assert.Equal("Deg F", empty["TEMPERATUREUNIT"]);

            // With only the design temperature blank, the result is -20 and no TEMPERATUREUNIT key
            // is written, unlike the all-blank case above.
            var minimumOnly = ValveLine(SetParameter("fDesignTemperature", ""));
            Assert.Equal("-20", minimumOnly["DESIGNTEMPERATURE"]);
            Assert.False(minimumOnly.ContainsKey("TEMPERATUREUNIT"));
        }

        [Fact]
        public void LinesWithADummyModelKeepOnlyTheHeaderCopy()
        {
            // With iValveType set to 9, the line's model becomes MN_PART_BOM and its standard
            // parameters are dropped.
            SAPOrderLine takeout = TestData.Convert(TestData.Quote(SetParameter("iValveType", "9"))).orderLines[0];

            Assert.Equal("MN_PART_BOM", takeout.model);
            Assert.Empty(takeout.configuration.standard);
            // The quantity of 2 from the quote is kept.
            Assert.Equal(2, takeout.qty);
        }

        [Fact]
        public void CustomizedAccessoriesMapToTheirBuyout()
        {
            // With bTransducerModel set to -1, the transducer maps to IPTRANSDUCER-BUYOUT, where
            // the unchanged quote leaves I_PTRANSDUCERS out.
            var standard = ValveLine(SetParameter("bTransducerModel", "-1"));

            Assert.Equal("IPTRANSDUCER-BUYOUT", standard["I_PTRANSDUCERS"]);
        }

        [Fact]
        public void AccessoriesLackingAParameterStillMap()
        {
            // Deleting the model and indicator rows of several accessories must not stop the
            // conversion; the limit switch still maps.
            var standard = ValveLine(
                "DELETE FROM CONFIG WHERE PARAMNAME LIKE '%Transducer.iModel'",
                "DELETE FROM CONFIG WHERE PARAMNAME LIKE '%Booster.iModel'",
                "DELETE FROM CONFIG WHERE PARAMNAME LIKE '%Switch.iSwitch1Indicates'",
                "DELETE FROM CONFIG WHERE PARAMNAME LIKE '%Solenoid.iModel'",
                "DELETE FROM CONFIG WHERE PARAMNAME LIKE '%Valve1Model'");

            Assert.Equal("LIMITSWITCH-LS200", standard["LIMITSWITCH"]);
            Assert.False(standard.ContainsKey("I_PTRANSDUCERS"));
            // Valve and LockupValve built over an empty parameter map are expected to report not
            // customized rather than throw.
            var none = new Dictionary<string, Parameter>();
            Assert.False(new Valve(none).isCustomized());
            Assert.False(new LockupValve(none, 1).isCustomized());
        }

        [Fact]
        public void PositionersMapByTheirModel()
        {
            // Positioner model 80 maps to a model number and a certification type, and the generic
            // POSITIONER key is left out.
            var svi = ValveLine(SetParameter("Positioner.iModel", "80"));
            Assert.Equal("SVI2-21113111", svi["POSITIONER_MODELNUMBER"]);
            Assert.Equal("ATEX / IECEX", svi["MN_SVI_CERTIFICATIONTYPE"]);
            Assert.False(svi.ContainsKey("POSITIONER"));

            // With agency 9 the model number still maps, but no certification type is written.
            var unknownAgency = ValveLine(SetParameter("Positioner.iModel", "80"), SetParameter("Positioner.iAgency", "9"));
            Assert.Equal("SVI2-21113111", unknownAgency["POSITIONER_MODELNUMBER"]);
            Assert.False(unknownAgency.ContainsKey("MN_SVI_CERTIFICATIONTYPE"));

            // An unmapped model such as 99 gives POSITIONER-BUYOUT.
            var unmapped = ValveLine(SetParameter("Positioner.iModel", "99"));
            Assert.Equal("POSITIONER-BUYOUT", unmapped["POSITIONER"]);
        }

        [Fact]
        public void TheValveBodySizeJoinsInletAndBody()
        {
            var reduced = ValveLine();
            // Inlet and body sizes are joined as "inlet X body", and the separate inlet and outlet
            // keys are not written.
            Assert.Equal("1.5 X 2", reduced["VALVEBODYSIZE"]);
            Assert.False(reduced.ContainsKey("VALVEINLETSIZE"));
            Assert.False(reduced.ContainsKey("VALVEOUTLETSIZE"));

            // With iInletSizeID set to 6, VALVEBODYSIZE is just "2", with no X part.
            var fullBore = ValveLine(SetParameter("iInletSizeID", "6"));
            Assert.Equal("2", fullBore["VALVEBODYSIZE"]);
        }
    }
}
