/*
 * Tests QuoteReader directly against a quote file built by TestData. The tests cover the order
 * header, the contents of each line, line lists, the id list builder, and the rejection of bad
 * paths and line lists. The reader is opened through its object initializer, its path constructor
 * or the IQuoteLineReader interface, and each test disposes it when done. ReadValSpeQOrder gives
 * the header, GetLineNumbers lists the lines, and ReadOrderLine reads one line or a
 * comma-separated list of lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using QuoteToXml.ValSpeQ;
using Xunit;

namespace QuoteToXml.Tests
{
    public class QuoteReaderTests
    {
        [Fact]
        public void ReadsTheOrderHeader()
        {
            string quote = TestData.Quote();
            // Setting vnxFilePath in an initializer stands in for the path constructor. The setter
            // also refuses a missing file.
            using (var reader = new QuoteReader { vnxFilePath = quote })
            {
                ValSpeQOrder order = reader.ReadValSpeQOrder();

                Assert.Equal("5.2.1", order.valspeqversion);
                Assert.Equal("Acme Valves", order.order.billtocustomer.name);
                Assert.Equal("Houston", order.order.shiptocustomer.city);
                Assert.Equal("lee@gulf.test", order.order.endusercustomer.contactemail);
                Assert.Equal("US Dollar", order.order.currencycode);
                // Facility and the nameplate languages come out as numbers here, while the
                // converted SAPOrder holds the languages as "EN" and "DE".
                Assert.Equal(12, order.order.facility);
                Assert.Equal("Q-1001", order.order.quoteNumber);
                Assert.Equal("4500012345", order.order.sapsalesorder);
                Assert.Equal(1, order.order.nameplatelanguage1);
                Assert.Equal(2, order.order.nameplatelanguage2);
                Assert.Equal(new[] { "Ann Lee:60:1", "Bob Roe:40:2" }, order.order.SalesPersons.Select(p => p.name + ":" + p.creditpct + ":" + p.seqnbr));

                // Checksum and user name are set by hand. The file data is then put through
                // XmlSerializer and read back, to show that both values survive the round trip.
                order.xmlgenfiledata.checksum = "C-17";
                order.xmlgenfiledata.username = "lee";
                var serializer = new XmlSerializer(typeof(XmlFileData));
                var text = new StringWriter();
                serializer.Serialize(text, order.xmlgenfiledata);
                var read = (XmlFileData)serializer.Deserialize(new StringReader(text.ToString()));
                Assert.Equal("C-17", read.checksum);
                Assert.Equal("lee", read.username);
            }
        }

        [Fact]
        public void ReadsTheLinesOfTheQuote()
        {
            // Used through IQuoteLineReader without a using block, the reader is disposed in
            // finally.
            IQuoteLineReader reader = new QuoteReader(TestData.Quote());
            try
            {
                // GetLineNumbers returns integers, while ReadOrderLine takes its line as a string.
                Assert.Equal(new[] { 1, 2 }, reader.GetLineNumbers());

                ValSpeQOrderLine valve = reader.ReadOrderLine("1");
                Assert.Equal(1, valve.linenumber);
                Assert.Equal(2, valve.qty);
                // Date, net price and discount come back as DateTime and double values.
                Assert.Equal(new DateTime(2027, 3, 1), valve.requireddate);
                Assert.Equal(6875.25, valve.netprice);
                Assert.Equal(125.5, valve.curpdiscount);
                Assert.Equal("{LINE-1}", valve.uniqueid);
                Assert.Equal("10", valve.itemNumber);
                Assert.Equal("21000", valve.model);
                Assert.True(valve.isvalidated);
                Assert.Equal("2", valve.revisionindex);
                Assert.Equal(ProductType.ControlValve, valve.configuration.ProductType);

                Standard standard = valve.configuration.standard;
                Assert.Equal("Globe", standard.valve.valvetype.StandardParameters.Single().paramValue);
                // The valve type is reached through valvetype, and no sValveType parameter is left
                // in the flat Parameters list.
                Assert.DoesNotContain(standard.Parameters, p => p.paramName.EndsWith("sValveType"));
                // GetOverriddenText gives the overridden inlet size text, while IsCustomized still
                // reports false for it.
                Assert.Equal("1-1/2 special", standard.valve.inletsize.GetOverriddenText());
                Assert.False(standard.valve.inletsize.IsCustomized());
                // The three solenoid approval values are sorted before comparing, so their order
                // in the quote does not matter.
                Assert.Equal(new[] { "ATEX", "Flameproof", "II 2 G" }, standard.solenoid.approval.StandardParameters.Select(p => p.paramValue).OrderBy(v => v));
                Assert.Equal("40", standard.positioner.model.paramValue);
                Assert.Equal("FV-101", standard.prodTag.paramValue);
                Assert.Equal("ZT-101", valve.Tags.positionertag);
                Assert.Equal(new[] { "FV-101:000010", "FV-102:000020" }, valve.Tags.assembly.Select(a => a.description + ":" + a.SAPLineNumber));
                Assert.Equal("Ashcroft", valve.configuration.useraccy[0].manufacturer);
                Assert.Equal(45.5, valve.configuration.useraccy[0].extnet);
                var accessory = new StringWriter();
                new XmlSerializer(typeof(UserAccy)).Serialize(accessory, valve.configuration.useraccy[0]);
                // Serialized, the accessory writes its extended net price as the attribute
                // extnet="45.5".
                Assert.Contains("extnet=\"45.5\"", accessory.ToString());

                // Cast throws if any condition is not a LiquidServiceCondition, so all seven
                // conditions of this line must be liquid ones.
                var conditions = valve.configuration.serviceConditions.Cast<LiquidServiceCondition>().ToList();
                Assert.Equal(7, conditions.Count);
                Assert.Equal("Max", conditions[0].label);
                Assert.Equal("500", conditions[0].flowRate.Value);
                Assert.Equal("gpm", conditions[0].flowRate.UOM);
                Assert.Equal("12.5", conditions[0].valveVelocity.Value);
                // A condition without a valve velocity keeps the property object, with a null
                // Value, rather than a null property.
                Assert.Null(conditions[1].valveVelocity.Value);

                Assert.Equal("3", standard.itp_type_id);
                // Option 104 is kept here despite its empty WHR and requirement text; the
                // converted order has no entry for it.
                Assert.Equal(new[] { "101:HOLD:Hydrostatic test", "102:WITNESS:Seat leakage test", "103:REVIEW:Material certificates", "104::" },
                    standard.ItpRequirements.Select(r => r.ItpOptionId + ":" + r.WHR + ":" + r.Requirement));
                Assert.Equal(new[] { "Paint - Paint to customer spec", "Tagging - Stainless steel tag" }, valve.FactoryNotes);

                // The second line is a positioner: no valve section, no service conditions, one
                // tag and no factory notes.
                ValSpeQOrderLine positioner = reader.ReadOrderLine("2");
                Assert.Equal(ProductType.Positioner, positioner.configuration.ProductType);
                Assert.Equal("SVI II AP", positioner.model);
                Assert.Null(positioner.configuration.standard.valve);
                Assert.Empty(positioner.configuration.serviceConditions);
                Assert.Equal("ZT-201", positioner.Tags.assembly.Single().description);
                Assert.Empty(positioner.FactoryNotes);
            }
            finally
            {
                reader.Dispose();
            }
        }

        [Fact]
        public void ALineListReadsItsLinesAndTheRevisionOfTheLineRead()
        {
            using (var reader = new QuoteReader(TestData.Quote()))
            {
                ValSpeQOrderLine line = reader.ReadOrderLine("1, 3");

                Assert.Equal(1, line.linenumber);
                Assert.Equal("2", line.revisionindex);

                ValSpeQOrderLine both = reader.ReadOrderLine("1, 2");
                Assert.Equal(2, both.linenumber);
            }
        }

        [Fact]
        public void LaterListsLeaveTheEarlierListWhole()
        {
            // One builder is reused, so each call adds to the list kept from earlier calls. An
            // empty input returns that list unchanged, and a new id is appended after the old
            // ones.
            var builder = new DelimitedStringBuilder<int>();

            Assert.Equal("101,102", builder.ToDelimitedString(new[] { 101, 102 }));
            Assert.Equal("101,102", builder.ToDelimitedString(new int[0]));
            Assert.Equal("101,102,103", builder.ToDelimitedString(new[] { 103 }));
        }

        [Fact]
        public void BadPathsAndLineListsAreRejected()
        {
            // A path in the test folder with no file behind it.
            string missing = System.IO.Path.Combine(TestData.Folder, "missing.vxg");
            // An empty path and a missing file both throw ArgumentException from the constructor.
            Assert.Throws<ArgumentException>(() => new QuoteReader(""));
            Assert.Throws<ArgumentException>(() => new QuoteReader(missing));
            using (var reader = new QuoteReader(TestData.Quote()))
            {
                Assert.Throws<ArgumentException>(() => reader.vnxFilePath = missing);
                Assert.Throws<ArgumentException>(() => reader.ReadOrderLine(""));
                // Text that is not a plain list of line numbers, here parentheses and words, or a
                // trailing semicolon, throws ArgumentException in both ReadOrderLine and
                // GetRevision.
                Assert.Throws<ArgumentException>(() => reader.ReadOrderLine("1) OR (1=1"));
                Assert.Throws<ArgumentException>(() => reader.GetRevision("1;"));
            }
        }
    }
}
