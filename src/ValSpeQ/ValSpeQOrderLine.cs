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
	public class Switch {
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter model = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter manufacturer = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch1type = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch1indic = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch2type = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch2indic = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchelecconn = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchvoltage = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchagency = new Parameter();
		public Parameter qty { get; set; }
		public Parameter sunshade { get; set; }
		public Parameter additionalType { get; set; }
		public Parameter enclosureMatl { get; set; }

		public Parameter additionalModel { get; set; }

		public Parameter additionalSwitchQty { get; set; }

		public Parameter modelNumber { get; set; }

		public Parameter switch1SensorModel { get; set; }

		public Parameter switch2SensorModel { get; set; }

		public Switch(System.Collections.Generic.IDictionary<string, Parameter> Parameters) {
			Parameter parameter;
			string key;
			key = "Parameters.Configuration.Accessories.Switch.iModel";
			Parameters.TryGetValue(key, out parameter);
			this.model = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iManufacturer";
			Parameters.TryGetValue(key, out parameter);
			this.manufacturer = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iSwitch1Type";
			Parameters.TryGetValue(key, out parameter);
			this.switch1type = parameter;
			key = "Switch.iSwitch1Indicates";
			Parameters.TryGetValue(key, out parameter);
			this.switch1indic = parameter;
			key = "Switch.iSwitch1SensorModel";
			Parameters.TryGetValue(key, out parameter);
			this.switch1SensorModel = parameter;

			key = "Parameters.Configuration.Accessories.Switch.iSwitch2Type";
			Parameters.TryGetValue(key, out parameter);
			this.switch2type = parameter;
			key = "Switch.iSwitch2Indicates";
			Parameters.TryGetValue(key, out parameter);
			this.switch2indic = parameter;
			key = "Switch.iSwitch2SensorModel";
			Parameters.TryGetValue(key, out parameter);
			this.switch2SensorModel = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iElectricalConn";
			Parameters.TryGetValue(key, out parameter);
			this.switchelecconn = parameter;
			key = "Switch.iElectrical";
			Parameters.TryGetValue(key, out parameter);
			this.switchvoltage = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iAgency";
			Parameters.TryGetValue(key, out parameter);
			this.switchagency = parameter;
			key = "Switch.iQty";
			Parameters.TryGetValue(key, out parameter);
			this.qty = parameter;
			key = "Switch.iSunShade";
			Parameters.TryGetValue(key, out parameter);
			this.sunshade = parameter;
			key = "Switch.iEnclosureMatl";
			Parameters.TryGetValue(key, out parameter);
			this.enclosureMatl = parameter;

			key = "Switch.iAdditionalType";
			Parameters.TryGetValue(key, out parameter);
			this.additionalType = parameter;

			key = "Switch.iAdditionalModel";
			Parameters.TryGetValue(key, out parameter);
			this.additionalModel = parameter;

			key = "Switch.iAdditionalSwitchQty";
			Parameters.TryGetValue(key, out parameter);
			this.additionalSwitchQty = parameter;

			key = "Switch.sModelNumber";
			Parameters.TryGetValue(key, out parameter);
			this.modelNumber = parameter;
		}

		internal bool isCustomized() {
			return this.switch1indic?.IsCustomized() == true
				|| this.switch1type?.IsCustomized() == true
				|| this.switch2indic?.IsCustomized() == true
				|| this.switch2type?.IsCustomized() == true
				|| this.switchagency?.IsCustomized() == true
				|| this.switchelecconn?.IsCustomized() == true
				|| this.manufacturer?.IsCustomized() == true
				|| this.model?.IsCustomized() == true
				|| this.switchvoltage?.IsCustomized() == true;
		}
	}
}
