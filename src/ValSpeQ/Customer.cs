using System.Xml.Linq;

namespace QuoteToXml.ValSpeQ
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Customer
    {

        private string nameField;

        private string address1Field;

        private string address2Field;

        private string address3Field;

        private string address4Field;

        private string cityField;

        private string stateprovinceField;

        private string countryField;

        private string postalcodeField;

        private string contactnameField;

        private string contactphoneField;

        private string contactfaxField;

        private string contactemailField;

        /// <remarks/>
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

        /// <remarks/>
        public string address1
        {
            get
            {
                return this.address1Field;
            }
            set
            {
                this.address1Field = value;
            }
        }

        /// <remarks/>
        public string address2
        {
            get
            {
                return this.address2Field;
            }
            set
            {
                this.address2Field = value;
            }
        }

        /// <remarks/>
        public string address3
        {
            get
            {
                return this.address3Field;
            }
            set
            {
                this.address3Field = value;
            }
        }

        /// <remarks/>
        public string address4
        {
            get
            {
                return this.address4Field;
            }
            set
            {
                this.address4Field = value;
            }
        }

        /// <remarks/>
        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        /// <remarks/>
        public string stateprovince
        {
            get
            {
                return this.stateprovinceField;
            }
            set
            {
                this.stateprovinceField = value;
            }
        }

        /// <remarks/>
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public string postalcode
        {
            get
            {
                return this.postalcodeField;
            }
            set
            {
                this.postalcodeField = value;
            }
        }

        /// <remarks/>
        public string contactname
        {
            get
            {
                return this.contactnameField;
            }
            set
            {
                this.contactnameField = value;
            }
        }

        /// <remarks/>
        public string contactphone
        {
            get
            {
                return this.contactphoneField;
            }
            set
            {
                this.contactphoneField = value;
            }
        }

        /// <remarks/>
        public string contactfax
        {
            get
            {
                return this.contactfaxField;
            }
            set
            {
                this.contactfaxField = value;
            }
        }


        /// <remarks/>
        public string contactemail
        {
            get
            {
                return contactemailField;
            }
            set
            {
                contactemailField = value;
            }
        }

        public XElement ToXElement()
        {
            XElement retval = new XElement("customer");
            retval.Add(new XElement("name",name));
            retval.Add(new XElement("address1",address1));
            retval.Add(new XElement("address2", address2));
            retval.Add(new XElement("address3", address3));
            retval.Add(new XElement("address4", address4));
            retval.Add(new XElement("city", city));
            retval.Add(new XElement("stateprovince", stateprovince));
            retval.Add(new XElement("country", country));
            retval.Add(new XElement("postalcode", postalcode));
            retval.Add(new XElement("contactname", contactname));
            retval.Add(new XElement("contactphone", contactphone));
            retval.Add(new XElement("contactfax", contactfax));
            retval.Add(new XElement("contactemail", contactemail));
            return retval;
        }
    }
}
