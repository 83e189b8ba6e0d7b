/*
 * Holds one order line as an XML-serializable object with root element "orderline". It carries
 * prices, versions, the model and a configuration of standard, custom and ITP-requirement
 * name/value maps. Formatted output comes from handing the line to an ISAPXmlFormatter, and
 * ToStatus renders a tab-separated summary row.
 */
namespace QuoteToXml.SAP {
    using System;
    using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using QuoteToXml.Formatters;
	using QuoteToXml.Db;
	using System.Linq;

	[System.Xml.Serialization.XmlRootAttribute(ElementName="orderline")]
	public class SAPOrderLine{

		private string _description;
		private int _linenumber;
		private string _poitem;
		private double _curpDiscount;
		private string _quotenumber;
		private string _sapsalesorder;
	
		#region Name

		public string configversion;

		public double consnetmult;

		public double consnetprice;

		public string description {
			get { return _description; }
			set { _description = value; }
		}

		public double discpct;

		public int linenumber {
			get { return _linenumber; }
			set { _linenumber = value; }
		}
	

		public double listprice;

		public double netadders;

		public double netprice;

		public string pricingdbversion;

		public string pricingocxversion;

		public int qty;

		public System.DateTime requireddate;

		public string rootattr;

		public string sizingdbversion;

		public string sizingocxversion;

		private string _model;

		private bool _isvalid;

		

		#endregion
		#region newfields
		public string poitem {
			get {
				return _poitem;
			}

			set {
				_poitem = value;
			}
		}

		public double curpDiscount {
			get {
				return _curpDiscount;
			}

			set {
				_curpDiscount = value;
			}
		}

		public string quotenumber {
			get {
				return _quotenumber;
			}

			set {
				_quotenumber = value;
			}
		}

		public string sapsalesorder {
			get {
				return _sapsalesorder;
			}

			set {
				_sapsalesorder = value;
			}
		}

		private string itemnumber;
		#endregion
		/// <summary>
		/// Kept out of the serialized XML, though ToStatus still reports it.
		/// </summary>
		[XmlIgnoreAttribute()]
		public bool isvalidated {
			get {
				return _isvalid;
			}

			set {
				_isvalid = value;
			}
		}

	

		public string model {
			get {
				return _model;
			}

			set {
				_model = value;
			}
		}

		public string uniqueid {
			get {
				return _uniqueid;
			}

			set {
				_uniqueid = value;
			}
		}

		#region configuration

		/// <summary>
		/// Initialized so a newly built line starts with an empty configuration to fill.
		/// </summary>
		private SAPConfiguration _configuration = new SAPConfiguration();

		private string _uniqueid;

		public SAPConfiguration configuration
		{
			get {
				return _configuration;
			}
			set {
				_configuration = value;
			}
		}

		#endregion

		/// <summary>
		/// Calls Equals on model itself, so a null model throws here, unlike ToStatus, which
		/// compares from the constant side.
		/// </summary>
		public bool HasDummyModelNum() {
			return model.Equals(SAP_MODELS.MN_ACTUATOR) 
				|| model.Equals(SAP_MODELS.MN_INSTRUM) 
				|| model.Equals(SAP_MODELS.MN_LEVEL) 
				|| model.Equals(SAP_MODELS.MN_PART_BOM);
		}

		/// <summary>
		/// Each note is written as a "Technology" element inside the factorynotes array.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(ElementName = "Technology")]
		public string[] factorynotes {
			get {
				return factoryNotesField;
			}
			set {
				factoryNotesField = value;
			}
		}

		private string[] factoryNotesField;

		public QuoteToXml.ValSpeQ.Tags tags { get; set; }

		/// <summary>
		/// The formatter decides the element layout; the line only passes itself in.
		/// </summary>
		public List<XElement> Format(ISAPXmlFormatter formatter) {
			return formatter.Format(this);
		}

		internal string ToStatus() {
			var separator = "\t";
			var BomIndicator = SAP_MODELS.MN_PART_BOM.Equals(model) ? "Yes" : "No";
			// With linenumber 3, uniqueid "U1", description "Valve", the part-BOM model and
			// isvalidated true, this gives the fields 3, U1, Valve, Yes, True joined by tabs; null
			// strings join as empty fields.
			return string.Join(separator, new[] { linenumber.ToString(), uniqueid, description, BomIndicator, isvalidated.ToString() });
		}
	}

	public  class SAPConfiguration {
		/// <summary>
		/// Written as an attribute of the configuration element, and set to None unless assigned.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ProductType productType = ProductType.None;


		public SerializableSortedDictionary<string, string> standard = new SerializableSortedDictionary<string, string>();
		public SerializableSortedDictionary<string, string> custom = new SerializableSortedDictionary<string, string>();

		/// <summary>
		/// Serialized under the element name VALSPEQ_ITP_REQS; if set to null it is written as a
		/// nil element instead of being left out.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "VALSPEQ_ITP_REQS", IsNullable = true)]
		public SerializableSortedDictionary<string, string> ITPReqs = new SerializableSortedDictionary<string, string>();
	}
}
