using System;
using System.Xml.Serialization;

namespace QuoteToXml.ValSpeQ
{   
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable=false)]
    public class qpitem {
        
        private string itpOptionId;

	    private string _requirement;

	    private string _whr;

	    private string _itpRequirementId;
        
        /// <remarks/>
        public string ItpOptionId {
            get {
                return this.itpOptionId;
            }
            set {
                this.itpOptionId = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string RequirementId {
            get
            {
                return this._itpRequirementId;
            }
            set
            {
                _itpRequirementId = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Requirement {
            get
            {
                return this._requirement;
            }
            set
            {
                _requirement = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="string")]
        public string WHR {
            get
            {
                return this._whr;
            }
            set
            {
                _whr = value;
            }
        }

        public override string ToString()
        {
            return itpOptionId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder.xsd", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QualityPlans {
        
        private qpitem[] qpcleaningField;
        
        private qpitem[] qppackagingField;
        
        private qpitem[] qppaintField;
        
        private qpitem[] qpqualityField;
        
        private qpitem[] qptestingField;
        
        private qpitem[] qpdocumentationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qpcleaning")]
        public qpitem[] qpcleaning {
            get {
                return this.qpcleaningField;
            }
            set {
                this.qpcleaningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qppackaging")]
        public qpitem[] qppackaging {
            get {
                return this.qppackagingField;
            }
            set {
                this.qppackagingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qppaint")]
        public qpitem[] qppaint {
            get {
                return this.qppaintField;
            }
            set {
                this.qppaintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qpquality")]
        public qpitem[] qpquality {
            get {
                return this.qpqualityField;
            }
            set {
                this.qpqualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qptesting")]
        public qpitem[] qptesting {
            get {
                return this.qptestingField;
            }
            set {
                this.qptestingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qpdocumentation")]
        public qpitem[] qpdocumentation {
            get {
                return this.qpdocumentationField;
            }
            set {
                this.qpdocumentationField = value;
            }
        }
    }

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
