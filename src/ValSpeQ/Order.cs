namespace QuoteToXml.ValSpeQ {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable = false)]
    public class Order {
        private Customer billtocustomerField;

        private Customer shiptocustomerField;

        private Customer endusercustomerField;

        private SalesPerson[] salesPersonsField;

        private FactoryNote[] factoryNotesField;

        private string currencycodeField;

        private int facilityField;

        private string ponumberField;

        private string projectnameField;

        private string uniqueidField;

        private string sapsalesorderField;

        private System.Collections.Generic.List<ValSpeQOrderLine> orderLineField = new System.Collections.Generic.List<ValSpeQOrderLine>();

        public Customer billtocustomer {
            get {
                return this.billtocustomerField;
            }
            set {
                this.billtocustomerField = value;
            }
        }
        
        public Customer shiptocustomer {
            get {
                return this.shiptocustomerField;
            }
            set {
                this.shiptocustomerField = value;
            }
        }
        
        public Customer endusercustomer {
            get {
                return this.endusercustomerField;
            }
            set {
                this.endusercustomerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SalesPerson", IsNullable = false)]
        public SalesPerson[] SalesPersons {
            get {
                return this.salesPersonsField;
            }
            set {
                this.salesPersonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("FactoryNote")]
        public FactoryNote[] FactoryNotes {
            get {
                return this.factoryNotesField;
            }
            set {
                this.factoryNotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("OrderLine")]
        public System.Collections.Generic.List<ValSpeQOrderLine> OrderLines {
            get {
                return this.orderLineField;
            }
            set {
                this.orderLineField = value;
            }
        }
        
        public string currencycode {
            get {
                return this.currencycodeField;
            }
            set {
                this.currencycodeField = value;
            }
        }
        
        public int facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        public string ponumber {
            get {
                return this.ponumberField;
            }
            set {
                this.ponumberField = value;
            }
        }
        
        public string projectname {
            get {
                return this.projectnameField;
            }
            set {
                this.projectnameField = value;
            }
        }
        
        public string uniqueid {
            get {
                return this.uniqueidField;
            }
            set {
                this.uniqueidField = value;
            }
        }

        public string quoteNumber { get; set; }
        public string endUser { get; set; }
        public string endUserLocation { get; set; }
        public string poRev { get; set; }
        public string rfqNum { get; set; }
        public string rfqNumRev { get; set; }
        public string customerName { get; set; }
        public int? nameplatelanguage1 { get; set; }
        public int? nameplatelanguage2 { get; set; }

        public string sapsalesorder {
            get {
                return this.sapsalesorderField;
            }
            set {
                this.sapsalesorderField = value;
            }
        }
    }
}
