/*
 * Gathers the solenoid accessory settings of a configuration from a flat parameter dictionary
 * keyed by dotted path. The constructor fills each member by looking up one fixed key, and a
 * member stays null when its key is absent. isCustomized then reports whether any of the seven
 * field members was changed, relying on Parameter.IsCustomized.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuoteToXml.ValSpeQ
{
    public class Solenoid
    {


        /// <summary>
        /// Field initializers run before the constructor body, which then overwrites every one with
        /// the lookup result, so a missing key leaves null rather than an empty Parameter.
        /// IsNullable asks XmlSerializer to write such a null as an element marked xsi:nil instead
        /// of dropping it.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public Parameter manufacturer = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter position = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter voltage = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter sunshade = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter maxshutoff = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter model = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter bodymatl = new Parameter();

        /// <summary>
        /// These properties carry no XmlElement setting, so XmlSerializer leaves them out when
        /// null, and isCustomized does not look at them.
        /// </summary>
        public Parameter type { get; set; }
        public Parameter orificeSize { get; set; }
        public Parameter ratedCv { get; set; }
        public Parameter agency { get; set; }
        public Parameter enclosureRating { get; set; }
        public Parameter airsetGaugeInternals { get; set; }
        public Parameter approval { get; set; }
        public Parameter elecConn {get;set;}
        public Parameter airConn {get;set;}
        public Parameter approvalRef {get;set;}
        public Parameter approvaldescription {get;set;}
        public Parameter approvalnote { get; set; }

        /// <summary>
        /// TryGetValue sets p to null when a key is absent, so reusing p never carries a value over
        /// from the previous key.
        /// </summary>
        public Solenoid(IDictionary<string, Parameter> Parameters)
        {
            Parameter p;

            // Most keys share the Parameters.Configuration.Accessories.Solenoid prefix, but four
            // use only Solenoid. as prefix. A lookup succeeds only if the dictionary holds that
            // exact key.
            string key = "Parameters.Configuration.Accessories.Solenoid.iManufacturer";
            Parameters.TryGetValue(key, out p);
            manufacturer = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iPosition";
            Parameters.TryGetValue(key, out p);
            position = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iVoltage";
            Parameters.TryGetValue(key, out p);
            voltage = p;

            // Short-prefix key, so sunshade stays null if the dictionary holds this setting only
            // under the long prefix.
            key = "Solenoid.iSunShade";
            Parameters.TryGetValue(key, out p);
            sunshade = p;

            key = "Parameters.Configuration.Accessories.Solenoid.fMaxAllow";
            Parameters.TryGetValue(key, out p);
            maxshutoff = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iModel";
            Parameters.TryGetValue(key, out p);
            model = p;

            key = "Solenoid.iBodyMatl";
            Parameters.TryGetValue(key, out p);
            bodymatl = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iType";
            Parameters.TryGetValue(key, out p);
            type = p;

            // The valve size parameter is what fills orificeSize.
            key = "Parameters.Configuration.Accessories.Solenoid.iValveSize";
            Parameters.TryGetValue(key, out p);
            orificeSize = p;

            key = "Parameters.Configuration.Accessories.Solenoid.fRatedCv";
            Parameters.TryGetValue(key, out p);
            ratedCv = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iAgency";
            Parameters.TryGetValue(key, out p);
            agency = p;

            key = "Solenoid.iEnclosureRating";
            Parameters.TryGetValue(key, out p);
            enclosureRating = p;

            key = "Solenoid.iAirsetGaugeInternalsMatl";
            Parameters.TryGetValue(key, out p);
            airsetGaugeInternals = p;


            key = "Parameters.Configuration.Accessories.Solenoid.iApproval";
            Parameters.TryGetValue(key, out p);
            approval = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iElecConn";
            Parameters.TryGetValue(key, out p);
            elecConn = p;

            key = "Parameters.Configuration.Accessories.Solenoid.iAirConn";
            Parameters.TryGetValue(key, out p);
            airConn = p;

            // sApproval fills approvalRef while iApproval fills approval, so the two stay separate
            // members.
            key = "Parameters.Configuration.Accessories.Solenoid.sApproval";
            Parameters.TryGetValue(key, out p);
            approvalRef = p;

            key = "Parameters.Configuration.Accessories.Solenoid.sApprovalDesc";
            Parameters.TryGetValue(key, out p);
            approvaldescription = p;

            key = "Parameters.Configuration.Accessories.Solenoid.sApprovalNotation";
            Parameters.TryGetValue(key, out p);
            approvalnote = p;
        }

        /// <summary>
        /// Stops at the first customized field; the twelve properties are not checked.
        /// </summary>
        internal bool isCustomized()
        {
            // A parameter whose key was missing is null and counts as not customized.
            return manufacturer?.IsCustomized() == true ||
                bodymatl?.IsCustomized() == true ||
                maxshutoff?.IsCustomized() == true ||
                model?.IsCustomized() == true ||
                position?.IsCustomized() == true ||
                sunshade?.IsCustomized() == true ||
                voltage?.IsCustomized() == true;
        }
    }
}
