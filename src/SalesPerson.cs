using System.Xml.Linq;

namespace QuoteToXml
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable=false)]
    public class SalesPerson
    {
        private int creditpctField;

        private string nameField;

        private int seqnbrField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int creditpct
        {
            get
            {
                return this.creditpctField;
            }
            set
            {
                this.creditpctField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int seqnbr
        {
            get
            {
                return this.seqnbrField;
            }
            set
            {
                this.seqnbrField = value;
            }
        }

        

        public XElement ToXElement()
        {
 	
            XElement xSalesPerson = new XElement("saleperson");

            xSalesPerson.Add(new XElement("name", this.name));
            xSalesPerson.Add(new XElement("creditpct", this.creditpct));
            xSalesPerson.Add(new XElement("seqnbr", this.seqnbr));

            return xSalesPerson;
        }
    }
}
