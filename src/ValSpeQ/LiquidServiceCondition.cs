namespace QuoteToXml.ValSpeQ {
    public partial class LiquidServiceCondition : IServiceCondition {
        
        private System.Collections.Generic.IDictionary<string, Parameter> parameters;
        /// <summary>
        /// Every measurement starts as an empty instance, so SetValue and UOM assignment never meet
        /// null. Format can then rely on Value alone.
        /// </summary>
        public Measurement flowRate = new Measurement();
        
        public Measurement inletpress = new Measurement();
        
        public Measurement outletpress = new Measurement();
        
        public Measurement pressuredrop = new Measurement();
        
        public Measurement temperature = new Measurement();
        
        public Measurement vaporpress = new Measurement();
        
        public Measurement criticalpress = new Measurement();
        
        public Measurement viscosity = new Measurement();
        
        public Measurement liquidgf = new Measurement();
        
        public string label;
        
        public string flowingcondition;
        
        public Measurement requiredcv = new Measurement();
        
        public Measurement oversizedcv = new Measurement();
        
        public Measurement soundlevel = new Measurement();
        
        public Measurement percentlift = new Measurement();
        
        public Measurement percentcv = new Measurement();
        
        public Measurement fl = new Measurement();

        public Measurement criticalfl = new Measurement();

        /// <summary>
        /// Selects which condition's keys are read, e.g. 2 reads "...Condition2.fRow4" for outlet
        /// pressure.
        /// </summary>
        public int ConditionNumber;

        public Measurement valveVelocity = new Measurement();

        public Measurement flashing = new Measurement();

        public Measurement fullOpenFlowRate = new Measurement();

        /// <summary>
        /// Leaves every measurement empty and label null, so Format emits a CASE element with no
        /// properties.
        /// </summary>
        public LiquidServiceCondition() { }

        /// <summary>
        /// Fills condition N from the keys "...Condition" + N + ".fRowR". Units come from
        /// "...UOMs.sUOMR", which carry no condition number, so every condition on a line shares
        /// the same units. For condition 3, inlet pressure is read from "...Condition3.fRow3" and
        /// its unit from "...UOMs.sUOM3". A missing key leaves that Value or UOM null.
        /// </summary>
        internal LiquidServiceCondition(int ConditionNumber, System.Collections.Generic.IDictionary<string, Parameter> Parameters) {
            this.ConditionNumber = ConditionNumber;
            parameters = Parameters;
            Parameter param;
            string key;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption" + ConditionNumber;
            if (parameters.TryGetValue(key, out param)) {
                this.label = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow2";
            if (parameters.TryGetValue(key, out param)) {
                flowRate.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (parameters.TryGetValue(key, out param)) {
                flowRate.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow3";
            if (parameters.TryGetValue(key, out param)) {
                inletpress.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3";
            if (parameters.TryGetValue(key, out param)) {
                inletpress.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow4";
            if (parameters.TryGetValue(key, out param)) {
                outletpress.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4";
            if (parameters.TryGetValue(key, out param)) {
                outletpress.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow5";
            if (parameters.TryGetValue(key, out param)) {
                pressuredrop.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (parameters.TryGetValue(key, out param)) {
                pressuredrop.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".sRow21";
            if (parameters.TryGetValue(key, out param)) {
                flowingcondition = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow22";
            // From here, some rows skip an empty string instead of storing it. Format drops both
            // null and empty values, so the XML is the same either way.
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                requiredcv.SetValue(param.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow23";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                oversizedcv.SetValue(param.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow24";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                soundlevel.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM24";
            if (parameters.TryGetValue(key, out param)) {
                soundlevel.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow25";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                percentlift.SetValue(param.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow26";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                percentcv.SetValue(param.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow27";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                fl.SetValue(param.paramValue);
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow6";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                temperature.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6";
            if (parameters.TryGetValue(key, out param)) {
                temperature.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow7";
            if (parameters.TryGetValue(key, out param)) {
                vaporpress.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7";
            if (parameters.TryGetValue(key, out param)) {
                vaporpress.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow8";
            if (parameters.TryGetValue(key, out param)) {
                criticalpress.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8";
            if (parameters.TryGetValue(key, out param)) {
                criticalpress.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow9";
            if (parameters.TryGetValue(key, out param)) {
                viscosity.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9";
            if (parameters.TryGetValue(key, out param)) {
                viscosity.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow10";
            if (parameters.TryGetValue(key, out param)) {
                liquidgf.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM10";
            if (parameters.TryGetValue(key, out param)) {
                liquidgf.UOM = param.paramValue;
            }

            // The velocity text may carry the markers "[O]", "[I]" or "[B]". Each one is removed
            // and the rest trimmed, so "12.5 [O]" becomes "12.5".
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow30";
            if (parameters.TryGetValue(key, out param)) {
                string CValue = param.paramValue;
                string[] chars = new string[] { "O", "I", "B" };
                foreach (string c in chars) {
                    var regex = System.Text.RegularExpressions.Regex.Escape("[") + c + System.Text.RegularExpressions.Regex.Escape("]");
                    CValue = System.Text.RegularExpressions.Regex.Replace(CValue, regex + "*", "").Trim();
                }
                // If nothing is left after the markers are removed, valveVelocity keeps its null
                // Value and is left out of the XML.
                if (!string.IsNullOrEmpty(CValue)) {
                    valveVelocity.SetValue(CValue);
                }
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM30";
            if (parameters.TryGetValue(key, out param)) {
                valveVelocity.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow9";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                viscosity.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9";
            if (parameters.TryGetValue(key, out param)) {
                viscosity.UOM = param.paramValue;
            }

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow31";
            if (parameters.TryGetValue(key, out param) && !string.IsNullOrEmpty(param.paramValue)) {
                flashing.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM31";
            if (parameters.TryGetValue(key, out param)) {
                flashing.UOM = param.paramValue;
            }
            
            // Value and unit are paired here by key name, not by matching number: row 38 takes its
            // unit from sUOM33.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + ConditionNumber + ".fRow38";
            if (parameters.TryGetValue(key, out param)) {
                fullOpenFlowRate.SetValue(param.paramValue);
            }
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM33";
            if (parameters.TryGetValue(key, out param)) {
                fullOpenFlowRate.UOM = param.paramValue;
            }
        }

        /// <summary>
        /// Properties are written in this fixed order. XElement.Add ignores null, so a measurement
        /// whose Format returned null adds nothing.
        /// </summary>
        System.Xml.Linq.XElement IServiceCondition.Format(QuoteToXml.Formatters.AfterMarketFormatter formatter) {
            System.Xml.Linq.XElement res = new System.Xml.Linq.XElement("CASE");
            // The check is only for null, so an empty caption still writes DESCRIPTION="".
            if (label != null)
                res.Add(new System.Xml.Linq.XAttribute("DESCRIPTION", label));
            res.Add(Format("flow rate", flowRate));
            res.Add(Format("inlet pressure", inletpress));
            res.Add(Format("outlet pressure", outletpress));
            res.Add(Format("pressure drop", pressuredrop));
            res.Add(Format("temperature", temperature));
            res.Add(Format("vapor pressure", vaporpress));
            res.Add(Format("critical pressure", criticalpress));
            res.Add(Format("viscosity", viscosity));
            res.Add(Format("liquid Gf", liquidgf));
            // Flowing condition is a plain string with no unit, so it gets its own PROPERTY
            // element and is skipped when empty.
            if (!string.IsNullOrEmpty(flowingcondition)) {
                System.Xml.Linq.XElement prop = new System.Xml.Linq.XElement("PROPERTY", new System.Xml.Linq.XAttribute("NAME", "flowing condition"));
                prop.SetValue(flowingcondition);
                res.Add(prop);
            }
            res.Add(Format("required Cv", requiredcv));
            res.Add(Format("oversize req Cv", oversizedcv));
            res.Add(Format("sound level", soundlevel));
            res.Add(Format("% travel", percentlift));
            res.Add(Format("% Cv", percentcv));
            res.Add(Format("FL", fl));
            res.Add(Format("critical FL", criticalfl));
            res.Add(Format("valve velocity", valveVelocity));
            res.Add(Format("% flashing", flashing));
            res.Add(Format("full open flow rate", fullOpenFlowRate));
            return res;
        }
        /// <summary>
        /// Returns null for a null or empty Value so the caller adds nothing. The check for UOM is
        /// only against null, so an empty unit still writes UOM="".
        /// </summary>
        private System.Xml.Linq.XElement Format(string name, Measurement measurement) {
            if (string.IsNullOrEmpty(measurement.Value))
                return null;
            System.Xml.Linq.XElement prop = new System.Xml.Linq.XElement("PROPERTY");
            if (name != null)
                prop.Add(new System.Xml.Linq.XAttribute("NAME", name));
            if (measurement.UOM != null)
                prop.Add(new System.Xml.Linq.XAttribute("UOM", measurement.UOM));
            prop.SetValue(measurement.Value);
            return prop;
        }
    }
}
