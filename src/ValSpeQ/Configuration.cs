namespace QuoteToXml.ValSpeQ
{
    using QuoteToXml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [XmlRootAttribute(Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable = false)]
    public class Configuration
    {
        private const int NUM_SERVICE_CONDITIONS = 8;
        private Standard standardField;
        private QualityPlans qualityplansField;
        private UserAccy[] useraccyField;
        private ProductType productTypeField;
        IDictionary<string, Parameter> parameters;
        public bool hasDummyPartNumber;


       

        List<UserAccy> ReadUserAccys(IDictionary<string, Parameter> parameters) {
            List<UserAccy> userAccys = new List<UserAccy>(6);

            for (int i = 1; i < 6; i++)
            {
                UserAccy userAccy = new UserAccy(i.ToString(),parameters);
                userAccys.Add(userAccy);
            }

            return userAccys;
        }

        public Standard standard
        {
            set
            {
                this.standardField = value;
            }
            get
            {
                return this.standardField;
            }
        }

        public QualityPlans qualityplans
        {
            set
            {
                this.qualityplansField = value;
            }
            get
            {
                return this.qualityplansField;
            }
        }

        [XmlElement("useraccy")]
        public UserAccy[] useraccy
        {
            set
            {
                this.useraccyField = value;
            }
            get
            {
                return this.useraccyField;
            }
        }

        [XmlAttribute("productType")]
        public ProductType ProductType
        {
            set
            {
                this.productTypeField = value;
            }
            get
            {
                return this.productTypeField;
            }
        }

        public IList<IServiceCondition> serviceConditions = new List<IServiceCondition>();


        public Configuration()
        {
            standard = new QuoteToXml.ValSpeQ.Standard();
            qualityplansField = new QuoteToXml.ValSpeQ.QualityPlans();
            useraccyField = new QuoteToXml.ValSpeQ.UserAccy[0];
            parameters = new Dictionary<string, Parameter>();
            productTypeField = QuoteToXml.ProductType.None;
        }

        internal Configuration(ProductType productType, IDictionary<string, Parameter> Parameters)
        {
            parameters = Parameters;
            ProductType = productType;

            standard = new QuoteToXml.ValSpeQ.Standard(productType, Parameters);

            useraccy = ReadUserAccys(Parameters).ToArray();

            var key = "Parameters.Sizing.ServiceData.ServiceConditions.iFluidType";

            Parameter parameter;

            FluidType fluidType = FluidType.None;
            var serviceConditionValue = 0;
            if (parameters.TryGetValue(key, out parameter) && !String.IsNullOrEmpty(parameter.paramValue) && Int32.TryParse(parameter.paramValue, out serviceConditionValue))
            {
                fluidType = (FluidType)serviceConditionValue;
            }

            if (productType != ProductType.ControlValve){ 
                return;
            }
            for (var i = 1; i < NUM_SERVICE_CONDITIONS; i++)
            {
                switch (fluidType)
                {
                    case FluidType.Liquid:
                        serviceConditions.Add(new LiquidServiceCondition(i, Parameters));
                        break;

                    case FluidType.Gas:
                        serviceConditions.Add(new GasServiceCondition(i, Parameters));
                        break;

                    case FluidType.Steam:
                        serviceConditions.Add(new SteamServiceCondition(i, Parameters));
                        break;

                    case FluidType.TwoPhase:
                        serviceConditions.Add(new TwoPhaseServiceCondition(i, Parameters));
                        break;
                }
            }
        }

    }
}
