namespace QuoteToXml {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class XmlFileData {
        
        private string checksumField;
        
        private System.DateTime createdateField;
        
        private System.DateTime createtimeField;
        
        private string useremailField;
        
        private string userlocationField;
        
        private string usernameField;
        
        private string userphoneField;
        
        public XmlFileData() {
            System.DateTime now = System.DateTime.UtcNow;
            this.createdate = now;
            this.createtime = now;
        }
        
        public string checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime createdate {
            get {
                return this.createdateField;
            }
            set {
                this.createdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime createtime {
            get {
                return this.createtimeField;
            }
            set {
                this.createtimeField = value;
            }
        }
        
        public string useremail {
            get {
                return this.useremailField;
            }
            set {
                this.useremailField = value;
            }
        }
        
        public string userlocation {
            get {
                return this.userlocationField;
            }
            set {
                this.userlocationField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string userphone {
            get {
                return this.userphoneField;
            }
            set {
                this.userphoneField = value;
            }
        }
    }
}
