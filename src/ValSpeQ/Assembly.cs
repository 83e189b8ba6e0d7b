using System;
using System.Xml;
using System.Xml.Serialization;

namespace QuoteToXml.ValSpeQ
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Assembly
    {
        private string sapLineNumber;

        private string tagField;

        private string _desc;

        public string SAPLineNumber
        {
            get
            {
                return this.sapLineNumber;
            }

            set
            {
                this.sapLineNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tagseqno
        {
            get
            {
                return this.tagField;
            }

            set
            {
                this.tagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this._desc;
            }

            set
            {
                this._desc = value;
            }
        }
    }
}
