namespace QuoteToXml {
    using System.Xml.Serialization;
    using System.Xml.Linq;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable=false)]
	public class FactoryNote {
		
		private string noterefField;
		
		private string notetitleField;
		
		private decimal notenetpriceField;
		
		private bool notenetpriceFieldSpecified;
		
		private string notetextField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string noteref {
			get {
				return this.noterefField;
			}
			set {
				this.noterefField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string notetitle {
			get {
				return this.notetitleField;
			}
			set {
				this.notetitleField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal notenetprice {
			get {
				return this.notenetpriceField;
			}
			set {
				this.notenetpriceField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool notenetpriceSpecified {
			get {
				return this.notenetpriceFieldSpecified;
			}
			set {
				this.notenetpriceFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string notetext {
			get {
				return this.notetextField;
			}
			set {
				this.notetextField = value;
			}
		}
		
	    public override string ToString() {
			string result = notetitle + " - " + notetext;
	    	
	    	return result;
	    }
	    
		public XElement ToXElement()
		{
			XElement fn = new XElement("factorynote");
			fn.Add(new object[] { "noteref", ""});
			return fn;
		}
    }
}
