namespace QuoteToXml.ValSpeQ
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [XmlRootAttribute(Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable = false)]
    public class ValSpeQOrder
    {
        private XmlFileData xmlgenfiledataField;

        private Order orderField;

        private string schemaversionField;

        private string valspeqversionField;

        public ValSpeQOrder()
        {
        }

        public XmlFileData xmlgenfiledata
        {
            get
            {
                return this.xmlgenfiledataField;
            }

            set
            {
                this.xmlgenfiledataField = value;
            }
        }

        public Order order
        {
            get
            {
                return this.orderField;
            }

            set
            {
                this.orderField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string schemaversion
        {
            get
            {
                return this.schemaversionField;
            }

            set
            {
                this.schemaversionField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string valspeqversion
        {
            get
            {
                return this.valspeqversionField;
            }

            set
            {
                this.valspeqversionField = value;
            }
        }
    }
}
