/*
 * Holds one gas-service sizing case, filled from a flat parameter dictionary keyed by dotted
 * paths, and writes it as a CASE element of PROPERTY children for AfterMarketFormatter. The
 * internal constructor copies values from per-condition keys and units from shared unit keys into
 * Measurement fields. Fields whose keys are absent keep their initial Measurement. The explicit
 * IServiceCondition.Format then emits one PROPERTY for each measurement that has a value, so the
 * XML lists only what was filled in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using QuoteToXml.Formatters;

namespace QuoteToXml.ValSpeQ
{
    public class GasServiceCondition : IServiceCondition
    {
        /// <summary>
        /// Becomes the CASE DESCRIPTION attribute when it is not null.
        /// </summary>
        public string label;
        public Measurement flowRate = new Measurement();
        public Measurement inletpress = new Measurement();
        public Measurement outletpress = new Measurement();
        public Measurement pressuredrop = new Measurement();
        public Measurement temperature = new Measurement();
        public Measurement z = new Measurement();
        public Measurement mw = new Measurement();
        public Measurement k = new Measurement();
        public string flowingcondition;
        public Measurement thirdsonicdiameter = new Measurement();
        public Measurement sonicdiameter = new Measurement();
        public Measurement mach = new Measurement();
        public Measurement requiredcv = new Measurement();
        public Measurement oversizedcv = new Measurement();
        public Measurement soundlevel = new Measurement();
        public Measurement percentlift = new Measurement();
        public Measurement percentcv = new Measurement();
        public Measurement fl = new Measurement();
        public Measurement criticalfl = new Measurement();
        public Measurement valveVelocity = new Measurement();
        public Measurement flashing = new Measurement();
        public Measurement fullOpenFlowRate = new Measurement();
        public Measurement Xt = new Measurement();
        /// <summary>
        /// The dictionary passed to the internal constructor; the parameterless constructor leaves
        /// it null.
        /// </summary>
        private IDictionary<string, Parameter> parameters;
        /// <summary>
        /// Selects which Condition block of keys the constructor reads, because the number is
        /// appended to the key prefix.
        /// </summary>
        public int ConditionNumber;

        /// <summary>
        /// Leaves every field at its initializer and parameters null; nothing is read from a
        /// dictionary.
        /// </summary>
        public GasServiceCondition()
        {


        }

        /// <summary>
        /// Value keys follow ...Condition{N}.fRow{R} and unit keys follow ...UOMs.sUOM{R}. For
        /// ConditionNumber 2, the inlet pressure value comes from ...Condition2.fRow3 and its unit
        /// from ...UOMs.sUOM3. Unit keys hold no condition number, so every condition built from
        /// the same dictionary shares the same units. A missing key leaves the field untouched. The
        /// label key is Caption followed directly by the number, as in Caption2.
        /// </summary>
        internal GasServiceCondition(int ConditionNumber, IDictionary<string, Parameter> Parameters)
        {

            this.ConditionNumber = ConditionNumber;
            this.parameters = Parameters;
            Parameter parm;

            // The if statements do not handle instances where the parameter exists but blank, 
            // i.e. parameters with blank values throw an exception. Additional if statement added.
            string paramKey;
            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption" + ConditionNumber;
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.label = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow2";
            // Flow rate, the two pressures and pressure drop pass the stored text to SetValue even
            // when it is blank.
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.flowRate.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.flowRate.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow3";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.inletpress.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.inletpress.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow4";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.outletpress.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.outletpress.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow5";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.pressuredrop.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.pressuredrop.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".sRow21";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                // Kept as plain text rather than a Measurement, so it has no unit and Format
                // writes it as its own PROPERTY.
                this.flowingcondition = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow22";
            // From required Cv through temperature, each value is read only when it is non-empty,
            // so a blank entry leaves the Measurement as initialized.
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.requiredcv.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow23";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.oversizedcv.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow24";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.soundlevel.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM24";
            // The unit is set whether or not a value was read. Format still skips any Measurement
            // with an empty Value, so a unit alone never reaches the XML.
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.soundlevel.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow25";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.percentlift.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow26";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.percentcv.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow27";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.fl.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow6";
            if (parameters.TryGetValue(paramKey, out parm) && (!String.IsNullOrEmpty(parm.paramValue)))
            {
                this.temperature.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.temperature.UOM = parm.paramValue;
            }

            // Z, MW, k and the diameter and Mach rows have no blank check, so any stored text,
            // empty included, goes to SetValue.
            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow8";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.z.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.z.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow9";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.mw.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.mw.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow10";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.k.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM10";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.k.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow28";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.thirdsonicdiameter.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM28";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.thirdsonicdiameter.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow29";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.sonicdiameter.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM29";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.sonicdiameter.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow30";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.mach.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM29";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.mach.UOM = parm.paramValue;
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow38";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.fullOpenFlowRate.SetValue(parm.paramValue);
            }

            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM33";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.fullOpenFlowRate.UOM = parm.paramValue;
            }

            // Xt has no unit key, so its UOM stays as initialized.
            paramKey = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow40";
            if (parameters.TryGetValue(paramKey, out parm))
            {
                this.Xt.SetValue(parm.paramValue);
            }
        }

        /// <summary>
        /// Builds the CASE element with its properties in the fixed order below, whatever order the
        /// dictionary keys had.
        /// </summary>
        XElement IServiceCondition.Format(AfterMarketFormatter formatter)
        {
            XElement xCondition = new XElement("CASE");

            if (this != null)
            {
                if (this.label != null)
                {
                    xCondition.Add(new XAttribute("DESCRIPTION", this.label));
                }

                // Format returns null for a measurement without a value, and XContainer.Add
                // ignores null content, so such properties are left out.
                xCondition.Add(Format("flow rate", this.flowRate));
                xCondition.Add(Format("inlet pressure", this.inletpress));
                xCondition.Add(Format("outlet pressure", this.outletpress));
                xCondition.Add(Format("pressure drop", this.pressuredrop));
                xCondition.Add(Format("temperature", this.temperature));
                xCondition.Add(Format("Z", this.z));
                xCondition.Add(Format("MW", this.mw));
                xCondition.Add(Format("k", this.k));

                // Added only when non-empty, the same rule the Measurement helper applies.
                if (!string.IsNullOrEmpty(this.flowingcondition))
                {
                    XElement xFlow = new XElement("PROPERTY", new XAttribute("NAME", "flowing condition"));
                    xFlow.SetValue(this.flowingcondition);
                    xCondition.Add(xFlow);
                }

                xCondition.Add(Format("required Cv", this.requiredcv));
                xCondition.Add(Format("oversize req Cv", this.oversizedcv));
                xCondition.Add(Format("sound level", this.soundlevel));
                xCondition.Add(Format("% travel", this.percentlift));
                xCondition.Add(Format("% Cv", this.percentcv));
                xCondition.Add(Format("FL", this.fl));
                // critical FL, valve velocity and % flashing are never set by the constructor, so
                // they appear only if a caller fills those public fields directly.
                xCondition.Add(Format("critical FL", this.criticalfl));
                xCondition.Add(Format("valve velocity", this.valveVelocity));
                xCondition.Add(Format("% flashing", this.flashing));
                xCondition.Add(Format("sonic diameter", this.sonicdiameter));
                xCondition.Add(Format("mach #", this.mach));
                xCondition.Add(Format("full open flow rate", this.fullOpenFlowRate));
                xCondition.Add(Format("Xt", this.Xt));
            }

            return xCondition;
        }

        /// <summary>
        /// Returns a PROPERTY element carrying NAME and UOM attributes when they are present and
        /// the value as its text, or null when Value is null or empty. Example: name inlet
        /// pressure, Value 150 and UOM psig give a PROPERTY with NAME inlet pressure, UOM psig and
        /// text 150.
        /// </summary>
        private XElement Format(string name, Measurement measurement)
        {
            // only add the measurement if there is a value
            if (!String.IsNullOrEmpty(measurement.Value))
            {
                XElement xWrapper = new XElement("PROPERTY");

                if (name != null)
                {
                    xWrapper.Add(new XAttribute("NAME", name));
                }
                // A measurement that has a value but no unit, such as Xt when no unit was
                // assigned, gets no UOM attribute.
                if (measurement.UOM != null)
                {
                    xWrapper.Add(new XAttribute("UOM", measurement.UOM));
                }

                xWrapper.SetValue(measurement.Value);
                return xWrapper;
            }
            else
            {
                return null;
            }
        }
    }
}
