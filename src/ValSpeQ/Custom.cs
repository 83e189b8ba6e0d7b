namespace QuoteToXml.ValSpeQ {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable=false)]
    public class Custom {
        
        private System.Collections.Generic.IDictionary<string, Parameter> parameters;

        private Positioner positionerField = new Positioner();

        public Booster booster;

        private Parameter valvetypeField = new Parameter();
        
        private Parameter valvesizeField = new Parameter();
        
        private Parameter constructiontypeField = new Parameter();
        
        private Parameter valveratingField = new Parameter();
        
        private Parameter bodymatlField = new Parameter();
        
        private Parameter valveendsField = new Parameter();
        
        private Parameter bonnettypeField = new Parameter();
        
        private Parameter bonnetmatlField = new Parameter();
        
        private Parameter contactfinishField = new Parameter();
        
        private Parameter lubeholeField = new Parameter();
        
        private Parameter lubegreaseField = new Parameter();
        
        private Parameter leakageField = new Parameter();
        
        private Parameter bonnetflangematlField = new Parameter();
        
        private Parameter bodystudmatlField = new Parameter();
        
        private Parameter bodynutmatlField = new Parameter();
        
        private Parameter bodygasketmatlField = new Parameter();
        
        private Parameter trimtypeField = new Parameter();
        
        private Parameter cvField = new Parameter();

        private Parameter adjustedcvField = new Parameter();
        
        private Parameter plugtypeField = new Parameter();
        
        private Parameter plugmatlField = new Parameter();
        
        private Parameter seatringtypeField = new Parameter();
        
        private Parameter seatringmatlField = new Parameter();
        
        private Parameter stemshaftmatlField = new Parameter();
        
        private Parameter retainercagematlField = new Parameter();
        
        private Parameter plugpinmatlField = new Parameter();
        
        private Parameter seatringgasketmatlField = new Parameter();
        
        private Parameter flatconicalspringmatlField = new Parameter();
        
        private Parameter bushingbearingmatlField = new Parameter();
        
        private Parameter sealretainermatlField = new Parameter();
        
        private Parameter metalsealmatlField = new Parameter();
        
        private Parameter balancesealmatlField = new Parameter();
        
        private Parameter packingtypematlField = new Parameter();
        
        private Parameter packingfollowermatlField = new Parameter();
        
        private Parameter packingflangematlField = new Parameter();
        
        private Parameter packingflangestudmatlField = new Parameter();
        
        private Parameter packingflangenutmatlField = new Parameter();
        
        private Parameter packingspacermatlField = new Parameter();
        
        private Parameter packingoringmatlField = new Parameter();
        
        private Parameter packingboxringwashermatlField = new Parameter();
        
        private Parameter packingretainingringmatlField = new Parameter();
        
        private Parameter packingspacertubematlField = new Parameter();
        
        private Parameter packingsafetypinmatlField = new Parameter();
        
        private Parameter actuatortypeField = new Parameter();
        
        private Parameter actuatorfailpositionField = new Parameter();
        
        private Parameter actuatormodelField = new Parameter();
        
        private Parameter actuatorsizeField = new Parameter();
        
        private Parameter actuatorairactionField = new Parameter();
        
        private Parameter actuatorspringrangeField = new Parameter();
        
        private Parameter actuatorhandwheelField = new Parameter();
        
        private Parameter actuatormountingField = new Parameter();
        
        private Parameter actuatoryokematlField = new Parameter();
        
        private Parameter actuatordiaphragmmatlField = new Parameter();
        
        private Parameter stemsizeField = new Parameter();
        
        private Parameter spudsizeField = new Parameter();
        
        private Parameter inletsizeField = new Parameter();
        
        private Parameter inletratingField = new Parameter();
        
        private Parameter inletscheduleField = new Parameter();
        
        private Parameter outletsizeField = new Parameter();
        
        private Parameter outletratingField = new Parameter();
        
        private Parameter outletscheduleField = new Parameter();
        
        private Parameter outletcontactfinishField = new Parameter();
        
        private Parameter lineboltingField = new Parameter();
        
        private Parameter transducermodelField = new Parameter();
        
        private Parameter transducermanufacturerField = new Parameter();
        
        private Parameter transduceractionField = new Parameter();
        
        private Parameter transducerairconnField = new Parameter();
        
        private Parameter transducerelecconnField = new Parameter();
        
        private Parameter transducermountField = new Parameter();
        
        private Parameter transducerinputsignalField = new Parameter();
        
        private Parameter transduceroutputsignalField = new Parameter();
        
        private Parameter transducerrangeField = new Parameter();
        
        private Parameter transducerairsetmodelField = new Parameter();
        
        private Parameter transducerairsetgaugeField = new Parameter();
        
        private Parameter boostermodelField = new Parameter();
        
        private Parameter boostertemprangeField = new Parameter();
        
        private Parameter boosterairconnField = new Parameter();
        
        private Parameter boostermanufacturerField = new Parameter();
        
        private Parameter switchmodelField = new Parameter();
        
        private Parameter switchmanufacturerField = new Parameter();
        
        private Parameter switch1typeField = new Parameter();
        
        private Parameter switch1indicField = new Parameter();
        
        private Parameter switch2typeField = new Parameter();
        
        private Parameter switch2indicField = new Parameter();
        
        private Parameter switchelecconnField = new Parameter();
        
        private Parameter switchelectricalField = new Parameter();
        
        private Parameter solenoidmodelField = new Parameter();
        
        private Parameter solenoidmanufacturerField = new Parameter();
        
        private Parameter solenoidpositionField = new Parameter();
        
        private Parameter solenoidvoltageField = new Parameter();
        
        private Parameter solenoidsunshadeField = new Parameter();
        
        private Parameter solenoidmaxshutoffField = new Parameter();
        
        private Parameter solenoidmatlField = new Parameter();
        
        private Reducer inletReducerField = new Reducer();
        
        private Reducer outletReducerField = new Reducer();
        
        private Parameter actuatortravelField = new Parameter();
        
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
        
        private Parameter tubingfittingtypematlField = new Parameter();
        
        private Parameter tubinggaugescaleField = new Parameter();
        
        private Parameter airsetField = new Parameter();
        
        private Parameter airsetgaugeField = new Parameter();
        
        private Parameter paintnoterefField = new Parameter();
        
        private Parameter lockupValveAirset = new Parameter();

        public LockupValve lockupValve1 = new LockupValve();

        public LockupValve lockupValve2 = new LockupValve();

        public LockupValve lockupValve3 = new LockupValve();

        private Parameter airsetModelField = new Parameter();

        private Parameter ratingSystem = new Parameter();
        private Parameter bellowsMatl = new Parameter();
        private Parameter closureField = new Parameter();
        private Parameter bodydrainField = new Parameter();
        private Parameter bodyfittingsField = new Parameter();
        private Parameter extbonnetplugmatlField = new Parameter();
        private Parameter extbonnetnutmatlField = new Parameter();
        private Parameter extbonnetstudmatlField = new Parameter();
        private Parameter extbonnetmatlField = new Parameter();
        private Parameter flangescrewmatlField = new Parameter();
        private Parameter endflangematlField = new Parameter();
        private Parameter pinshaftgasketmatlField = new Parameter();
        private Parameter bonnetscrewmatlField = new Parameter();
        private Parameter flatwashermatlField = new Parameter();
        private Parameter diskspringmatlField = new Parameter();
        private Parameter wiperspringmatlField = new Parameter();
        private Parameter metalseatgasketmatlField = new Parameter();
        private Parameter seatsupportringmatlField = new Parameter();
        private Parameter backupringmatlField = new Parameter();
        private Parameter radialsealmatlField = new Parameter();
        private Parameter wavespringmatlField = new Parameter();
        private Parameter retainerscrewmatlField = new Parameter();
        private Parameter pinshaftmatlField = new Parameter();
        private Parameter retainerwasherField = new Parameter();
        private Parameter seatsealField = new Parameter();
        private Parameter bearingretainerField = new Parameter();
        private Parameter stemsealField = new Parameter();
        private Parameter noisetrimField = new Parameter();
        private Parameter volumechamberField = new Parameter();
        private Parameter volumetankField = new Parameter();
        private Parameter volumetankmatlField = new Parameter();
        private Parameter cylindertubematlField = new Parameter();
        private Parameter actuatorcvadjustmentField = new Parameter();
        
        private Paint paintField = new Paint();

        public Custom() {
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter valvetype {
            get {
                return this.valvetypeField;
            }
            set {
                this.valvetypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter valvesize {
            get {
                return this.valvesizeField;
            }
            set {
                this.valvesizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter constructiontype {
            get {
                return this.constructiontypeField;
            }
            set {
                this.constructiontypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter valverating {
            get {
                return this.valveratingField;
            }
            set {
                this.valveratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodymatl {
            get {
                return this.bodymatlField;
            }
            set {
                this.bodymatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter valveends {
            get {
                return this.valveendsField;
            }
            set {
                this.valveendsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bonnettype {
            get {
                return this.bonnettypeField;
            }
            set {
                this.bonnettypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bonnetmatl {
            get {
                return this.bonnetmatlField;
            }
            set {
                this.bonnetmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter contactfinish {
            get {
                return this.contactfinishField;
            }
            set {
                this.contactfinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter lubehole {
            get {
                return this.lubeholeField;
            }
            set {
                this.lubeholeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter leakage {
            get {
                return this.leakageField;
            }
            set {
                this.leakageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bonnetflangematl {
            get {
                return this.bonnetflangematlField;
            }
            set {
                this.bonnetflangematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodystudmatl {
            get {
                return this.bodystudmatlField;
            }
            set {
                this.bodystudmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodynutmatl {
            get {
                return this.bodynutmatlField;
            }
            set {
                this.bodynutmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodygasketmatl {
            get {
                return this.bodygasketmatlField;
            }
            set {
                this.bodygasketmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter trimtype {
            get {
                return this.trimtypeField;
            }
            set {
                this.trimtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter cv {
            get {
                return this.cvField;
            }
            set {
                this.cvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter adjustedcv {
            get {
                return this.adjustedcvField;
            }
            set {
                this.adjustedcvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter plugtype {
            get {
                return this.plugtypeField;
            }
            set {
                this.plugtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter plugmatl {
            get {
                return this.plugmatlField;
            }
            set {
                this.plugmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter seatringtype {
            get {
                return this.seatringtypeField;
            }
            set {
                this.seatringtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter seatringmatl {
            get {
                return this.seatringmatlField;
            }
            set {
                this.seatringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter stemshaftmatl {
            get {
                return this.stemshaftmatlField;
            }
            set {
                this.stemshaftmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter retainercagematl {
            get {
                return this.retainercagematlField;
            }
            set {
                this.retainercagematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter plugpinmatl {
            get {
                return this.plugpinmatlField;
            }
            set {
                this.plugpinmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter seatringgasketmatl {
            get {
                return this.seatringgasketmatlField;
            }
            set {
                this.seatringgasketmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter flatconicalspringmatl {
            get {
                return this.flatconicalspringmatlField;
            }
            set {
                this.flatconicalspringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bushingbearingmatl {
            get {
                return this.bushingbearingmatlField;
            }
            set {
                this.bushingbearingmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter sealretainermatl {
            get {
                return this.sealretainermatlField;
            }
            set {
                this.sealretainermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter metalsealmatl {
            get {
                return this.metalsealmatlField;
            }
            set {
                this.metalsealmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter balancesealmatl {
            get {
                return this.balancesealmatlField;
            }
            set {
                this.balancesealmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingtypematl {
            get {
                return this.packingtypematlField;
            }
            set {
                this.packingtypematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingfollowermatl {
            get {
                return this.packingfollowermatlField;
            }
            set {
                this.packingfollowermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingflangematl {
            get {
                return this.packingflangematlField;
            }
            set {
                this.packingflangematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingflangestudmatl {
            get {
                return this.packingflangestudmatlField;
            }
            set {
                this.packingflangestudmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingflangenutmatl {
            get {
                return this.packingflangenutmatlField;
            }
            set {
                this.packingflangenutmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingspacermatl {
            get {
                return this.packingspacermatlField;
            }
            set {
                this.packingspacermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingoringmatl {
            get {
                return this.packingoringmatlField;
            }
            set {
                this.packingoringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingboxringwashermatl {
            get {
                return this.packingboxringwashermatlField;
            }
            set {
                this.packingboxringwashermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingretainingringmatl {
            get {
                return this.packingretainingringmatlField;
            }
            set {
                this.packingretainingringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingspacertubematl {
            get {
                return this.packingspacertubematlField;
            }
            set {
                this.packingspacertubematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter packingsafetypinmatl {
            get {
                return this.packingsafetypinmatlField;
            }
            set {
                this.packingsafetypinmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter ratingsystem {
            get {
                return this.ratingSystem;
            }
            set {
                this.ratingSystem = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bellowsmatl {
            get {
                return this.bellowsMatl;
            }
            set {
                this.bellowsMatl = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter lubegrease {
            get {
                return this.lubegreaseField;
            }
            set {
                this.lubegreaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter closure {
            get {
                return this.closureField;
            }
            set {
                this.closureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodydrain {
            get {
                return this.bodydrainField;
            }
            set {
                this.bodydrainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bodyfittings {
            get {
                return this.bodyfittingsField;
            }
            set {
                this.bodyfittingsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter extbonnetmatl {
            get {
                return this.extbonnetmatlField;
            }
            set {
                this.extbonnetmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter extbonnetstudmatl {
            get {
                return this.extbonnetstudmatlField;
            }
            set {
                this.extbonnetstudmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter extbonnetnutmatl {
            get {
                return this.extbonnetnutmatlField;
            }
            set {
                this.extbonnetnutmatlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter extbonnetplugmatl {
            get {
                return this.extbonnetplugmatlField;
            }
            set {
                this.extbonnetplugmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter flangescrewmatl {
            get {
                return this.flangescrewmatlField;
            }
            set {
                this.flangescrewmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter endflangematl {
            get {
                return this.endflangematlField;
            }
            set {
                this.endflangematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter pinshaftgasketmatl {
            get {
                return this.pinshaftgasketmatlField;
            }
            set {
                this.pinshaftgasketmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bonnetscrewmatl {
            get {
                return this.bonnetscrewmatlField;
            }
            set {
                this.bonnetscrewmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter flatwashermatl {
            get {
                return this.flatwashermatlField;
            }
            set {
                this.flatwashermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter diskspringmatl {
            get {
                return this.diskspringmatlField;
            }
            set {
                this.diskspringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter wiperspringmatl {
            get {
                return this.wiperspringmatlField;
            }
            set {
                this.wiperspringmatlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter seatsupportringmatl {
            get {
                return this.seatsupportringmatlField;
            }
            set {
                this.seatsupportringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter metalseatgasketmatl {
            get {
                return this.metalseatgasketmatlField;
            }
            set {
                this.metalseatgasketmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter backupringmatl {
            get {
                return this.backupringmatlField;
            }
            set {
                this.backupringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter radialsealmatl {
            get {
                return this.radialsealmatlField;
            }
            set {
                this.radialsealmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter wavespringmatl {
            get {
                return this.wavespringmatlField;
            }
            set {
                this.wavespringmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter retainerscrewmatl {
            get {
                return this.retainerscrewmatlField;
            }
            set {
                this.retainerscrewmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter retainerwasher {
            get {
                return this.retainerwasherField;
            }
            set {
                this.retainerwasherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter pinshaftmatl {
            get {
                return this.pinshaftmatlField;
            }
            set {
                this.pinshaftmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter noisetrim {
            get {
                return this.noisetrimField;
            }
            set {
                this.noisetrimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter stemseal {
            get {
                return this.stemsealField;
            }
            set {
                this.stemsealField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter bearingretainer {
            get {
                return this.bearingretainerField;
            }
            set {
                this.bearingretainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter seatseal {
            get {
                return this.seatsealField;
            }
            set {
                this.seatsealField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatortype {
            get {
                return this.actuatortypeField;
            }
            set {
                this.actuatortypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorfailposition {
            get {
                return this.actuatorfailpositionField;
            }
            set {
                this.actuatorfailpositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatormodel {
            get {
                return this.actuatormodelField;
            }
            set {
                this.actuatormodelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorsize {
            get {
                return this.actuatorsizeField;
            }
            set {
                this.actuatorsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorairaction {
            get {
                return this.actuatorairactionField;
            }
            set {
                this.actuatorairactionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorspringrange {
            get {
                return this.actuatorspringrangeField;
            }
            set {
                this.actuatorspringrangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorhandwheel {
            get {
                return this.actuatorhandwheelField;
            }
            set {
                this.actuatorhandwheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatormounting {
            get {
                return this.actuatormountingField;
            }
            set {
                this.actuatormountingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter volumechamber {
            get {
                return this.volumechamberField;
            }
            set {
                this.volumechamberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter volumetank {
            get {
                return this.volumetankField;
            }
            set {
                this.volumetankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter volumetankmatl {
            get {
                return this.volumetankmatlField;
            }
            set {
                this.volumetankmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter cylindertubematl {
            get {
                return this.cylindertubematlField;
            }
            set {
                this.cylindertubematlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatorcvadjustment {
            get {
                return this.actuatorcvadjustmentField;
            }
            set {
                this.actuatorcvadjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatoryokematl {
            get {
                return this.actuatoryokematlField;
            }
            set {
                this.actuatoryokematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatordiaphragmmatl {
            get {
                return this.actuatordiaphragmmatlField;
            }
            set {
                this.actuatordiaphragmmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter stemsize {
            get {
                return this.stemsizeField;
            }
            set {
                this.stemsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter spudsize {
            get {
                return this.spudsizeField;
            }
            set {
                this.spudsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter inletsize {
            get {
                return this.inletsizeField;
            }
            set {
                this.inletsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter inletrating {
            get {
                return this.inletratingField;
            }
            set {
                this.inletratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter inletschedule {
            get {
                return this.inletscheduleField;
            }
            set {
                this.inletscheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter outletsize {
            get {
                return this.outletsizeField;
            }
            set {
                this.outletsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter outletrating {
            get {
                return this.outletratingField;
            }
            set {
                this.outletratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter outletschedule {
            get {
                return this.outletscheduleField;
            }
            set {
                this.outletscheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter outletcontactfinish {
            get {
                return this.outletcontactfinishField;
            }
            set {
                this.outletcontactfinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter linebolting {
            get {
                return this.lineboltingField;
            }
            set {
                this.lineboltingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Positioner positioner {
            get {
                return this.positionerField;
            }
            set {
                this.positionerField = value;
            }
        }     

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducermodel {
            get {
                return this.transducermodelField;
            }
            set {
                this.transducermodelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducermanufacturer {
            get {
                return this.transducermanufacturerField;
            }
            set {
                this.transducermanufacturerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transduceraction {
            get {
                return this.transduceractionField;
            }
            set {
                this.transduceractionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerairconn {
            get {
                return this.transducerairconnField;
            }
            set {
                this.transducerairconnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerelecconn {
            get {
                return this.transducerelecconnField;
            }
            set {
                this.transducerelecconnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducermount {
            get {
                return this.transducermountField;
            }
            set {
                this.transducermountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerinputsignal {
            get {
                return this.transducerinputsignalField;
            }
            set {
                this.transducerinputsignalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transduceroutputsignal {
            get {
                return this.transduceroutputsignalField;
            }
            set {
                this.transduceroutputsignalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerrange {
            get {
                return this.transducerrangeField;
            }
            set {
                this.transducerrangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter transducerairsetmodel {
            get {
                return this.transducerairsetmodelField;
            }
            set {
                this.transducerairsetmodelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerairsetgauge {
            get {
                return this.transducerairsetgaugeField;
            }
            set {
                this.transducerairsetgaugeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transduceragency { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerapproval { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerapprovaldesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerapprovalnote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerenclosurerating { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducersunshade { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transducerairsetgaugeinternalsmatl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boostermodel {
            get {
                return this.boostermodelField;
            }
            set {
                this.boostermodelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boostertemprange {
            get {
                return this.boostertemprangeField;
            }
            set {
                this.boostertemprangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boosterairconn {
            get {
                return this.boosterairconnField;
            }
            set {
                this.boosterairconnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boostermanufacturer {
            get {
                return this.boostermanufacturerField;
            }
            set {
                this.boostermanufacturerField = value;
            }
        }

        public Parameter boostermaxinputpress { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boostermaxoutputpress { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boosterinletaccytype { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter boosterinletaccymfg { get; set; }

        public Parameter boosterinletaccymodel { get; set; }

        public Parameter boosterinletaccyairconn { get; set; }

        public Parameter boosterinletaccyairsetgauge { get; set; }

        public Parameter boosterairsetgaugeinternalmatl { get; set; }

        public Parameter boosterconstruction { get; set; }        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchmodel {
            get {
                return this.switchmodelField;
            }
            set {
                this.switchmodelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchmanufacturer {
            get {
                return this.switchmanufacturerField;
            }
            set {
                this.switchmanufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch1type {
            get {
                return this.switch1typeField;
            }
            set {
                this.switch1typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch1indic {
            get {
                return this.switch1indicField;
            }
            set {
                this.switch1indicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch2type {
            get {
                return this.switch2typeField;
            }
            set {
                this.switch2typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch2indic {
            get {
                return this.switch2indicField;
            }
            set {
                this.switch2indicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchelecconn {
            get {
                return this.switchelecconnField;
            }
            set {
                this.switchelecconnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchelectrical {
            get {
                return this.switchelectricalField;
            }
            set {
                this.switchelectricalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchagency { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchapproval { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchapprovaldesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchapprovalnote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchenclosurerating { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch1sensormodel { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switch2sensormodel { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchadditionalModel { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchenclosurematl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter switchsunshade { get; set; }

        public Parameter switchadditionaltype { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidmodel {
            get {
                return this.solenoidmodelField;
            }
            set {
                this.solenoidmodelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidmanufacturer {
            get {
                return this.solenoidmanufacturerField;
            }
            set {
                this.solenoidmanufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidposition {
            get {
                return this.solenoidpositionField;
            }
            set {
                this.solenoidpositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidvoltage {
            get {
                return this.solenoidvoltageField;
            }
            set {
                this.solenoidvoltageField = value;
            }
        }

        public Parameter solenoidbodymatl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidsunshade {
            get {
                return this.solenoidsunshadeField;
            }
            set {
                this.solenoidsunshadeField = value;
            }
        }

        public Parameter solenoidtype { get; set; }
        
        public Parameter solenoidelecConn { get; set; }

        public Parameter solenoidaction { get; set; }
        
        public Parameter solenoidvalvesize { get; set; }
        
        public Parameter solenoidratedcv { get; set; }

        public Parameter solenoidairconnection { get; set; }

        public Parameter solenoidagency { get; set; }
        
        public Parameter solenoidapproval { get; set; }
        
        public Parameter solenoidapprovaldesc { get; set; }
        
        public Parameter solenoidapprovalnote { get; set; }
        
        public Parameter solenoidenclosurerating { get; set; }

        public Parameter solenoidairsetgauge { get; set; }
        
        public Parameter solenoidairset { get; set; }
        
        public Parameter solenoidairsetgaugeinternalmatl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidmaxshutoff {
            get {
                return this.solenoidmaxshutoffField;
            }
            set {
                this.solenoidmaxshutoffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter solenoidmatl {
            get {
                return this.solenoidmatlField;
            }
            set {
                this.solenoidmatlField = value;
            }
        }

        public LockupValve LockupValve {
            get {
                return lockupValve1;
            }
            set {
                lockupValve1 = value;
            }
        }

        public LockupValve LockupValve1 {
            get {
                return lockupValve2;
            }
            set {
                lockupValve2 = value;
            }
        }

        public LockupValve LockupValve2 {
            get {
                return lockupValve3;
            }
            set {
                lockupValve3 = value;
            }
        }

        public Parameter LockupValveAirset {
            get {
                return lockupValveAirset;
            }
            set {
                this.lockupValveAirset = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Reducer inletReducer {
            get {
                return this.inletReducerField;
            }
            set {
                this.inletReducerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Reducer outletReducer {
            get {
                return this.outletReducerField;
            }
            set {
                this.outletReducerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter actuatortravel {
            get {
                return this.actuatortravelField;
            }
            set {
                this.actuatortravelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechchambermatl {
            get {
                return this.mechchambermatlField;
            }
            set {
                this.mechchambermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchambermounting {
            get {
                return this.mechdispchambermountingField;
            }
            set {
                this.mechdispchambermountingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchamberconn {
            get {
                return this.mechdispchamberconnField;
            }
            set {
                this.mechdispchamberconnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechdispchambersize {
            get {
                return this.mechdispchambersizeField;
            }
            set {
                this.mechdispchambersizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberrating {
            get {
                return this.mechchamberratingField;
            }
            set {
                this.mechchamberratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberflangefinish {
            get {
                return this.mechchamberflangefinishField;
            }
            set {
                this.mechchamberflangefinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mechchamberarmhousinglength {
            get {
                return this.mechchamberarmhousinglengthField;
            }
            set {
                this.mechchamberarmhousinglengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter dispchambermatl {
            get {
                return this.dispchambermatlField;
            }
            set {
                this.dispchambermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter displacermatl {
            get {
                return this.displacermatlField;
            }
            set {
                this.displacermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter displacerrange {
            get {
                return this.displacerrangeField;
            }
            set {
                this.displacerrangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter displacerhangerextension {
            get {
                return this.displacerhangerextensionField;
            }
            set {
                this.displacerhangerextensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter displacerhangermatl {
            get {
                return this.displacerhangermatlField;
            }
            set {
                this.displacerhangermatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubetempprotect {
            get {
                return this.torquetubetempprotectField;
            }
            set {
                this.torquetubetempprotectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubetype {
            get {
                return this.torquetubetypeField;
            }
            set {
                this.torquetubetypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter torquetubehousingmatl {
            get {
                return this.torquetubehousingmatlField;
            }
            set {
                this.torquetubehousingmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter torquearmmatl {
            get {
                return this.torquearmmatlField;
            }
            set {
                this.torquearmmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter knifeedgematl {
            get {
                return this.knifeedgematlField;
            }
            set {
                this.knifeedgematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter drainconnection {
            get {
                return this.drainconnectionField;
            }
            set {
                this.drainconnectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter drainsize {
            get {
                return this.drainsizeField;
            }
            set {
                this.drainsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter drainflangefinish {
            get {
                return this.drainflangefinishField;
            }
            set {
                this.drainflangefinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter drainrating {
            get {
                return this.drainratingField;
            }
            set {
                this.drainratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter ventconnection {
            get {
                return this.ventconnectionField;
            }
            set {
                this.ventconnectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter ventsize {
            get {
                return this.ventsizeField;
            }
            set {
                this.ventsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter ventflangefinish {
            get {
                return this.ventflangefinishField;
            }
            set {
                this.ventflangefinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter ventrating {
            get {
                return this.ventratingField;
            }
            set {
                this.ventratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinsttype {
            get {
                return this.primaryinsttypeField;
            }
            set {
                this.primaryinsttypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstoutput {
            get {
                return this.primaryinstoutputField;
            }
            set {
                this.primaryinstoutputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstaction {
            get {
                return this.primaryinstactionField;
            }
            set {
                this.primaryinstactionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstsupply {
            get {
                return this.primaryinstsupplyField;
            }
            set {
                this.primaryinstsupplyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstairset {
            get {
                return this.primaryinstairsetField;
            }
            set {
                this.primaryinstairsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter primaryinstairsetgauge {
            get {
                return this.primaryinstairsetgaugeField;
            }
            set {
                this.primaryinstairsetgaugeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinsttype {
            get {
                return this.secondaryinsttypeField;
            }
            set {
                this.secondaryinsttypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstoutput {
            get {
                return this.secondaryinstoutputField;
            }
            set {
                this.secondaryinstoutputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstaction {
            get {
                return this.secondaryinstactionField;
            }
            set {
                this.secondaryinstactionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter secondaryinstsupply {
            get {
                return this.secondaryinstsupplyField;
            }
            set {
                this.secondaryinstsupplyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter instmounting {
            get {
                return this.instmountingField;
            }
            set {
                this.instmountingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter instorientation {
            get {
                return this.instorientationField;
            }
            set {
                this.instorientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter instoutputconn {
            get {
                return this.instoutputconnField;
            }
            set {
                this.instoutputconnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter tubingmatl {
            get {
                return this.tubingmatlField;
            }
            set {
                this.tubingmatlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter tubingfittingsize {
            get {
                return this.tubingfittingsizeField;
            }
            set {
                this.tubingfittingsizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter tubingfittingtypematl {
            get {
                return this.tubingfittingtypematlField;
            }
            set {
                this.tubingfittingtypematlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter tubinggaugescale {
            get {
                return this.tubinggaugescaleField;
            }
            set {
                this.tubinggaugescaleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airset {
            get {
                return this.airsetField;
            }
            set {
                this.airsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airsetgauge {
            get {
                return this.airsetgaugeField;
            }
            set {
                this.airsetgaugeField = value;
            }
        }
        
        public Parameter airsetgaugeinternalmatl { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter paintnoteref {
            get {
                return this.paintnoterefField;
            }
            set {
                this.paintnoterefField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter positionerAirsetModel {
            get {
                return this.airsetModelField;
            }
            set {
                this.airsetModelField = value;
            }
        }
        
        public Paint paint {
            get {
                return this.paintField;
            }
            set {
                this.paintField = value;
            }
        }

        internal Custom(ProductType productType, System.Collections.Generic.IDictionary<string, Parameter> Parameters) {

            this.parameters = Parameters;
            Parameter spec;
            Parameter customValue = new Parameter();
            string specParameter, customParameter, secondaryParameter;
            switch (productType) {
                case ProductType.ControlValve: {
                        this.parameters.TryGetValue("Special.bValveSize", out spec);
                        if (spec.IsCustomized()) {
                            specParameter = "ValveSelection.svfValveSize";
                            parameters.TryGetValue(specParameter, out customValue);
                            this.valvesize = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bRatingSystem", out spec);
                        if (spec.IsCustomized()) {
                            specParameter = "SizingSelection.svsValveRatingSystem";
                            parameters.TryGetValue(specParameter, out customValue);
                            this.ratingsystem = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bRating", out spec);
                        if (spec.IsCustomized()) {
                            specParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsValveRating";
                            parameters.TryGetValue(specParameter, out customValue);
                            this.valverating = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bBodyMaterial", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsBodyMaterial";
                            parameters.TryGetValue(customParameter, out customValue);
                            this.bodymatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bEndConnection", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsEndConnection";
                            parameters.TryGetValue(customParameter, out customValue);
                            this.valveends = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bBonnetType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsBonnetType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bonnettype = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bBonnetMaterial", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsBonnet";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bonnetmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bInConFin", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svsInletContactFaceFinish";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.contactfinish = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBellowsSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBellowsSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bellowsmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bLubeHole", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ValveSelection.svsLubeHole";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.lubehole = customValue;
                        }
                        this.parameters.TryGetValue("Special.bLubeGrease", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ValveSelection.svsLubeGrease";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.lubegrease = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bLeakageClass", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsLeakageClass";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.leakage = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBonnetFlange", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBonnetFlange";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bonnetflangematl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bExtensionBonnetMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsExtensionBonnet";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.extbonnetmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bExtensionBonnetStudMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsExtensionBonnetStuds";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.extbonnetstudmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bExtensionBonnetNutMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsExtensionBonnetNuts";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.extbonnetnutmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bExtensionBonnetPlugMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsExtensionBonnetPlugs";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.extbonnetplugmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatBodyStuds", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsBodyStuds";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bodystudmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatBodyNuts", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsBodyNuts";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bodynutmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatBodyGasket", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsBodyGasket";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bodygasketmatl = customValue;
                        }
                        this.parameters.TryGetValue("Specials.bFlangeScrew", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsFlangeScrew";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.flangescrewmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bEndFlange", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsEndFlange";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.endflangematl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bPinShaftGasket", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsPinShaftGasket";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.pinshaftgasketmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBonnetScrewMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBonnetScrew";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bonnetscrewmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bFlatWasherMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsFlatWasher";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.flatwashermatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTrimType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsTrimType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.trimtype = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bSpecifyCv", out spec);
                        if (spec != null) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svfRatedCv";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.cv = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bPlugType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.ConstructionDetails.svsPlugType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.plugtype = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPlug", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPlug";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.plugmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bSeatRingType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.ConstructionDetails.svsSeatRingType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.seatringtype = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatSeatRing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsSeatRing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.seatringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatStem", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsStemShaft";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.stemshaftmatl = customValue;
                        }
                        this.parameters.TryGetValue("Specials.bClosure", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.sBodyClosure";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.closureField = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBodyDrain", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBodyDrain";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bodydrain = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBodyFittings", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBodyFittings";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bodyfittings = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatRetainer", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsRetainer";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.retainercagematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPin", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPin";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.plugpinmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatSRGasket", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsSeatRingGasket";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.seatringgasketmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatFlatCoSpring", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsFlatConicalSpring";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.flatconicalspringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatBushing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsBushing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bushingbearingmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bSealRetainer", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsSealRetainer";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.sealretainermatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bMetalSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsMetalSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.metalsealmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBalanceSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBalanceSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.balancesealmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bSeatSupportRing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsSeatSupportRing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.seatsupportringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bMetalSeatGasket", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsMetalSeatGasket";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.metalseatgasketmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBackupRing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBackupRing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.backupringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bRadialSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsRadialSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.radialsealmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bWaveSpring", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsWaveSpring";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.wavespringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bRetainerScrew", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsRetainerScrew";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.retainerscrewmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bRetainerWasher", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsRetainerWasher";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.retainerwasher = customValue;
                        }
                        this.parameters.TryGetValue("Special.bPinShaft", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsPinShaft";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.pinshaftmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bNoiseTrim", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsNoiseTrim";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.noisetrim = customValue;
                        }
                        this.parameters.TryGetValue("Special.bStemSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsStemSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.stemseal = customValue;
                        }
                        this.parameters.TryGetValue("Special.bBearingRetainer", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsBearingRetainer";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.bearingretainer = customValue;
                        }
                        this.parameters.TryGetValue("Special.bSeatSeal", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsSeatSeal";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.seatseal = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bPacking", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Sizing.ValveActuator.ValveSelection.svsPacking";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingtypematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackFollow", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingFollower";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingfollowermatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackFlange", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingFlange";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingflangematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackStuds", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingFlangeStuds";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingflangestudmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackNuts", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingFlangeNuts";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingflangenutmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackSpacer", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingSpacer";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingspacermatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackORing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingORing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingoringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatPackBoxRW", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsPackingBoxRingW";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingboxringwashermatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatRetainRing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsRetainingRing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingretainingringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatSpacerTube", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsSpacerTube";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingspacertubematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bMatSafetyPlug", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Materials.svsSafetyPlug";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.packingsafetypinmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bDiskSpringMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsDiskSpring";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.diskspringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Special.bWiperSpringMatl", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Materials.svsWiperSpring";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.wiperspringmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bInletSize", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svfInletSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.inletsize = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bInRating", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svsInletRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.inletrating = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bInSch", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svInletSchedule";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.inletschedule = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bOutletSize", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svfOutletSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.outletsize = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bOutRating", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svsOutletRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.outletrating = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bOutSch", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svOutletSchedule";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.outletschedule = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bOutConFin", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svsOutContactFaceFinish";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.outletcontactfinish = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bLineBolting", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Valve.svsLineBolting";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.linebolting = customValue;
                        }

                        SetActuator();
                        SetPositioner();
                        SetTransducer();
                        SetBooster();
                        SetSwitch();
                        SetSolenoid();
                        SetLockup(ref lockupValve1, 1);
                        SetLockup(ref lockupValve2, 2);
                        SetLockup(ref lockupValve3, 3);

                        this.parameters.TryGetValue("Special.TransferLockup.bAirsetModel", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "TransferLockup.svsAirsetModel";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.lockupValveAirset = customValue;
                        }

                        SetReducer();

                        this.parameters.TryGetValue("Parameters.Specials.bTubeMat", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Accessories.Tubing.sTubingMaterial";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeFit", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Accessories.Tubing.sFittingSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingfittingsize = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Accessories.Tubing.sFittingType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingfittingtypematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeGauge", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Parameters.Configuration.Accessories.Tubing.sGaugeScales";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubinggaugescale = customValue;
                        }
                        SetAirset();
                        SetPaint();
                        customParameter = "QualityPlans.sCustomPaintNoteRef";
                        secondaryParameter = "Parameters.FactoryData.QualityPlans.General.Painting.iPainting";
                        specParameter = "Parameters.FactoryData.QualityPlans.General.Painting.iPrep";
                        if (parameters.ContainsKey(specParameter) && parameters.ContainsKey(secondaryParameter) && !parameters[secondaryParameter].paramValue.Equals("29211") && !parameters[specParameter].paramValue.Equals("6")) {
                            if (parameters.ContainsKey(customParameter)) {
                                parameters.TryGetValue(customParameter, out customValue);
                                this.paintnoteref = customValue;
                            }
                        }


                        break;
                    }
                case ProductType.Level: {
                        this.parameters.TryGetValue("LevelMaterials.bSpecialMechChamber", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsMechChamber";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechchambermatl = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialMounting", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsMounting";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechdispchambermounting = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialConnection", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsConnection";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechdispchamberconn = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialMechDispSize", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsMechDispSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechdispchambersize = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialMechDispRating", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsMechDispRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechchamberrating = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialMechDispFlangeFinish", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsMechDispFlangeFinish";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechchamberflangefinish = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialArmHousingLength", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsArmHousingLength";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.mechchamberarmhousinglength = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialDisplacerChamber", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsDisplacerChamber";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.dispchambermatl = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialDisplacer", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsDisplacer";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.displacermatl = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialRange", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsRange";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.displacerrange = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialHangerExtension", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsHangerExtension";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.displacerhangerextension = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialDisplacerHanger", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsDisplacerHanger";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.displacerhangermatl = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialTempProtection", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsTempProtection";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.torquetubetempprotect = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialTorqueTubeType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsTorqueTubeType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.torquetubetype = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialTorqueTubeHousing", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsTorqueTubeHousing";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.torquetubehousingmatl = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialTorqueArm", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsTorqueArm";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.torquearmmatl = customValue;
                        }
                        this.parameters.TryGetValue("LevelMaterials.bSpecialKnifeEdge", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "LevelMaterials.svsKnifeEdge";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.knifeedgematl = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialDrain", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsDrainConnection";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.drainconnection = customValue;
                            customParameter = "ServiceLevel.svsDrainSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.drainsize = customValue;
                            customParameter = "ServiceLevel.svsDrainFlangeFinish";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.drainflangefinish = customValue;
                            customParameter = "ServiceLevel.svsDrainRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.drainrating = customValue;
                        }
                        this.parameters.TryGetValue("ServiceLevel.bSpecialVent", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "ServiceLevel.svsVentConnection";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.ventconnection = customValue;
                            customParameter = "ServiceLevel.svsVentSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.ventsize = customValue;
                            customParameter = "ServiceLevel.svsVentFlangeFinish";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.ventflangefinish = customValue;
                            customParameter = "ServiceLevel.svsVentRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.ventrating = customValue;
                        }
                        this.parameters.TryGetValue("Instrument.bSpecial", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Instrument.svsPrimeMechType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinsttype = customValue;
                            customParameter = "Instrument.svsPrimeMechOutput";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstoutput = customValue;
                            customParameter = "Instrument.svsPrimeMechAction";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstaction = customValue;
                            customParameter = "Instrument.svsPrimeMechAirset";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstairset = customValue;
                            customParameter = "Instrument.svsPrimeMechAirsetGauge";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstairsetgauge = customValue;
                            customParameter = "Instrument.svsSecondaryMechType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.secondaryinsttype = customValue;
                            customParameter = "Instrument.svsSecondaryMechOutput";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.secondaryinstoutput = customValue;
                            customParameter = "Instrument.svsSecondaryMechAction";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.secondaryinstaction = customValue;
                            customParameter = "Instrument.svsMounting";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstmounting = customValue;
                            customParameter = "Instrument.svsOrientation";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstorientation = customValue;
                            customParameter = "Instrument.svsOutputConnection";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstoutputconn = customValue;
                            customParameter = "Instrument.svsAgency";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstagency = customValue;
                            customParameter = "Instrument.svsApproval";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstapproval = customValue;
                            customParameter = "Instrument.svsApprovalDesc";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstapprovaldesc = customValue;
                            customParameter = "Instrument.svsApprovalNote";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstapprovalnote = customValue;
                            customParameter = "Instrument.svsApprovalRef";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstapprovalref = customValue;
                            customParameter = "Instrument.svsEnclosureRating";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstenclosurerating = customValue;
                            customParameter = "Instrument.svsPrimeMechAirsetGaugeInternals";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstprimemechairsetgaugeinternals = customValue;
                            customParameter = "Instrument.svsOutputConnectionMatl";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstoutputconnmatl = customValue;
                            customParameter = "Instrument.dPrimeMechSupply";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.primaryinstsupply = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeMat", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Tubing.svsTubingMatl";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingmatl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeFit", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Tubing.svsFittingSize";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingfittingsize = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Tubing.svsFittingTypeMatl";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubingfittingtypematl = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bTubeGauge", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Tubing.svsGaugeScale";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.tubinggaugescale = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bAirSet", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Airset.svsAirSet";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.airset = customValue;
                        }
                        this.parameters.TryGetValue("Parameters.Specials.bAirSetGaugeType", out spec);
                        if (spec.IsCustomized()) {
                            customParameter = "Airset.svsAirsetGaugeType";
                            this.parameters.TryGetValue(customParameter, out customValue);
                            this.airsetgauge = customValue;
                        }
                        SetPaint();
                        break;
                    }
                case ProductType.Actuator: {
                        SetActuator();
                        break;
                    }
                case ProductType.Positioner: {
                        SetPositioner();
                        break;
                    }
                case ProductType.Transducer: {
                        SetTransducer();
                        break;
                    }
                case ProductType.Booster: {
                        SetBooster();
                        break;
                    }
                case ProductType.Switch: {
                        SetSwitch();
                        break;
                    }
                case ProductType.Solenoid: {
                        SetSolenoid();
                        break;
                    }
                case ProductType.Airset: {
                        SetAirset();
                        break;
                    }

            }
        }

        private void SetPaint() {
            string customParameter;
            Parameter spec; 
            parameters.TryGetValue("Special.bPaintProcedure", out spec);
            if (spec.IsCustomized()) {
                customParameter = "Painting.svsProcedure";
                parameters.TryGetValue(customParameter, out spec);
                paint.paintprocedure = spec;
            }
            parameters.TryGetValue("Special.bBodyColor", out spec);
            if (spec.IsCustomized()) {
                customParameter = "Painting.svsBodyColor";
                parameters.TryGetValue(customParameter, out spec);
                paint.bodypaintcolor = spec;
            }
        }

        private void SetAirset() {
            string customParameter = "Parameters.Specials.bAirSet";
            Parameter spec; 
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Airset.svsAirset";
                parameters.TryGetValue(customParameter, out spec);
                airset = spec;
            }
            customParameter = "Parameters.Specials.bAirSetGaugeType";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Airset.svsAirsetGaugeType";
                parameters.TryGetValue(customParameter, out spec);
                airsetgauge = spec;
            }
            customParameter = "Special.Airset.bAirsetGaugeInternalsMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Airset.svsAirsetGaugeInternalsMatl";
                parameters.TryGetValue(customParameter, out spec);
                airsetgaugeinternalmatl = spec;
            }
        }

        private void SetReducer() {
            string customParameter = "Special.Reducers.bInletType";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsInletType";
                parameters.TryGetValue(customParameter, out spec);
                inletReducer.reducertype = spec;
            }
            customParameter = "Special.Reducers.bInletLargeEnd";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducer.svsInletLargeEnd";
                parameters.TryGetValue(customParameter, out spec);
                inletReducer.reducerlargeend = spec;
            }
            customParameter = "Special.Reducers.bInletSmallEnd";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducer.svsInletSmallEnd";
                parameters.TryGetValue(customParameter, out spec);
                inletReducer.reducersmallend = spec;
            }
            customParameter = "Special.Reducers.bInletSchedule";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsInletPipeSchedule";
                parameters.TryGetValue(customParameter, out spec);
                inletReducer.reducerschedule = spec;
            }
            customParameter = "Special.Reducers.bInletMaterial";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsInletMaterial";
                parameters.TryGetValue(customParameter, out spec);
                inletReducer.reducermatl = spec;
            }
            customParameter = "Special.Reducers.bOutletType";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsOutletType";
                parameters.TryGetValue(customParameter, out spec);
                outletReducer.reducertype = spec;
            }
            customParameter = "Special.Reducers.bOutletLargeEnd";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducer.svsOutletLargeEnd";
                parameters.TryGetValue(customParameter, out spec);
                outletReducer.reducerlargeend = spec;
            }
            customParameter = "Special.Reducers.bOutletSmallEnd";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducer.svsOutletSmallEnd";
                parameters.TryGetValue(customParameter, out spec);
                outletReducer.reducersmallend = spec;
            }
            customParameter = "Special.Reducers.bOutletSchedule";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsOutletPipeSchedule";
                parameters.TryGetValue(customParameter, out spec);
                outletReducer.reducerschedule = spec;
            }
            customParameter = "Special.Reducers.bOutletMaterial";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Reducers.svsOutletMaterial";
                parameters.TryGetValue(customParameter, out spec);
                outletReducer.reducermatl = spec;
            }
        }

        private void SetSolenoid() {
            string customParameter;
            Parameter spec = null;
            customParameter = "Special.Solenoid.bType";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsType";
                parameters.TryGetValue(customParameter, out spec);
                solenoidtype = spec;
            }
            customParameter = "Special.Solenoid.bMfg";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsMfg";
                parameters.TryGetValue(customParameter, out spec);
                solenoidmanufacturer = spec;
            }
            customParameter = "Special.Solenoid.bPosition";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsPosition";
                parameters.TryGetValue(customParameter, out spec);
                solenoidposition = spec;
            }
            customParameter = "Special.Solenoid.bAction";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAction";
                parameters.TryGetValue(customParameter, out spec);
                solenoidaction = spec;
            }
            customParameter = "Special.Solenoid.bVoltage";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsVoltage";
                parameters.TryGetValue(customParameter, out spec);
                solenoidvoltage = spec;
            }
            customParameter = "Special.Solenoid.bValveSize";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsValveSize";
                parameters.TryGetValue(customParameter, out spec);
                solenoidvalvesize = spec;
            }
            customParameter = "Special.Solenoid.bRatedCv";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsRatedCv";
                parameters.TryGetValue(customParameter, out spec);
                solenoidratedcv = spec;
            }
            customParameter = "Special.Solenoid.bMaxShutoff";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsMaxShutoff";
                parameters.TryGetValue(customParameter, out spec);
                solenoidmaxshutoff = spec;
            }
            customParameter = "Special.Solenoid.bAirConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAirConnection";
                parameters.TryGetValue(customParameter, out spec);
                solenoidairconnection = spec;
            }
            customParameter = "Special.Solenoid.bElecConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsElecConnection";
                parameters.TryGetValue(customParameter, out spec);
                solenoidelecConn = spec;
            }
            customParameter = "Special.Solenoid.bModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                solenoidmodel = spec;
            }
            customParameter = "Special.Solenoid.bAgency";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAgency";
                parameters.TryGetValue(customParameter, out spec);
                solenoidagency = spec;
            }
            customParameter = "Special.Solenoid.bApproval";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsApproval";
                parameters.TryGetValue(customParameter, out spec);
                solenoidapproval = spec;
            }
            customParameter = "Special.Solenoid.bApprovalDesc";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsApprovalDesc";
                parameters.TryGetValue(customParameter, out spec);
                solenoidapprovaldesc = spec;
            }
            customParameter = "Special.Solenoid.bApprovalNote";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsApprovalNote";
                parameters.TryGetValue(customParameter, out spec);
                solenoidapprovalnote = spec;
            }
            customParameter = "Special.Solenoid.bEnclosureRating";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsEnclosureRating";
                parameters.TryGetValue(customParameter, out spec);
                solenoidenclosurerating = spec;
            }
            customParameter = "Special.Solenoid.bMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsBodyMatl";
                parameters.TryGetValue(customParameter, out spec);
                solenoidbodymatl = spec;
            }
            customParameter = "Special.Solenoid.bSunShade";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsSunShade";
                parameters.TryGetValue(customParameter, out spec);
                solenoidsunshade = spec;
            }
            customParameter = "Special.Solenoid.bAirset";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAirset";
                parameters.TryGetValue(customParameter, out spec);
                solenoidairset = spec;
            }
            customParameter = "Special.Solenoid.bAirsetGauge";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAirsetGauge";
                parameters.TryGetValue(customParameter, out spec);
                solenoidairsetgauge = spec;
            }
            customParameter = "Special.Solenoid.bAirsetGaugeInternalsMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Solenoid.svsAirsetGaugeInternalsMatl";
                parameters.TryGetValue(customParameter, out spec);
                solenoidairsetgaugeinternalmatl = spec;
            }

        }

        private void SetSwitch() {
            string customParameter = "Special.Switch.bMfg";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsMfg";
                parameters.TryGetValue(customParameter, out spec);
                switchmanufacturer = spec;
            }
            customParameter = "Special.Switch.bModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                switchmodel = spec;
            }
            customParameter = "Special.Switch.bSwitch1Type";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch1Type";
                parameters.TryGetValue(customParameter, out spec);
                switch1type = spec;
            }
            customParameter = "Special.Switch.bSwitch1Indicate";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch1Indicate";
                parameters.TryGetValue(customParameter, out spec);
                switch1indic = spec;
            }
            customParameter = "Special.Switch.bSwitch2Type";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch2Type";
                parameters.TryGetValue(customParameter, out spec);
                switch2type = spec;
            }
            customParameter = "Special.Switch.bSwitch2Indicate";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch2Indicate";
                parameters.TryGetValue(customParameter, out spec);
                switch2indic = spec;
            }
            customParameter = "Special.Switch.bElecConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsElecConnection";
                parameters.TryGetValue(customParameter, out spec);
                switchelecconn = spec;
            }
            customParameter = "Special.Switch.bAgency";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsAgency";
                parameters.TryGetValue(customParameter, out spec);
                switchagency = spec;
            }
            customParameter = "Special.Switch.bApproval";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsApproval";
                parameters.TryGetValue(customParameter, out spec);
                switchapproval = spec;
            }
            customParameter = "Special.Switch.bApprovalDesc";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsApprovalDesc";
                parameters.TryGetValue(customParameter, out spec);
                switchapprovaldesc = spec;
            }
            customParameter = "Special.Switch.bApprovalNote";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsApprovalNote";
                parameters.TryGetValue(customParameter, out spec);
                switchapprovalnote = spec;
            }
            customParameter = "Special.Switch.bEnclosureRating";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsEnclosureRating";
                parameters.TryGetValue(customParameter, out spec);
                switchenclosurerating = spec;
            }
            customParameter = "Special.Switch.bElectrical";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsElectrical";
                parameters.TryGetValue(customParameter, out spec);
                switchelectrical = spec;
            }
            customParameter = "Special.Switch.bSunShade";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSunShade";
                parameters.TryGetValue(customParameter, out spec);
                switchsunshade = spec;
            }
            customParameter = "Special.Switch.bSwitch1SensorModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch1SensorModel";
                parameters.TryGetValue(customParameter, out spec);
                switch1sensormodel = spec;
            }
            customParameter = "Special.Switch.bSwitch2SensorModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsSwitch2SensorModel";
                parameters.TryGetValue(customParameter, out spec);
                switch2sensormodel = spec;
            }
            customParameter = "Special.Switch.bAdditionalType";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsAdditionalType";
                parameters.TryGetValue(customParameter, out spec);
                switchadditionaltype = spec;
            }
            customParameter = "Special.Switch.bAdditionalModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsAdditionalModel";
                parameters.TryGetValue(customParameter, out spec);
                switchadditionalModel = spec;
            }
            customParameter = "Special.Switch.bEnclosureMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Switch.svsEnclosureMatl";
                parameters.TryGetValue(customParameter, out spec);
                switchenclosurematl = spec;
            }


        }

        private void SetBooster() {
            string customParameter = "Special.Booster.bModel";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                boostermodel = spec;
            }
            customParameter = "Special.Booster.bMfg";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsMfg";
                parameters.TryGetValue(customParameter, out spec);
                boostermanufacturer = spec;
            }
            customParameter = "Special.Booster.bAirConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsAirConnection";
                parameters.TryGetValue(customParameter, out spec);
                boosterairconn = spec;
            }
            customParameter = "Special.Booster.bMaxInputPress";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsMaxInputPress";
                parameters.TryGetValue(customParameter, out spec);
                boostermaxinputpress = spec;
            }
            customParameter = "Special.Booster.bMaxOutputPress";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsMaxOutputPress";
                parameters.TryGetValue(customParameter, out spec);
                boostermaxoutputpress = spec;
            }
            customParameter = "Special.Booster.bInletAccyType";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsInletAccyType";
                parameters.TryGetValue(customParameter, out spec);
                boosterinletaccytype = spec;
            }
            customParameter = "Special.Booster.bInletAccyMfg";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsInletAccyMfg";
                parameters.TryGetValue(customParameter, out spec);
                boosterinletaccymfg = spec;
            }
            customParameter = "Special.Booster.bInletAccyModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsInletAccyModel";
                parameters.TryGetValue(customParameter, out spec);
                boosterinletaccymodel = spec;
            }
            customParameter = "Special.Booster.bInletAccyAirConn";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsInletAccyAirConn";
                parameters.TryGetValue(customParameter, out spec);
                boosterinletaccyairconn = spec;
            }
            customParameter = "Special.Booster.bInletAccyAirsetGauge";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsInletAccyAirsetGauge";
                parameters.TryGetValue(customParameter, out spec);
                boosterinletaccyairsetgauge = spec;
            }
            customParameter = "Special.Booster.bTempRange";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsTempRange";
                parameters.TryGetValue(customParameter, out spec);
                boostertemprange = spec;
            }
            customParameter = "Special.Booster.bAirsetGaugeInternalsMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsAirsetGaugeInternalsMatl";
                parameters.TryGetValue(customParameter, out spec);
                boosterairsetgaugeinternalmatl = spec;
            }
            customParameter = "Special.Booster.bConstruction";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Booster.svsConstruction";
                parameters.TryGetValue(customParameter, out spec);
                boosterconstruction = spec;
            }
        }

        private void SetTransducer() {
            string customParameter = "Special.Transducer.bModel";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                transducermodel = spec;
            }
            customParameter = "Special.Transducer.bMfg";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsMfg";
                parameters.TryGetValue(customParameter, out spec);
                transducermanufacturer = spec;
            }
            customParameter = "Special.Transducer.bAction";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAction";
                parameters.TryGetValue(customParameter, out spec);
                transduceraction = spec;
            }
            customParameter = "Special.Transducer.bAirConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAirConnection";
                parameters.TryGetValue(customParameter, out spec);
                transducerairconn = spec;
            }
            customParameter = "Special.Transducer.bElecConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsElecConnection";
                parameters.TryGetValue(customParameter, out spec);
                transducerelecconn = spec;
            }
            customParameter = "Special.Transducer.bMount";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsMount";
                parameters.TryGetValue(customParameter, out spec);
                transducermount = spec;
            }
            customParameter = "Special.Transducer.bInputSignal";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsInputSignal";
                parameters.TryGetValue(customParameter, out spec);
                transducerinputsignal = spec;
            }
            customParameter = "Special.Transducer.bOutputSignal";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsOutputSignal";
                parameters.TryGetValue(customParameter, out spec);
                transduceroutputsignal = spec;
            }
            customParameter = "Special.Transducer.bRange";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsRange";
                parameters.TryGetValue(customParameter, out spec);
                transducerrange = spec;
            }
            customParameter = "Special.Transducer.bAirset";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAirset";
                parameters.TryGetValue(customParameter, out spec);
                transducerairsetmodel = spec;
            }
            customParameter = "Special.Transducer.bAirsetGauge";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAirsetGauge";
                parameters.TryGetValue(customParameter, out spec);
                transducerairsetgauge = spec;
            }
            customParameter = "Special.Transducer.bAgency";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAgency";
                parameters.TryGetValue(customParameter, out spec);
                transduceragency = spec;
            }
            customParameter = "Special.Transducer.bApproval";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsApproval";
                parameters.TryGetValue(customParameter, out spec);
                transducerapproval = spec;
            }
            customParameter = "Special.Transducer.bApprovalDesc";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsApprovalDesc";
                parameters.TryGetValue(customParameter, out spec);
                transducerapprovaldesc = spec;
            }
            customParameter = "Special.Transducer.bApprovalNote";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsApprovalNote";
                parameters.TryGetValue(customParameter, out spec);
                transducerapprovalnote = spec;
            }
            customParameter = "Special.Transducer.bEnclosureRating";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsEnclosureRating";
                parameters.TryGetValue(customParameter, out spec);
                transducerenclosurerating = spec;
            }
            customParameter = "Special.Transducer.bSunShade";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsSunShade";
                parameters.TryGetValue(customParameter, out spec);
                transducersunshade = spec;
            }
            customParameter = "Special.Transducer.bAirsetGaugeInternalsMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Transducer.svsAirsetGaugeInternalsMatl";
                parameters.TryGetValue(customParameter, out spec);
                transducerairsetgaugeinternalsmatl = spec;
            }
        }

        private void SetActuator() {
            string customParameter;
            Parameter spec;
            parameters.TryGetValue("Special.Actuator.bActuatorType", out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsType";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatortype = spec;
            }
            customParameter = "Special.Actuator.bFailPosition";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsFailPosition";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorfailposition = spec;
            }
            customParameter = "Special.Actuator.bAction";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsAction";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorairaction = spec;
            }
            customParameter = "Special.Actuator.bModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatormodel = spec;
            }
            customParameter = "Special.Actuator.bSize";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsSize";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorsize = spec;
            }
            customParameter = "Special.Actuator.bSpringRange";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsSpringRange";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorspringrange = spec;
            }
            customParameter = "Special.Actuator.bMountingPosition";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Sizing.ValveActuator.Actuator.svsMounting";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatormounting = spec;
            }
            customParameter = "Special.bAuxHW";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsAuxHW";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorhandwheel = spec;
            }
            customParameter = "Special.Actuator.bCvAdjustmentOption";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsCvAdjustmentOption";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatorcvadjustment = spec;
            }
            customParameter = "Special.Actuator.bVolumeChamber";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsVolumeChamber";
                parameters.TryGetValue(customParameter, out spec);
                this.volumechamber = spec;
            }
            customParameter = "Special.Actuator.bVolumeTank";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsVolumeTank";
                parameters.TryGetValue(customParameter, out spec);
                this.volumetank = spec;
            }
            customParameter = "Special.Actuator.bVolumeTankMaterial";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsVolumeTankMaterial";
                parameters.TryGetValue(customParameter, out spec);
                this.volumetankmatl = spec;
            }
            customParameter = "Special.Actuator.bCylinderTubeMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsCylinderTubeMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.cylindertubematl = spec;
            }
            customParameter = "Special.Actuator.bDiaphragmMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsDiaphragmMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatordiaphragmmatl = spec;
            }
            customParameter = "Special.Actuator.bYokeMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Actuator.svsYokeMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.actuatoryokematl = spec;
            }
        }

        private void SetPositioner() {
            string customParameter = "Special.Positioner.bType";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsPositionerType";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.type = spec;
            }
            customParameter = "Special.Positioner.bMfg";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsMfg";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.manufacturer = spec;
            }
            customParameter = "Special.Positioner.bModel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsModel";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.model = spec;
            }
            customParameter = "Special.Positioner.bAction";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsAction";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.action = spec;
            }
            customParameter = "Special.Positioner.bCamCharacter";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsCamChar";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.camChar = spec;
            }
            customParameter = "Special.Positioner.bAirConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsAirConn";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.airConn = spec;
            }
            customParameter = "Special.Positioner.bElecConnection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsElecConn";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.elecConn = spec;
            }
            customParameter = "Special.Positioner.bInputSignal";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsInputSignal";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.inputSignal = spec;
            }
            customParameter = "Special.Positioner.bRange";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsRange";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.range = spec;
            }
            customParameter = "Special.Positioner.bSunShade";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsSunShade";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.sunshade = spec;
            }

            SetPositionerAirset();

            customParameter = "Special.Positioner.bAirsetGauge";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsAirsetGauge";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.airsetGauge = spec;
            }
            customParameter = "Special.Positioner.bAgency";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsAgency";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.agency = spec;
            }
            customParameter = "Special.Positioner.bApproval";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsApproval";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.approval = spec;
            }
            customParameter = "Special.Positioner.bEnclosureRating";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsEnclosureRating";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.enclosurerating = spec;
            }
            customParameter = "Special.Positioner.bDiagnosticLevel";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsDiagLevel";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.diagnosticLevel = spec;
            }
            customParameter = "Special.Positioner.bPneumatics";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsPneumatics";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.pneumatics = spec;
            }
            customParameter = "Special.Positioner.bController";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsController";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.controller = spec;
            }
            customParameter = "Special.Positioner.bPositionTransmit";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsPositionTransmit";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.positiontransmit = spec;
            }
            customParameter = "Special.Positioner.bTropicalization";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsTropicalization";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.tropicalization = spec;
            }
            customParameter = "Special.Positioner.bRemoteMount";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsRemoteMount";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.remotemount = spec;
            }
            customParameter = "Special.Positioner.bMountingKit";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsMountingKit";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.mountKit = spec;
            }
            customParameter = "Special.Positioner.bOffShoreService";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsOffShoreService";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.offshore = spec;
            }
            customParameter = "Special.Positioner.bOptionBoard";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsOptionBoard";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.optionboard = spec;
            }
            customParameter = "Special.Positioner.bDoubleActing";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsDoubleActing";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.doubleActing = spec;
            }
            customParameter = "Special.Positioner.bLightningProtection";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsLightningProtection";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.lightningprotection = spec;
            }
            customParameter = "Special.Positioner.bEpoxyCoating";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsEpoxyCoating";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.epoxycoating = spec;
            }
            customParameter = "Special.Positioner.bFirmwareDownload";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsFirmwareDownload";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.firmwaredownload = spec;
            }
            customParameter = "Special.Positioner.bTightShutoff";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsTightShutoff";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.tightshutoff = spec;
            }
            customParameter = "Special.Positioner.bCoverMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsCoverMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.coverMaterial = spec;
            }
            customParameter = "Special.Positioner.bInternalMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsInternalMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.internalmatl = spec;
            }
            customParameter = "Special.Positioner.bAirsetGaugeInternalsMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsAirsetGaugeInternalsMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.airsetgaugeinternalmatl = spec;
            }
            customParameter = "Special.Positioner.bDisplayOption";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsDisplayOption";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.displayOption = spec;
            }
            customParameter = "Special.Positioner.bCaseMatl";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsCaseMatl";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.casematl = spec;
            }
            customParameter = "Special.Positioner.bIntegratedMagnet";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsIntegratedMagnet";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.integratedMagnet = spec;
            }
            customParameter = "Special.Positioner.bModelNumber";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Positioner.svsModelNumber";
                parameters.TryGetValue(customParameter, out spec);
                this.positioner.modelNumber = spec;
            }
        }

        private void SetPositionerAirset() {
            string customParameter = "";
            customParameter = "Special.Positioner.bAirset";
            Parameter spec;
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "Parameters.Configuration.Accessories.Positioner.svsAirset";
                parameters.TryGetValue(customParameter, out spec);
                this.positionerAirsetModel = spec;
            }
        }

        private void SetLockup(ref LockupValve valve, int number) {
            Parameter spec;
            string customParameter = "Special.TransferLockup.bValve" + number + "BodyMaterial";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "TransferLockup.svsValve" + number + "BodyMaterial";
                parameters.TryGetValue(customParameter, out spec);
                valve.BodyMaterial = spec;
            }
            customParameter = "Special.TransferLockup.bValve" + number + "Model";
            parameters.TryGetValue(customParameter, out spec);
            if (spec.IsCustomized()) {
                customParameter = "TransferLockup.svsValve" + number + "Model";
                parameters.TryGetValue(customParameter, out spec);
                valve.Model = spec;
            }
        }

        public Parameter primaryinstmounting { get; set; }

        public Parameter primaryinstorientation { get; set; }

        public Parameter primaryinstoutputconn { get; set; }

        public Parameter primaryinstagency { get; set; }

        public Parameter primaryinstapproval { get; set; }
        
        public Parameter primaryinstapprovaldesc { get; set; }

        public Parameter primaryinstapprovalnote { get; set; }

        public Parameter primaryinstapprovalref { get; set; }

        public Parameter primaryinstenclosurerating { get; set; }

        public Parameter primaryinstprimemechairsetgaugeinternals { get; set; }

        public Parameter primaryinstoutputconnmatl { get; set; }
    }
}
