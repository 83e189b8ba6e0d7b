namespace QuoteToXml.ValSpeQ
{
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
    public class Standard
    {
        public Valve valve;
        public Actuator actuator;
        public Positioner positioner;
        public Transducer transducer;
        public Booster booster;
        [XmlIgnore]
        public Switch switchField;
        public Solenoid solenoid;
        private string _itpTypeId;
        IDictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();
        private Parameter designpressField = new Parameter();
        private Parameter maxdesigntempField = new Parameter();
        private Parameter mindesigntempField = new Parameter();
        private Parameter pressureunitField = new Parameter();
        private Parameter temperatureunitField = new Parameter();
        private Parameter limitstopsopenField = new Parameter();
        private Parameter limitstopsclosedField = new Parameter();
        private Parameter lineboltingField = new Parameter();
        private Reducer inletReducerField = new Reducer();
        private Reducer outletReducerField = new Reducer();
        private Parameter mechchambermatlField = new Parameter();
        private Parameter mechdispchambermountingField = new Parameter();
        private Parameter mechdispchamberconnField = new Parameter();
        private Parameter mechdispchambersizeField = new Parameter();
        private Parameter mechchamberratingField = new Parameter();
        private Parameter mechchamberflangefinishField = new Parameter();
        private Parameter mechchamberarmhousinglengthField = new Parameter();
        private Parameter dispchambermatlField = new Parameter();
        private Parameter displacermatlField = new Parameter();
        private Parameter displacerrangeField = new Parameter();
        private Parameter displacerhangerextensionField = new Parameter();
        private Parameter displacerhangermatlField = new Parameter();
        private Parameter torquetubetempprotectField = new Parameter();
        private Parameter torquetubetypeField = new Parameter();
        private Parameter torquetubehousingmatlField = new Parameter();
        private Parameter torquearmmatlField = new Parameter();
        private Parameter knifeedgematlField = new Parameter();
        private Parameter drainconnectionField = new Parameter();
        private Parameter drainsizeField = new Parameter();
        private Parameter drainflangefinishField = new Parameter();
        private Parameter drainratingField = new Parameter();
        private Parameter ventconnectionField = new Parameter();
        private Parameter ventsizeField = new Parameter();
        private Parameter ventflangefinishField = new Parameter();
        private Parameter ventratingField = new Parameter();
        private Parameter primaryinsttypeField = new Parameter();
        private Parameter primaryinstoutputField = new Parameter();
        private Parameter primaryinstactionField = new Parameter();
        private Parameter primaryinstsupplyField = new Parameter();
        private Parameter primaryinstairsetField = new Parameter();
        private Parameter primaryinstairsetgaugeField = new Parameter();
        private Parameter secondaryinsttypeField = new Parameter();
        private Parameter secondaryinstoutputField = new Parameter();
        private Parameter secondaryinstactionField = new Parameter();
        private Parameter secondaryinstsupplyField = new Parameter();
        private Parameter instmountingField = new Parameter();
        private Parameter instorientationField = new Parameter();
        private Parameter instoutputconnField = new Parameter();
        private Parameter tubingmatlField = new Parameter();
        private Parameter tubingfittingsizeField = new Parameter();
        private Parameter tubingfittingtypeField = new Parameter();
        private Parameter tubinggaugescaleField = new Parameter();
        private Parameter airsetField = new Parameter();
        private Parameter airsetgaugeField = new Parameter();
        private Parameter prodlineField = new Parameter();
        private Parameter tagNumberField = new Parameter();
        private Parameter airsetModelField = new Parameter();
        private Parameter namePlateLanguage = new Parameter();
        private Parameter namePlateLanguage2 = new Parameter();
        public Pneumatics pneumatics = new Pneumatics();
        private qpitem[] _itpRequirements = new qpitem[0];
        public Parameter leveltype = new Parameter();
        public Parameter construction = new Parameter();
        private Paint paintField = new Paint();
        public Parameter levelStudMatl = new Parameter();
        public Parameter levelStudNutMatl = new Parameter();
        public Parameter levelGasketMatl = new Parameter();

        public Standard()
        {
        }

        internal Standard(ProductType productType, IDictionary<string, Parameter> Parameters) {
            parameters = Parameters;

            Parameter parameter;

            var key = "Parameters.GlobalParms.sTemperatureUOM";
            parameters.TryGetValue(key, out parameter);
            this.temperatureUnit = parameter;

            key = "Parameters.GlobalParms.sPressureUOM";
            parameters.TryGetValue(key, out parameter);
            this.pressureUnit = parameter;

            key = "Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                this.designpress = parameter;
            }
            this.designpress.paramtag = 0;

            key = "Parameters.GlobalParms.sDiameterUOM";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                this.valvesize_uom = parameter;
            }

            key = "Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                this.maxdesigntemp = parameter;
            }
            this.maxdesigntemp.paramtag = 1;

            key = "ServiceData.fMinDesignTemperature";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                this.mindesigntemp = parameter;
            }
            this.mindesigntemp.paramtag = 2;

            key = "UserDefaults.iNamePlateLanguage";
            parameters.TryGetValue(key, out parameter);
            nameplatelanguage = parameter;

            key = "UserDefaults.iSecondaryNamePlateLanguage";
            parameters.TryGetValue(key, out parameter);
            nameplatelanguage2 = parameter;

            switch (productType) {
                case ProductType.ControlValve:
                valve = new Valve(Parameters);

                key = "Sizing.iPedPass";
                parameters.TryGetValue(key, out parameter);
                this.pedstatus = parameter;

                actuator = new Actuator(Parameters);
                key = "Parameters.Configuration.Valve.iLineBolting";
                parameters.TryGetValue(key, out parameter);
                this.linebolting = parameter;
                SetAirset();
                positioner = new Positioner(Parameters);
                transducer = new Transducer(Parameters);
                booster = new Booster(Parameters);
                switchField = new Switch(Parameters);
                solenoid = new Solenoid(Parameters);
                pneumatics = new Pneumatics(Parameters);
                inletReducer = new InletReducer(Parameters);
                outletReducer = new OutletReducer(Parameters);
                SetTubing();

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iValveGroup";
                parameters.TryGetValue(key, out parameter);
                this.prodline = parameter;
                SetPaint();

                key = "Parameters.ItemData.sValveTag";
                parameters.TryGetValue(key, out parameter);
                this.prodTag = parameter;
                break;

                case ProductType.Level:

                key = "ServiceLevel.sTag";
                parameters.TryGetValue(key, out parameter);
                this.prodTag = parameter;

                key = "ServiceLevel.iLevelType";
                parameters.TryGetValue(key, out parameter);
                this.leveltype = parameter;

                break;

                case ProductType.Actuator:
                actuator = new Actuator(Parameters);
                break;

                case ProductType.Positioner:
                positioner = new Positioner(Parameters);
                break;

                case ProductType.Transducer:
                transducer = new Transducer(Parameters);
                break;

                case ProductType.Booster:
                booster = new Booster(Parameters);
                break;

                case ProductType.Switch:
                switchField = new Switch(Parameters);
                break;

                case ProductType.Solenoid:
                solenoid = new Solenoid(Parameters);
                break;

                case ProductType.Airset:
                SetTubing();
                break;
            }
        }

        private void SetPaint()
        {

            Parameter parameter;

            var key = "Parameters.FactoryData.QualityPlans.General.Painting.iPainting";
            parameters.TryGetValue(key, out parameter);
            this.paint.paintprocedure = parameter; 

            key = "Parameters.FactoryData.QualityPlans.General.Painting.iPaint";
            parameters.TryGetValue(key, out parameter);
            this.paint.bodypaintcolor = parameter;
        }

        public Parameter valvesize_uom { get; set; }

        private void SetLockup(ref LockupValve valve, int number)
        {
            Parameter parameter;

            var key = "TransferLockup.iValve"+number + "BodyMaterial";
            parameters.TryGetValue(key, out parameter);
            valve.BodyMaterial = parameter;

            key = "TransferLockup.iValve" + number + "Model";
            parameters.TryGetValue(key, out parameter);
            valve.Model = parameter;
        }

        private void SetAirset()
        {
            Parameter parameter;

            var key = "Parameters.Configuration.Accessories.Positioner.iAirSet";
            parameters.TryGetValue(key, out parameter);
            this.airsetModel = parameter;
        }

        private void SetTubing()
        {

            Parameter parameter;

            var key = "Parameters.Configuration.Accessories.Tubing.iTubingMaterial";
            parameters.TryGetValue(key, out parameter);
            this.tubingmatl = parameter;

            key = "Parameters.Configuration.Accessories.Tubing.iFittingSize";
            parameters.TryGetValue(key, out parameter);
            this.tubingfittingsize = parameter;

            key = "Parameters.Configuration.Accessories.Tubing.iFittingType";
            parameters.TryGetValue(key, out parameter);
            this.tubingfittingtype = parameter;

            key = "Parameters.Configuration.Accessories.Tubing.iGaugeScales";
            parameters.TryGetValue(key, out parameter);
            this.tubinggaugescale = parameter;

            key = "Parameters.PartID.iAirset";
            parameters.TryGetValue(key, out parameter);
            this.airset = parameter;

            key = "Parameters.Configuration.Accessories.Airset.iAirsetGaugeType";
            parameters.TryGetValue(key, out parameter);
            this.airsetgauge = parameter;
        }

        private bool SolenoidExists()
        {
            return ParameterKeysContain("Parameters.Configuration.Accessories.Solenoid");
        }

        private bool SwitchExists()
        {
            return ParameterKeysContain("Parameters.Configuration.Accessories.Switch");
        }

        private bool BoosterExists()
        {
            return ParameterKeysContain("Parameters.Configuration.Accessories.Booster");
        }

        private bool TransducerExists()
        {
            return ParameterKeysContain("Parameters.Configuration.Accessories.Transducer");
        }

        private bool PositionerExists()
        {
            return ParameterKeysContain("Parameters.Configuration.Accessories.Positioner");
        }

        private bool ParameterKeysContain(string targetKeyValue)
        {
            foreach (var key in parameters.Keys)
            {
                if (key.Contains(targetKeyValue))
                {
                    return true;
                }
            }

            return false;
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter temperatureUnit {
            get {
                return this.temperatureunitField;
            }
            set {
                this.temperatureunitField = value;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true, ElementName="DESIGNTEMPERATURE")]
        public Parameter maxdesigntemp {
            get {
                return maxdesigntempField;
            }
            set {
                maxdesigntempField = value;
            }
        }

        // Property
        public Parameter mindesigntemp {
            get {
                return this.mindesigntempField;
            }
            set {
                this.mindesigntempField = value;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true, ElementName="DESIGNPRESSURE")]
        public Parameter designpress
        {
            set
            {
                this.designpressField = value;
            }
            get
            {
                return this.designpressField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter pressureUnit {
            get {
                return this.pressureunitField;
            }
            set {
                this.pressureunitField = value;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter linebolting
        {
            set
            {
                this.lineboltingField = value;
            }
            get
            {
                return this.lineboltingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Switch switch1
        {
            set
            {
                this.switchField = value;
            }
            get
            {
                return this.switchField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Reducer inletReducer
        {
            set
            {
                this.inletReducerField = value;
            }
            get
            {
                return this.inletReducerField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Reducer outletReducer
        {
            set
            {
                this.outletReducerField = value;
            }
            get
            {
                return this.outletReducerField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechchambermatl
        {
            set
            {
                this.mechchambermatlField = value;
            }
            get
            {
                return this.mechchambermatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchambermounting
        {
            set
            {
                this.mechdispchambermountingField = value;
            }
            get
            {
                return this.mechdispchambermountingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchamberconn
        {
            set
            {
                this.mechdispchamberconnField = value;
            }
            get
            {
                return this.mechdispchamberconnField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchambersize
        {
            set
            {
                this.mechdispchambersizeField = value;
            }
            get
            {
                return this.mechdispchambersizeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberrating
        {
            set
            {
                this.mechchamberratingField = value;
            }
            get
            {
                return this.mechchamberratingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberflangefinish
        {
            set
            {
                this.mechchamberflangefinishField = value;
            }
            get
            {
                return this.mechchamberflangefinishField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberarmhousinglength
        {
            set
            {
                this.mechchamberarmhousinglengthField = value;
            }
            get
            {
                return this.mechchamberarmhousinglengthField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter dispchambermatl
        {
            set
            {
                this.dispchambermatlField = value;
            }
            get
            {
                return this.dispchambermatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter displacermatl
        {
            set
            {
                this.displacermatlField = value;
            }
            get
            {
                return this.displacermatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter displacerrange
        {
            set
            {
                this.displacerrangeField = value;
            }
            get
            {
                return this.displacerrangeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter displacerhangerextension
        {
            set
            {
                this.displacerhangerextensionField = value;
            }
            get
            {
                return this.displacerhangerextensionField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter displacerhangermatl
        {
            set
            {
                this.displacerhangermatlField = value;
            }
            get
            {
                return this.displacerhangermatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubetempprotect
        {
            set
            {
                this.torquetubetempprotectField = value;
            }
            get
            {
                return this.torquetubetempprotectField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubetype
        {
            set
            {
                this.torquetubetypeField = value;
            }
            get
            {
                return this.torquetubetypeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubehousingmatl
        {
            set
            {
                this.torquetubehousingmatlField = value;
            }
            get
            {
                return this.torquetubehousingmatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter torquearmmatl
        {
            set
            {
                this.torquearmmatlField = value;
            }
            get
            {
                return this.torquearmmatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter knifeedgematl
        {
            set
            {
                this.knifeedgematlField = value;
            }
            get
            {
                return this.knifeedgematlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter drainconnection
        {
            set
            {
                this.drainconnectionField = value;
            }
            get
            {
                return this.drainconnectionField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter drainsize
        {
            set
            {
                this.drainsizeField = value;
            }
            get
            {
                return this.drainsizeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter drainflangefinish
        {
            set
            {
                this.drainflangefinishField = value;
            }
            get
            {
                return this.drainflangefinishField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter drainrating
        {
            set
            {
                this.drainratingField = value;
            }
            get
            {
                return this.drainratingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter ventconnection
        {
            set
            {
                this.ventconnectionField = value;
            }
            get
            {
                return this.ventconnectionField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter ventsize
        {
            set
            {
                this.ventsizeField = value;
            }
            get
            {
                return this.ventsizeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter ventflangefinish
        {
            set
            {
                this.ventflangefinishField = value;
            }
            get
            {
                return this.ventflangefinishField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter ventrating
        {
            set
            {
                this.ventratingField = value;
            }
            get
            {
                return this.ventratingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinsttype
        {
            set
            {
                this.primaryinsttypeField = value;
            }
            get
            {
                return this.primaryinsttypeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstoutput
        {
            set
            {
                this.primaryinstoutputField = value;
            }
            get
            {
                return this.primaryinstoutputField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstaction
        {
            set
            {
                this.primaryinstactionField = value;
            }
            get
            {
                return this.primaryinstactionField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstsupply
        {
            set
            {
                this.primaryinstsupplyField = value;
            }
            get
            {
                return this.primaryinstsupplyField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstairset
        {
            set
            {
                this.primaryinstairsetField = value;
            }
            get
            {
                return this.primaryinstairsetField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstairsetgauge
        {
            set
            {
                this.primaryinstairsetgaugeField = value;
            }
            get
            {
                return this.primaryinstairsetgaugeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinsttype
        {
            set
            {
                this.secondaryinsttypeField = value;
            }
            get
            {
                return this.secondaryinsttypeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstoutput
        {
            set
            {
                this.secondaryinstoutputField = value;
            }
            get
            {
                return this.secondaryinstoutputField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstaction
        {
            set
            {
                this.secondaryinstactionField = value;
            }
            get
            {
                return this.secondaryinstactionField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstsupply
        {
            set
            {
                this.secondaryinstsupplyField = value;
            }
            get
            {
                return this.secondaryinstsupplyField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter instmounting
        {
            set
            {
                this.instmountingField = value;
            }
            get
            {
                return this.instmountingField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter instorientation
        {
            set
            {
                this.instorientationField = value;
            }
            get
            {
                return this.instorientationField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter instoutputconn
        {
            set
            {
                this.instoutputconnField = value;
            }
            get
            {
                return this.instoutputconnField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter tubingmatl
        {
            set
            {
                this.tubingmatlField = value;
            }
            get
            {
                return this.tubingmatlField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter tubingfittingsize
        {
            set
            {
                this.tubingfittingsizeField = value;
            }
            get
            {
                return this.tubingfittingsizeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter tubingfittingtype
        {
            set
            {
                this.tubingfittingtypeField = value;
            }
            get
            {
                return this.tubingfittingtypeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter tubinggaugescale
        {
            set
            {
                this.tubinggaugescaleField = value;
            }
            get
            {
                return this.tubinggaugescaleField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter airset
        {
            set
            {
                this.airsetField = value;
            }
            get
            {
                return this.airsetField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter airsetgauge
        {
            set
            {
                this.airsetgaugeField = value;
            }
            get
            {
                return this.airsetgaugeField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter prodline
        {
            set
            {
                this.prodlineField = value;
            }
            get
            {
                return this.prodlineField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter pedstatus { get; set; }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter airsetModel
        {
            set
            {
                this.airsetModelField = value;
            }
            get
            {
                return this.airsetModelField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true, ElementName="MN_VALSPEQ_ITP_TYPE")]
        public string itp_type_id {
            get {
                return this._itpTypeId;
            }
            set {
                this._itpTypeId = value;
            }
        }

        // Property
        public qpitem[] ItpRequirements {
            get {
                return this._itpRequirements;
            }
            set {
                this._itpRequirements = value;
            }
        }

        // Property
        public Paint paint {
            set
            {
                this.paintField = value;
            }
            get
            {
                return this.paintField;
            }
        }

        // Property
        [XmlElementAttribute(IsNullable=true)]
        public Parameter prodTag
        {
            set;
            get;
        }

        // Property
        [XmlElement]
        public Parameter nameplatelanguage
        {
            set
            {
                this.namePlateLanguage = value;
            }
            get
            {
                return this.namePlateLanguage;
            }
        }

        // Property
        [XmlElement]
        public Parameter nameplatelanguage2
        {
            set
            {
                this.namePlateLanguage2 = value;
            }
            get
            {
                return this.namePlateLanguage2;
            }
        }

        [XmlIgnore]
        public ICollection<Parameter> Parameters
        {
            get
            {
                return parameters.Values;
            }
        }
    }
}
