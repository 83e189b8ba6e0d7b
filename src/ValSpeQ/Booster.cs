/*
 * Copies booster settings out of a flat dictionary of quote parameters keyed by dotted names into
 * named Parameter members, and reports whether any of four core choices was customized. The
 * constructor overwrites every field initializer with its lookup result, which may be null.
 * isCustomized reads only what the constructor stored, so it must run after construction.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuoteToXml.ValSpeQ
{
    public class Booster
    {

        /// <summary>
        /// XmlSerializer writes these fields as elements marked xsi:nil when null, rather than
        /// leaving them out. The properties below carry no such attribute.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Parameter model = new Parameter();

        [XmlElement(IsNullable = true)]
        public Parameter manufacturer = new Parameter();

        [XmlElement(IsNullable = true)]
        public Parameter temprange = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter airconn = new Parameter();
        public Booster(IDictionary<string, Parameter> Parameters)
        {
            Parameter obj;
            // Keys come in two forms: the long Parameters.Configuration.Accessories.Booster prefix
            // and a short Booster prefix. Lookup is exact, so a key in the other form leaves its
            // member null.
            string Key = "Parameters.Configuration.Accessories.Booster.iModel";
            // On a miss, TryGetValue sets obj to null. This lets one variable be reused for every
            // key without an earlier hit leaking into the next member.
            Parameters.TryGetValue(Key, out obj);
            this.model = obj;
            Key = "Parameters.Configuration.Accessories.Booster.iManufacturer";
            Parameters.TryGetValue(Key, out obj);
            this.manufacturer = obj;
            Key = "Booster.iTempRange";
            Parameters.TryGetValue(Key, out obj);
            this.temprange = obj;
            Key = "Parameters.Configuration.Accessories.Booster.iAirConn";
            Parameters.TryGetValue(Key, out obj);
            this.airconn = obj;
            Key = "Booster.iQty";
            Parameters.TryGetValue(Key, out obj);
            this.qty = obj;
            Key = "Parameters.Configuration.Accessories.Booster.fMaxInputPressure";
            Parameters.TryGetValue(Key, out obj);
            this.maxInputPressure = obj;
            Key = "Parameters.Configuration.Accessories.Booster.fMaxOutputPressure";
            Parameters.TryGetValue(Key, out obj);
            this.maxOutputPressure = obj;
            Key = "Parameters.Configuration.Accessories.Booster.iConstruction";
            Parameters.TryGetValue(Key, out obj);
            this.construction = obj;
            Key = "Booster.iInletAccyMfg";
            Parameters.TryGetValue(Key, out obj);
            this.inletAccyMfg = obj;
            Key = "Booster.iInletAccyModel";
            Parameters.TryGetValue(Key, out obj);
            this.inletAccyModel = obj;
            Key = "Booster.iInletAccyAirConn";
            Parameters.TryGetValue(Key, out obj);
            this.inletAccyAirConn = obj;
            Key = "Booster.iInletAccyAirsetGauge";
            Parameters.TryGetValue(Key, out obj);
            this.inletAccyAirGauge = obj;
            Key = "Booster.iAirsetGaugeInternalsMatl";
            Parameters.TryGetValue(Key, out obj);
            this.inletAccyGaugeInternals = obj;
        }
        /// <summary>
        /// Only airconn, manufacturer, model and temprange count. A null member counts as not
        /// customized through ?. and == true, and || stops at the first true. For example, if model
        /// is null and airconn is customized, the result is true; if only qty is customized, it is
        /// false.
        /// </summary>
        internal bool isCustomized()
        {
            return airconn?.IsCustomized() == true || manufacturer?.IsCustomized() == true || model?.IsCustomized() == true || temprange?.IsCustomized() == true;
        }
        public Parameter qty { get; set; }

        public Parameter maxInputPressure { get; set; }

        public Parameter maxOutputPressure { get; set; }

        public Parameter construction { get; set; }

        public Parameter inletAccyMfg { get; set; }

        public Parameter inletAccyModel { get; set; }

        public Parameter inletAccyAirConn { get; set; }

        public Parameter inletAccyAirGauge { get; set; }

        public Parameter inletAccyGaugeInternals { get; set; }

    }
}
