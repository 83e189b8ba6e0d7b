/*
 * Holds one order as public fields and properties. schemaversion starts as "1.1", the three
 * customer records and three lists start empty, and the constructor sets xmlmetadata, so none of
 * these begin null. XmlSerializer attributes rename the order-line wrapper and each factory-note
 * element.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml.SAP {
	public class SAPOrder {
		public string valspeqversion;
		public XmlFileData xmlmetadata;
		
		public string schemaversion = "1.1";
			
		public string nameplatelanguage1 { get; internal set; }
		public string nameplatelanguage2 { get; internal set; }
		
		public string currencycode;
		public int	 facility;
		public string ponumber;
		public string projectname;
		public string uniqueid;

        public QuoteToXml.ValSpeQ.Customer billtocustomer = new QuoteToXml.ValSpeQ.Customer();
        public QuoteToXml.ValSpeQ.Customer shiptocustomer = new QuoteToXml.ValSpeQ.Customer();
        public QuoteToXml.ValSpeQ.Customer endusercustomer = new QuoteToXml.ValSpeQ.Customer();
		
		/// <summary>
		/// The order lines are written inside an orderlines wrapper element.
		/// </summary>
		[XmlArray("orderlines")]
        public List<SAPOrderLine> orderLines = new List<SAPOrderLine>();
		
		public List<SalesPerson> salespeople = new List<SalesPerson>();	
		
		/// <summary>
		/// Each note is written as a factorynotes element, and the wrapper keeps the field name
		/// factoryNotes.
		/// </summary>
		[XmlArrayItem("factorynotes")]
		public List<FactoryNote> factoryNotes = new List<FactoryNote>();
		
		public SAPOrder()
		{
			xmlmetadata = new XmlFileData();
		}
    }
}
