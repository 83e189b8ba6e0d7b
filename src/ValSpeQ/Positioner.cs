namespace QuoteToXml.ValSpeQ {
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Positioner {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter type = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter model = new Parameter();

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter manufacturer = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter action = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter camChar = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airConn = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter elecConn = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter inputSignal = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter range = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter mountKit = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter airsetGauge = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter integratedMagnet = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter gaugeInternals = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter diagnosticLevel = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter doubleActing = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter pneumatics = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter displayOption = new Parameter();

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter offshore = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter signal = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter agency = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter transmitter = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter coverMaterial = new Parameter();
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Parameter sunshade = new Parameter();

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter approval = new Parameter();

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter enclosurerating = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter controller = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter positiontransmit = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter tropicalization = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter remotemount = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter lightningprotection = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter epoxycoating = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter firmwaredownload = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter tightshutoff = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter internalmatl = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter airsetgaugeinternalmatl = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter casematl = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter optionboard = new Parameter();
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Parameter airset = new Parameter();

        public Positioner() {
        }

        public Positioner(System.Collections.Generic.IDictionary<string, Parameter> Parameters) {
            Parameter param;
            string key;

            key = "Parameters.Configuration.Accessories.Positioner.iPositionerType";
            Parameters.TryGetValue(key, out param);
            type = param;
            key = "Parameters.Configuration.Accessories.Positioner.iModel";
            Parameters.TryGetValue(key, out param);
            model = param;
            key = "Positioner.sModelNumber";
            Parameters.TryGetValue(key, out param);
            modelNumber = param;
            key = "Parameters.Configuration.Accessories.Positioner.iManufacturerID";
            Parameters.TryGetValue(key, out param);
            manufacturer = param;
            key = "Parameters.Configuration.Accessories.Positioner.iAction";
            Parameters.TryGetValue(key, out param);
            action = param;
            key = "Parameters.Configuration.Accessories.Positioner.iCharacteristic";
            Parameters.TryGetValue(key, out param);
            camChar = param;
            key = "Parameters.Configuration.Accessories.Positioner.iAirConn";
            Parameters.TryGetValue(key, out param);
            airConn = param;
            key = "Parameters.Configuration.Accessories.Positioner.iElectricalConn";
            Parameters.TryGetValue(key, out param);
            elecConn = param;
            key = "Parameters.Configuration.Accessories.Positioner.iSignal";
            Parameters.TryGetValue(key, out param);
            inputSignal = param;
            key = "Parameters.Configuration.Accessories.Positioner.iRange";
            Parameters.TryGetValue(key, out param);
            range = param;
            key = "Positioner.iMountingKit";
            Parameters.TryGetValue(key, out param);
            mountKit = param;
            key = "Parameters.Configuration.Accessories.Positioner.iAirsetGaugeType";
            Parameters.TryGetValue(key, out param);
            airsetGauge = param;
            key = "Positioner.iPositionTransmit";
            Parameters.TryGetValue(key, out param);
            transmitter = param;
            key = "Positioner.iIntegratedMagnet";
            Parameters.TryGetValue(key, out param);
            integratedMagnet = param;
            key = "Positioner.iOptionBoard";
            Parameters.TryGetValue(key, out param);
            gaugeInternals = param;
            key = "Positioner.iDiagLevel";
            Parameters.TryGetValue(key, out param);
            diagnosticLevel = param;
            key = "Positioner.iDoubleActing";
            Parameters.TryGetValue(key, out param);
            doubleActing = param;
            key = "Positioner.iPneumatics";
            Parameters.TryGetValue(key, out param);
            pneumatics = param;
            key = "Positioner.iDisplayOption";
            Parameters.TryGetValue(key, out param);
            displayOption = param;
            key = "Positioner.iOffShoreService";
            Parameters.TryGetValue(key, out param);
            offshore = param;
            key = "Parameters.Configuration.Accessories.Positioner.iSignal";
            Parameters.TryGetValue(key, out param);
            signal = param;
            key = "Parameters.Configuration.Accessories.Positioner.iAgency";
            Parameters.TryGetValue(key, out param);
            agency = param;
            key = "Positioner.iCoverMatl";
            Parameters.TryGetValue(key, out param);
            coverMaterial = param;
            key = "Positioner.iAirsetGaugeInternalsMatl";
            Parameters.TryGetValue(key, out param);
            airsetgaugeinternalmatl = param;
            key = "Parameters.Configuration.Accessories.Positioner.iApproval";
            Parameters.TryGetValue(key, out param);
            approval = param;
            key = "Positioner.iCaseMatl";
            Parameters.TryGetValue(key, out param);
            casematl = param;
            key = "Positioner.iController";
            Parameters.TryGetValue(key, out param);
            controller = param;
            key = "Positioner.iEnclosureRating";
            Parameters.TryGetValue(key, out param);
            enclosurerating = param;
            key = "Positioner.iEpoxyCoating";
            Parameters.TryGetValue(key, out param);
            epoxycoating = param;
            key = "Positioner.iFirmwareDownload";
            Parameters.TryGetValue(key, out param);
            firmwaredownload = param;
            key = "Positioner.iInternalMatl";
            Parameters.TryGetValue(key, out param);
            internalmatl = param;
            key = "Positioner.iLightningProtection";
            Parameters.TryGetValue(key, out param);
            lightningprotection = param;
            key = "Positioner.iOptionBoard";
            Parameters.TryGetValue(key, out param);
            optionboard = param;
            key = "Positioner.iPositionTransmit";
            Parameters.TryGetValue(key, out param);
            positiontransmit = param;
            key = "Positioner.iRemoteMount";
            Parameters.TryGetValue(key, out param);
            remotemount = param;
            key = "Positioner.iSunShade";
            Parameters.TryGetValue(key, out param);
            sunshade = param;
            key = "Positioner.iTightShutoff";
            Parameters.TryGetValue(key, out param);
            tightshutoff = param;
            key = "Positioner.iTropicalization";
            Parameters.TryGetValue(key, out param);
            tropicalization = param;
            key = "Parameters.Configuration.Accessories.Positioner.iAirSet";
            Parameters.TryGetValue(key, out param);
            airset = param; 
            key = "Positioner.iQty";
            Parameters.TryGetValue(key, out param);
            qty = param;
        }
        internal bool isCustomized() {
            Parameter[] paramSet = new Parameter[] { action, agency, airConn, airset, airsetGauge,
                                                        airsetgaugeinternalmatl, approval, camChar, casematl, controller,
                                                        coverMaterial, diagnosticLevel, displayOption, doubleActing, elecConn,
                                                        enclosurerating, epoxycoating, firmwaredownload, gaugeInternals, inputSignal,
                                                        integratedMagnet, internalmatl, lightningprotection, manufacturer, model,
                                                        modelNumber, mountKit, offshore, optionboard, pneumatics,
                                                        positiontransmit, range, remotemount, signal, sunshade,
                                                        tightshutoff, transmitter, tropicalization, type};
            bool customized = false;
            foreach (Parameter param in paramSet) {
                if (param != null) {
                    customized = customized || param.IsCustomized();
                }
            }
            return customized;
        }
        public Parameter modelNumber { get; set; }

        public Parameter qty { get; set; }
    }
}
