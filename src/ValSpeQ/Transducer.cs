namespace QuoteToXml.ValSpeQ {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    public class Transducer {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter model = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter manufacturer = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter action = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airconn = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter elecconn = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mount = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter inputsignal = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter outputsignal = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter range = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airsetmodel = new Parameter();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airsetgauge = new Parameter();

        public Transducer(System.Collections.Generic.IDictionary<string, Parameter> Parameters) {

            Parameter tempResult;
            string tempTag;
            
            tempTag = "Parameters.Configuration.Accessories.Transducer.iModel";
            Parameters.TryGetValue(tempTag, out tempResult);
            model = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iManufacturer";
            Parameters.TryGetValue(tempTag, out tempResult);
            manufacturer = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iAction";
            Parameters.TryGetValue(tempTag, out tempResult);
            action = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iAirConn";
            Parameters.TryGetValue(tempTag, out tempResult);
            airconn = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iElectricalConn";
            Parameters.TryGetValue(tempTag, out tempResult);
            elecconn = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iMounting";
            Parameters.TryGetValue(tempTag, out tempResult);
            mount = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iSignal";
            Parameters.TryGetValue(tempTag, out tempResult);
            inputsignal = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iOutput";
            Parameters.TryGetValue(tempTag, out tempResult);
            outputsignal = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iRange";
            Parameters.TryGetValue(tempTag, out tempResult);
            range = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iAirSet";
            Parameters.TryGetValue(tempTag, out tempResult);
            airsetmodel = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iAirsetGaugeType";
            Parameters.TryGetValue(tempTag, out tempResult);
            airsetgauge = tempResult;

            tempTag = "Transducer.iSunShade";
            Parameters.TryGetValue(tempTag, out tempResult);
            sunshade = tempResult;

            tempTag = "Parameters.Configuration.Accessories.Transducer.iAirSet";
            Parameters.TryGetValue(tempTag, out tempResult);
            airset = tempResult;

            tempTag = "Transducer.iQty";
            Parameters.TryGetValue(tempTag, out tempResult);
            qty = tempResult;

            tempTag = "Transducer.iAirsetGaugeInternalsMatl";
            Parameters.TryGetValue(tempTag, out tempResult);
            gaugeInternals = tempResult;
        }

        internal bool isCustomized() {
            return action?.IsCustomized() == true || airconn?.IsCustomized() == true || airsetgauge?.IsCustomized() == true
                || airsetmodel?.IsCustomized() == true || elecconn?.IsCustomized() == true || inputsignal?.IsCustomized() == true
                || manufacturer?.IsCustomized() == true || model?.IsCustomized() == true || mount?.IsCustomized() == true
                || outputsignal?.IsCustomized() == true || range?.IsCustomized() == true;
        }
		
		/// <remarks/>
		public Parameter sunshade {
			get;
			set;
		}

		/// <remarks/>
		public Parameter airset {
			get;
			set;
		}

		/// <remarks/>
		public Parameter qty {
			get;
			set;
		}

		/// <remarks/>
		public Parameter gaugeInternals {
			get;
			set;
		}
	}
}
