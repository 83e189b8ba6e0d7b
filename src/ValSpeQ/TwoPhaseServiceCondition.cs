/*
 * Reads one service condition's values and units from a flat parameter dictionary and renders them
 * as a CASE XML element. The internal constructor looks up each row under a key that carries the
 * condition number, and its unit under a shared UOMs key, storing both in Measurement fields. The
 * IServiceCondition.Format implementation later walks those fields in a fixed order and emits a
 * PROPERTY child for each one with a non-empty value. The fields are public, so a caller can also
 * build an instance with the parameterless constructor and assign them directly.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using QuoteToXml.Formatters;

namespace QuoteToXml.ValSpeQ
{
    public class TwoPhaseServiceCondition : IServiceCondition
    {
        /// <summary>
        /// Dictionary handed to the internal constructor; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        IDictionary<string, Parameter> parameters;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IServiceCondition
        /// reference; the output order below is fixed here, not by the order in which the
        /// constructor read keys.
        /// </summary>
        XElement IServiceCondition.Format(AfterMarketFormatter formatter)
        {
            XElement result = new XElement("CASE");
            if (this != null)
            {
                // The DESCRIPTION attribute is written only when a caption was found.
                if (label != null)
                    result.Add(new XAttribute("DESCRIPTION", label));
                // The helper returns null for an empty measurement, and XElement.Add ignores null,
                // so a missing value simply leaves no PROPERTY child.
                result.Add(Format("flow rate (total)", totalflowrate2phase));
                result.Add(Format("flow rate", flowRate));
                result.Add(Format("inlet pressure", inletpress));
                result.Add(Format("outlet pressure", outletpress));
                result.Add(Format("pressure drop", pressuredrop));
                result.Add(Format("temperature", temperature));
                result.Add(Format("vapor pressure", vaporpress));
                result.Add(Format("critical pressure", criticalpress));
                result.Add(Format("gas density", gasdensity));
                result.Add(Format("liquid Gf", liquidgf));
                result.Add(Format("k", k));
                // Flowing condition is plain text with no unit, so it is built inline instead of
                // through the Measurement helper; null or empty text is skipped.
                if (!string.IsNullOrEmpty(flowingcondition))
                {
                    XElement flowingcond = new XElement("PROPERTY", new XAttribute("NAME", "flowing condition"));
                    flowingcond.SetValue(flowingcondition);
                    result.Add(flowingcond);
                }
                result.Add(Format("required Cv", requiredcv));
                // The constructor reads no unit key for required Cv, oversize Cv, % travel, % Cv
                // or FL, so any UOM these carry comes from the Measurement itself.
                result.Add(Format("oversize req Cv", oversizedcv));
                result.Add(Format("% travel", percentlift));
                result.Add(Format("% Cv", percentcv));
                result.Add(Format("FL", fl));
            }
            return result;
        }

        /// <summary>
        /// Builds one PROPERTY element. For example, name "inlet pressure", Value "150" and UOM
        /// "psig" give &lt;PROPERTY NAME="inlet pressure" UOM="psig"&gt;150&lt;/PROPERTY&gt;. The
        /// measurement itself must be non-null, since Value is read without a check.
        /// </summary>
        private XElement Format(string name, Measurement measurement)
        {
            if (string.IsNullOrEmpty(measurement.Value))
                return null;
            XElement result = new XElement("PROPERTY");
            if (name != null)
                result.Add(new XAttribute("NAME", name));
            // Only a null UOM is omitted; an empty string still produces UOM="".
            if (measurement.UOM != null)
                result.Add(new XAttribute("UOM", measurement.UOM));
            result.SetValue(measurement.Value);
            return result;
        }


        /// <summary>
        /// Every measurement starts as an empty Measurement, so Format can read Value on fields the
        /// constructor never filled.
        /// </summary>
        public Measurement totalflowrate2phase = new Measurement();
        public Measurement flowRate = new Measurement();
        public Measurement inletpress = new Measurement();
        public Measurement outletpress = new Measurement();
        public Measurement pressuredrop = new Measurement();
        public Measurement temperature = new Measurement();
        public Measurement vaporpress = new Measurement();
        public Measurement criticalpress = new Measurement();
        public Measurement gasdensity = new Measurement();
        public Measurement liquidgf = new Measurement();
        public Measurement k = new Measurement();

        /// <summary>
        /// Both strings stay null unless the constructor found their keys.
        /// </summary>
        public string label;
        public string flowingcondition;
        public Measurement requiredcv = new Measurement();
        public Measurement oversizedcv = new Measurement();
        public Measurement percentlift = new Measurement();
        public Measurement percentcv = new Measurement();
        public Measurement fl = new Measurement();


        /// <summary>
        /// Number that the constructor appends to each per-condition key.
        /// </summary>
        public int ConditionNumber;

        /// <summary>
        /// Leaves all measurements empty, so Format yields a bare CASE element until fields are
        /// assigned.
        /// </summary>
        public TwoPhaseServiceCondition() { }

        internal TwoPhaseServiceCondition(int ConditionNumber, IDictionary<string, Parameter> Parameters)
        {
            this.ConditionNumber = ConditionNumber;
            // Parameters must be non-null; otherwise the first TryGetValue below throws.
            parameters = Parameters;

            Parameter par;
            // Keys are built by concatenation: for condition 2 this gives
            // Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption2.
            string key = "Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption" + ConditionNumber;
            // When the key is present but its Parameter is null, reading paramValue throws; a
            // missing key is simply skipped.
            if (parameters.TryGetValue(key, out par))
            {
                this.label = par.paramValue;
            }

            // Values are per condition (Condition3.fRow2 for condition 3), but the matching unit
            // key sUOM2 has no condition number, so every condition shares one unit per row.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow2";
            if (parameters.TryGetValue(key, out par))
            {
                this.flowRate.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (parameters.TryGetValue(key, out par))
            {
                // The unit is set even when the value key was missing; Format still skips the
                // measurement because it checks only Value.
                this.flowRate.UOM = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow3";
            if (parameters.TryGetValue(key, out par))
            {
                this.inletpress.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3";
            if (parameters.TryGetValue(key, out par))
            {
                this.inletpress.UOM = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow4";
            if (parameters.TryGetValue(key, out par))
            {
                this.outletpress.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4";
            if (parameters.TryGetValue(key, out par))
            {
                this.outletpress.UOM = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow5";
            if (parameters.TryGetValue(key, out par))
            {
                this.pressuredrop.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (parameters.TryGetValue(key, out par))
            {
                this.pressuredrop.UOM = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".sRow21";
            if (parameters.TryGetValue(key, out par))
            {
                // Stored as raw text; an empty value here is later skipped by Format.
                this.flowingcondition = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow22";
            if (parameters.TryGetValue(key, out par))
            {
                // Rows 22, 23, 25, 26, 27, 1 and 6 call SetValue only with non-empty text, while
                // rows 2 to 5 and 7 to 11 pass whatever the dictionary holds.
                if (!string.IsNullOrEmpty(par.paramValue))
                    requiredcv.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow23";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    oversizedcv.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow25";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    percentlift.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow26";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    percentcv.SetValue(par.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow27";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    fl.SetValue(par.paramValue);
            }


            // Total flow is read after the sizing rows, yet Format still emits it first, since the
            // output order comes from Format alone.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow1";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    totalflowrate2phase.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM1";
            if (parameters.TryGetValue(key, out par))
            {
                // Unlike the value, the unit is assigned even when empty, so an empty sUOM1 yields
                // UOM="" in the output.
                totalflowrate2phase.UOM = par.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow6";
            if (parameters.TryGetValue(key, out par))
            {
                if (!string.IsNullOrEmpty(par.paramValue))
                    temperature.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6";
            if (parameters.TryGetValue(key, out par))
            {
                temperature.UOM = par.paramValue;
            }
            // Rows 7 to 11 follow the same value-then-unit pattern as rows 2 to 5.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow7";
            if (parameters.TryGetValue(key, out par))
            {
                this.vaporpress.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7";
            if (parameters.TryGetValue(key, out par))
            {
                this.vaporpress.UOM = par.paramValue;
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow8";
            if (parameters.TryGetValue(key, out par))
            {
                this.criticalpress.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8";
            if (parameters.TryGetValue(key, out par))
            {
                this.criticalpress.UOM = par.paramValue;
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow9";
            if (parameters.TryGetValue(key, out par))
            {
                this.gasdensity.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9";
            if (parameters.TryGetValue(key, out par))
            {
                this.gasdensity.UOM = par.paramValue;
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow10";
            if (parameters.TryGetValue(key, out par))
            {
                this.liquidgf.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM10";
            if (parameters.TryGetValue(key, out par))
            {
                this.liquidgf.UOM = par.paramValue;
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow11";
            if (parameters.TryGetValue(key, out par))
            {
                this.k.SetValue(par.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM11";
            if (parameters.TryGetValue(key, out par))
            {
                this.k.UOM = par.paramValue;
            }
        }

    }
}
