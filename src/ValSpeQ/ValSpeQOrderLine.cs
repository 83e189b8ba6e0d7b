namespace QuoteToXml.ValSpeQ {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable = false)]
	public class ValSpeQOrderLine {
		[System.Xml.Serialization.XmlElementAttribute(Order = 24)]
       public string quotenumber { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 25)]
		public string sapsalesorder { get; set; }

		[System.Xml.Serialization.XmlElementAttribute(Order = 26)]
		public string itemNumber { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 27)]
		public string revisionindex { get; set; }
		private Tags tagsField = new Tags();
		private Configuration configurationField = new Configuration();

		private string[] factoryNotesField;

		private string configversionField;

		private double consnetmultField;

		private double consnetpriceField;

		private string descriptionField;

		private double discpctField;

		private int linenumberField;

		private double listpriceField;

		private double netaddersField;

		private double netpriceField;

		private string pricingdbversionField;

		private string pricingocxversionField;

		private int qtyField;

		private System.DateTime requireddateField;

		private string rootattrField;

		private string sizingdbversionField;

		private string sizingocxversionField;

		private string modelField;

		
		private string uniqueidField;

		private bool isValid;

		[System.Xml.Serialization.XmlElementAttribute(Order = 28)]
		public double curpdiscount;

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public Tags Tags {
			get {
				return this.tagsField;
			}
			set {
				this.tagsField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 22)]
		public Configuration configuration {
			get {
				return this.configurationField;
			}
			set {
				this.configurationField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
		[System.Xml.Serialization.XmlArrayItemAttribute("FactoryNote", IsNullable = false)]
		public string[] FactoryNotes {
			get {
				return this.factoryNotesField;
			}
			set {
				this.factoryNotesField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string configversion {
			get {
				return this.configversionField;
			}
			set {
				this.configversionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public double consnetmult {
			get {
				return this.consnetmultField;
			}
			set {
				this.consnetmultField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public double consnetprice {
			get {
				return this.consnetpriceField;
			}
			set {
				this.consnetpriceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public string description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public double discpct {
			get {
				return this.discpctField;
			}
			set {
				this.discpctField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public int linenumber {
			get {
				return this.linenumberField;
			}
			set {
				this.linenumberField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public double listprice {
			get {
				return this.listpriceField;
			}
			set {
				this.listpriceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public double netadders {
			get {
				return this.netaddersField;
			}
			set {
				this.netaddersField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
		public double netprice {
			get {
				return this.netpriceField;
			}
			set {
				this.netpriceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
		public string pricingdbversion {
			get {
				return this.pricingdbversionField;
			}
			set {
				this.pricingdbversionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
		public string pricingocxversion {
			get {
				return this.pricingocxversionField;
			}
			set {
				this.pricingocxversionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
		public int qty {
			get {
				return this.qtyField;
			}
			set {
				this.qtyField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 16)]
		public System.DateTime requireddate {
			get {
				return this.requireddateField;
			}
			set {
				this.requireddateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 17)]
		public string rootattr {
			get {
				return this.rootattrField;
			}
			set {
				this.rootattrField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 18)]
		public string sizingdbversion {
			get {
				return this.sizingdbversionField;
			}
			set {
				this.sizingdbversionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 19)]
		public string sizingocxversion {
			get {
				return this.sizingocxversionField;
			}
			set {
				this.sizingocxversionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 20)]
		public string model {
			get {
				return this.modelField;
			}
			set {
				this.modelField = value;
			}
		}

	

		[System.Xml.Serialization.XmlElementAttribute(Order = 21)]
		public string uniqueid {
			get {
				return this.uniqueidField;
			}
			set {
				this.uniqueidField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 23)]
		public bool isvalidated {
			get {
				return this.isValid;
			}
			set {
				this.isValid = value;
			}
		}
	}
}
