/*
 * Checks the XML that AfterMarketFormatter writes for the standard test quote, read through
 * TestData.ReadOrder so that every line of the quote is in the order before Format runs. A single
 * test walks the header, then the first line, which is a valve with its tags, materials,
 * accessories and service data. It then checks the second line, a positioner, which is expected to
 * carry its own sections but none of the valve ones.
 */
using System.Linq;
using System.Xml.Linq;
using QuoteToXml.Formatters;
using Xunit;

namespace QuoteToXml.Tests
{
    public class AfterMarketFormatterTests
    {
        [Fact]
        public void FormatsTheOrderOfTheQuote()
        {
            // Format runs inside the ReadOrder callback, while the QuoteReader is still open.
            XElement xml = TestData.ReadOrder(TestData.Quote(), order => new AfterMarketFormatter().Format(order));

            Assert.Equal("Q-1001", xml.Element("QUOTE_NUMBER").Value);
            Assert.Equal("Acme Valves", xml.Element("CUSTOMER").Value);
            Assert.Equal("5.2.1", xml.Element("VALSPEQ_VERSION").Value);
            Assert.Equal("Tulsa", xml.Element("BILLTOCUSTOMER").Element("CITY").Value);
            Assert.Equal("Gulf Refining", xml.Element("ENDUSERCUSTOMER").Element("NAME").Value);

            var lines = xml.Element("ORDERLINES").Elements("ORDERLINE").ToList();
            XElement valve = lines[0];
            // The two tagged units of the valve line list their tags and their SAP line numbers in
            // the same order. The SAP numbers keep the six-digit zero-padded form that the reader
            // returns.
            Assert.Equal(new[] { "FV-101", "FV-102" }, valve.Element("TAG_NUMBERS").Elements().Select(e => e.Value));
            Assert.Equal(new[] { "000010", "000020" }, valve.Element("SAP_LINE_NUMBERS").Elements().Select(e => e.Value));
            XElement valveSa = valve.Element("VALVE_SA");
            Assert.Equal("21000", valveSa.Element("MODEL_NUMBER").Value);
            Assert.Equal("Globe", valveSa.Element("VALVE_TYPE").Value);
            Assert.Equal("21000 Series", valveSa.Element("PRODUCT_LINE").Value);
            Assert.Equal("2 in", valveSa.Element("VALVE_SIZE").Value);
            Assert.Equal("RF Flanged", valveSa.Element("END_CONNECTION").Value);
            Assert.Equal("WCC", valve.Element("BODY_SA_MATERIALS").Element("BODY_MATL").Value);
            Assert.Equal("PTFE", valve.Element("TRIM_MATERIALS").Element("BALANCE_SEAL_MATL").Value);
            // An empty material is still written as an element with no text, not left out, since
            // Value is read here without a null check.
            Assert.Equal("", valve.Element("TRIM_MATERIALS").Element("METAL_SEAL_MATL").Value);
            Assert.Equal("285 psi", valve.Element("ACTUATION").Element("SHUTOFF").Value);
            Assert.Equal("87/88 Multi-Spring", valve.Element("ACTUATION").Element("MODEL").Value);
            Assert.Equal("1/2 NPT", valve.Element("SWITCH").Element("ELECTRIC_CONNECTION").Value);
            Assert.Equal("24 VDC", valve.Element("SWITCH").Element("ELECTRICAL").Value);
            Assert.Equal("120 VAC", valve.Element("SOLENOID").Element("VOLTAGE").Value);
            Assert.Equal("II 2 G", valve.Element("SOLENOID").Element("APPROVAL_NOTE").Value);
            // Only children whose names start with VALVE_ are compared, so other lock-up elements
            // may sit beside the three valve entries.
            Assert.Equal(new[] { "VALVE_1", "VALVE_2", "VALVE_3" },
                valve.Element("TRANSFER_LOCKUP").Elements().Where(e => e.Name.LocalName.StartsWith("VALVE_")).Select(e => e.Name.LocalName));
            Assert.StartsWith("Paint - Paint to customer spec", valve.Element("NOTES").Value);

            XElement serviceData = valve.Element("SERVICE_DATA");
            Assert.Equal("Water", serviceData.Attribute("FLUID").Value);
            var cases = serviceData.Elements("CASE").ToList();
            // Exactly two cases are expected, labelled Max then Min in that order.
            Assert.Equal(new[] { "Max", "Min" }, cases.Select(c => c.Attribute("DESCRIPTION").Value));
            XElement flowRate = cases[0].Elements("PROPERTY").Single(p => p.Attribute("NAME").Value == "flow rate");
            Assert.Equal("500", flowRate.Value);
            Assert.Equal("gpm", flowRate.Attribute("UOM").Value);
            Assert.Equal("12.5", cases[0].Elements("PROPERTY").Single(p => p.Attribute("NAME").Value == "valve velocity").Value);
            // The Min case is expected to hold a single property, unlike the fuller Max case.
            Assert.Single(cases[1].Elements("PROPERTY"));

            XElement positioner = lines[1];
            // The positioner line must not get the valve-only sections. SERVICE_DATA must still
            // exist, empty, because HasElements is read on it with no null check.
            Assert.Null(positioner.Element("VALVE_SA"));
            Assert.Null(positioner.Element("ACTUATION"));
            Assert.NotNull(positioner.Element("POSITIONER"));
            Assert.NotNull(positioner.Element("TUBING"));
            Assert.False(positioner.Element("SERVICE_DATA").HasElements);
        }
    }
}
