/*
 * Tests the SAP and DJL XML formatters on a hand-built SAPOrder, with no quote file involved.
 * OrderWithTwoTaggedUnits gives one line of model 21000 with two tagged assemblies, two standard
 * parameters and one factory note. The tests check that each formatter splits that line into one
 * orderline per tag with quantity 1, and how the two nameplate languages merge into one
 * NAMEPLATELANGUAGE value. They also check that a quantity unequal to the tag count fails with the
 * same message from both formatters.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using QuoteToXml.Formatters;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;
using Xunit;

namespace QuoteToXml.Tests
{
    public class FormatterTests
    {
        /// <summary>
        /// The qty argument lets a test make the quantity disagree with the two tags; with 2 they
        /// match.
        /// </summary>
        private static SAPOrder OrderWithTwoTaggedUnits(int qty)
        {
            var line = new SAPOrderLine
            {
                linenumber = 1,
                qty = qty,
                model = "21000",
                factorynotes = new[] { "Paint - Blue" },
                tags = new Tags
                {
                    assembly = new[]
                    {
                        new Assembly { tagseqno = "1", description = "FV-101", SAPLineNumber = "10" },
                        new Assembly { tagseqno = "2", description = "FV-102", SAPLineNumber = "20" },
                    }
                }
            };
            // The standard dictionary is written through its indexer without being assigned first,
            // so a new SAPOrderLine must already hold one; the same holds for order.orderLines
            // below.
            line.configuration.standard["VALVESIZE"] = "2";
            line.configuration.standard["TRAVEL"] = "0.75";
            var order = new SAPOrder { nameplatelanguage1 = "EN", nameplatelanguage2 = "DE" };
            order.orderLines.Add(line);
            return order;
        }

        [Fact]
        public void SapFormatWritesOneLinePerTaggedUnit()
        {
            // The SAP form uses each tag's SAPLineNumber as the linenumber and writes the factory
            // note under factorynote/Technology.
            XElement xml = new SAPXmlFormatter().Format(OrderWithTwoTaggedUnits(2));

            var lines = xml.Element("order").Element("orderlines").Elements("orderline").ToList();
            Assert.Equal(new[] { "FV-101", "FV-102" }, lines.Select(l => l.Element("tagnumber").Value));
            Assert.Equal(new[] { "10", "20" }, lines.Select(l => l.Element("linenumber").Value));
            Assert.All(lines, l => Assert.Equal("1", l.Element("qty").Value));
            Assert.All(lines, l => Assert.Single(l.Elements("configversion")));
            var standard = lines[0].Element("configuration").Element("standard");
            Assert.Equal("EN / DE", standard.Element("NAMEPLATELANGUAGE").Value);
            Assert.Equal("2", standard.Element("VALVESIZE").Value);
            // TRAVEL is left out of the SAP standard block but kept by the DJL formatter in the
            // next test. No TAGNUMBER key is added either.
            Assert.Null(standard.Element("TRAVEL"));
            Assert.Null(standard.Element("TAGNUMBER"));
            Assert.Equal("Paint - Blue", lines[0].Element("factorynote").Element("Technology").Value);
        }

        [Fact]
        public void DjlFormatWritesOneLinePerTaggedUnit()
        {
            // The DJL form keeps the quote line number, 1 on both rows, and puts each tag's SAP
            // number in its own saplinenumber element instead.
            XElement xml = new DJLXmlFormatter().Format(OrderWithTwoTaggedUnits(2));

            var lines = xml.Element("order").Element("orderlines").Elements("orderline").ToList();
            Assert.Equal(new[] { "FV-101", "FV-102" }, lines.Select(l => l.Element("tagnumber").Value));
            Assert.Equal(new[] { "10", "20" }, lines.Select(l => l.Element("saplinenumber").Value));
            Assert.All(lines, l => Assert.Equal("1", l.Element("qty").Value));
            Assert.All(lines, l => Assert.Equal("1", l.Element("linenumber").Value));
            Assert.All(lines, l => Assert.Single(l.Elements("configversion")));
            var standard = lines[1].Element("configuration").Element("standard");
            Assert.Equal("EN / DE", standard.Element("NAMEPLATELANGUAGE").Value);
            Assert.Equal("0.75", standard.Element("TRAVEL").Value);
            // The SAP number is not copied into the DJL standard block.
            Assert.Null(standard.Element("SAPLINENUMBER"));
        }

        /// <summary>
        /// Cases for the combined nameplate language: equal languages, or a second language of "-",
        /// give "&lt;first&gt; ONLY"; SPECIAL stands alone; an empty first language gives an empty
        /// value. With the helper's EN and DE, both formatters write "EN / DE".
        /// </summary>
        [Theory]
        [InlineData("EN", "EN", "EN ONLY")]
        [InlineData("EN", "-", "EN ONLY")]
        [InlineData("SPECIAL", "DE", "SPECIAL")]
        [InlineData("", "DE", "")]
        public void NameplateLanguagePairsAreCombined(string first, string second, string expected)
        {
            var order = OrderWithTwoTaggedUnits(2);
            order.nameplatelanguage1 = first;
            order.nameplatelanguage2 = second;

            // Both formatters are driven through ISAPXmlFormatter and must agree on every case.
            foreach (ISAPXmlFormatter formatter in new ISAPXmlFormatter[] { new SAPXmlFormatter(), new DJLXmlFormatter() })
            {
                var line = formatter.Format(order).Descendants("orderline").First();
                Assert.Equal(expected, line.Element("configuration").Element("standard").Element("NAMEPLATELANGUAGE").Value);
            }
        }

        [Fact]
        public void QuantityThatDiffersFromTagCountIsRejected()
        {
            // Quantity 3 against two tags must make Format throw.
            var order = OrderWithTwoTaggedUnits(3);

            // Assert.Throws demands the exact type, so a subclass of Exception would fail these
            // checks.
            var sap = Assert.Throws<Exception>(() => new SAPXmlFormatter().Format(order));
            var djl = Assert.Throws<Exception>(() => new DJLXmlFormatter().Format(order));
            // The message must name the line. Both formatters must report the mismatch with an
            // identical message.
            Assert.Contains("line 1", sap.Message);
            Assert.Equal(sap.Message, djl.Message);
        }
    }
}
