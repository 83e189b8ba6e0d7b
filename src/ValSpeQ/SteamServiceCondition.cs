namespace QuoteToXml.ValSpeQ {
    using System.Xml.Linq;
    using QuoteToXml.Formatters;

    /// <summary>
    /// Builds one service condition from a flat parameter dictionary keyed by dotted paths, and
    /// writes it out as a CASE element with one PROPERTY child per measurement that has a value.
    /// </summary>
    public class SteamServiceCondition : IServiceCondition {
        /// <summary>
        /// Set only by the internal constructor. The parameterless constructor leaves it null and
        /// reads nothing.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, Parameter> parameters;
        public string label;
        public string flowingcondition;
        public int ConditionNumber;
        public Measurement inletflowRate = new Measurement();
        public Measurement inletpress = new Measurement();
        public Measurement outletpress = new Measurement();
        public Measurement pressuredrop = new Measurement();
        public Measurement temperature = new Measurement();
        public Measurement inletEnthalpy = new Measurement();
        public Measurement sprayWaterFlowRate = new Measurement();
        public Measurement sprayWaterPressure = new Measurement();
        public Measurement sprayWaterTemperature = new Measurement();
        public Measurement sprayWaterEnthalpy = new Measurement();
        public Measurement outletFlowRate = new Measurement();
        public Measurement outletEnthalpy = new Measurement();
        public Measurement outletTemperature = new Measurement();
        public Measurement outletSuperheat = new Measurement();
        public Measurement requiredcv = new Measurement();
        public Measurement oversizedcv = new Measurement();
        public Measurement soundlevel = new Measurement();
        public Measurement percentlift = new Measurement();
        public Measurement percentcv = new Measurement();
        public Measurement fl = new Measurement();
        public Measurement criticalfl = new Measurement();
        public Measurement thirdsonicdiameter = new Measurement();
        public Measurement sonicdiameter = new Measurement();
        public Measurement mach = new Measurement();
        public Measurement fullOpenFlowRate = new Measurement();
        public Measurement Xt = new Measurement();
        public Measurement inletSteamFlow = new Measurement();
        public Measurement inletWaterFlow = new Measurement();
        public Measurement outletSteamFlow = new Measurement();
        public Measurement outletSteamVelocity = new Measurement();
        public Measurement operatingHValue = new Measurement();
        public Measurement minCapableInletSteamFlow = new Measurement();
        public Measurement inletSteamFlowH200 = new Measurement();
        public Measurement systemTurndown = new Measurement();
        public Measurement operatingCvPerNozzle = new Measurement();
        public Measurement operatingCvPercentPerNozzle = new Measurement();
        public Measurement nozzleDP = new Measurement();
        public Measurement sprayWaterValveDP = new Measurement();
        public Measurement reqdSprayWaterValveCv = new Measurement();

        public SteamServiceCondition() {
        }

        /// <summary>
        /// Value keys carry the condition number, but unit keys do not. Every condition therefore
        /// shares the same unit for a row. ConditionNumber 2 reads "...Condition2.fRow3" for the
        /// value and "...UOMs.sUOM3" for its unit. A missing key leaves the field at its initial
        /// value, and nothing here throws for a missing key.
        /// </summary>
        internal SteamServiceCondition(int ConditionNumber, System.Collections.Generic.IDictionary<string, Parameter> Parameters) {
            this.ConditionNumber = ConditionNumber;
            this.parameters = Parameters;
            Parameter info;
            // The number is appended with no separator. Condition 3 looks up "...Labels.Caption3",
            // so condition 1 and condition 12 can never share a key.
            var key = "Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption" + this.ConditionNumber;
            if (this.parameters.TryGetValue(key, out info)) this.label = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow2";
            if (this.parameters.TryGetValue(key, out info)) this.inletflowRate.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (this.parameters.TryGetValue(key, out info)) this.inletflowRate.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow3";
            if (this.parameters.TryGetValue(key, out info)) this.inletpress.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3";
            if (this.parameters.TryGetValue(key, out info)) this.inletpress.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow4";
            if (this.parameters.TryGetValue(key, out info)) this.outletpress.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4";
            if (this.parameters.TryGetValue(key, out info)) this.outletpress.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow5";
            if (this.parameters.TryGetValue(key, out info)) this.pressuredrop.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (this.parameters.TryGetValue(key, out info)) this.pressuredrop.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow6";
            // Here an empty string skips SetValue, so the measurement keeps its initial value.
            // Rows read without this guard pass an empty string straight to SetValue.
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.temperature.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6";
            if (this.parameters.TryGetValue(key, out info)) this.temperature.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".sRow21";
            if (this.parameters.TryGetValue(key, out info)) this.flowingcondition = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow22";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.requiredcv.SetValue(info.paramValue);

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow23";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.oversizedcv.SetValue(info.paramValue);

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow24";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.soundlevel.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM24";
            if (this.parameters.TryGetValue(key, out info)) this.soundlevel.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow25";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.percentlift.SetValue(info.paramValue);

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow26";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.percentcv.SetValue(info.paramValue);

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow27";
            if (this.parameters.TryGetValue(key, out info) && !string.IsNullOrEmpty(info.paramValue)) this.fl.SetValue(info.paramValue);

            // Rows are read out of numeric order. Each key writes only its own field, so the read
            // order has no effect on the result. The output order is set by the Add calls in
            // Format.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow7";
            if (this.parameters.TryGetValue(key, out info)) this.inletEnthalpy.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7";
            if (this.parameters.TryGetValue(key, out info)) this.inletEnthalpy.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow8";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterFlowRate.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterFlowRate.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow9";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterPressure.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterPressure.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow10";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterTemperature.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM10";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterTemperature.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow11";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterEnthalpy.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM11";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterEnthalpy.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow12";
            if (this.parameters.TryGetValue(key, out info)) this.outletFlowRate.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM12";
            if (this.parameters.TryGetValue(key, out info)) this.outletFlowRate.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow13";
            if (this.parameters.TryGetValue(key, out info)) this.outletTemperature.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM13";
            if (this.parameters.TryGetValue(key, out info)) this.outletTemperature.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow14";
            if (this.parameters.TryGetValue(key, out info)) this.outletEnthalpy.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM14";
            if (this.parameters.TryGetValue(key, out info)) this.outletEnthalpy.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow15";
            if (this.parameters.TryGetValue(key, out info)) this.outletSuperheat.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM15";
            if (this.parameters.TryGetValue(key, out info)) this.outletSuperheat.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow28";
            if (this.parameters.TryGetValue(key, out info)) this.thirdsonicdiameter.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM28";
            if (this.parameters.TryGetValue(key, out info)) this.thirdsonicdiameter.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow29";
            if (this.parameters.TryGetValue(key, out info)) this.sonicdiameter.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM29";
            if (this.parameters.TryGetValue(key, out info)) this.sonicdiameter.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow30";
            if (this.parameters.TryGetValue(key, out info)) this.mach.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM30";
            if (this.parameters.TryGetValue(key, out info)) this.mach.UOM = info.paramValue;

            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow38";
            if (this.parameters.TryGetValue(key, out info)) this.fullOpenFlowRate.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM33";
            if (this.parameters.TryGetValue(key, out info)) this.fullOpenFlowRate.UOM = info.paramValue;

            // No unit key is read for Xt, so its UOM stays as the new Measurement left it.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow40";
            if (this.parameters.TryGetValue(key, out info)) this.Xt.SetValue(info.paramValue);

            // The rows below come from the "Desuperheater." tree, yet their units come from the
            // shared "Parameters." unit keys. The steam flows reuse sUOM2 from the inlet flow
            // rate, the water flow reuses sUOM8 from the spray water flow rate, and both DP rows
            // reuse sUOM5 from the pressure drop. Changing one of those unit keys changes every
            // field that shares it.
            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow1";
            if (this.parameters.TryGetValue(key, out info)) this.inletSteamFlow.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (this.parameters.TryGetValue(key, out info)) this.inletSteamFlow.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow2";
            if (this.parameters.TryGetValue(key, out info)) this.inletWaterFlow.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8";
            if (this.parameters.TryGetValue(key, out info)) this.inletWaterFlow.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow3";
            if (this.parameters.TryGetValue(key, out info)) this.outletSteamFlow.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (this.parameters.TryGetValue(key, out info)) this.outletSteamFlow.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow4";
            if (this.parameters.TryGetValue(key, out info)) this.outletSteamVelocity.SetValue(info.paramValue);
            // The velocity unit key has no row number, unlike the other unit keys.
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sVelocityUOM";
            if (this.parameters.TryGetValue(key, out info)) this.outletSteamVelocity.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow5";
            // Rows fRow5, fRow8, fRow9, fRow10 and fRow13 of this tree have no unit key read.
            if (this.parameters.TryGetValue(key, out info)) this.operatingHValue.SetValue(info.paramValue);

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow6";
            if (this.parameters.TryGetValue(key, out info)) this.minCapableInletSteamFlow.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (this.parameters.TryGetValue(key, out info)) this.minCapableInletSteamFlow.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow7";
            if (this.parameters.TryGetValue(key, out info)) this.inletSteamFlowH200.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2";
            if (this.parameters.TryGetValue(key, out info)) this.inletSteamFlowH200.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow8";
            if (this.parameters.TryGetValue(key, out info)) this.systemTurndown.SetValue(info.paramValue);

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow9";
            if (this.parameters.TryGetValue(key, out info)) this.operatingCvPerNozzle.SetValue(info.paramValue);

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow10";
            if (this.parameters.TryGetValue(key, out info)) this.operatingCvPercentPerNozzle.SetValue(info.paramValue);

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow11";
            if (this.parameters.TryGetValue(key, out info)) this.nozzleDP.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (this.parameters.TryGetValue(key, out info)) this.nozzleDP.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow12";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterValveDP.SetValue(info.paramValue);
            key = "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5";
            if (this.parameters.TryGetValue(key, out info)) this.sprayWaterValveDP.UOM = info.paramValue;

            key = "Desuperheater.Sizing.ServiceData.ServiceConditions.Condition" + this.ConditionNumber + ".fRow13";
            if (this.parameters.TryGetValue(key, out info)) this.reqdSprayWaterValveCv.SetValue(info.paramValue);
        }
        /// <summary>
        /// Children appear in the order of these Add calls. The private Format returns null for an
        /// empty measurement, and XElement.Add ignores null, so empty measurements produce no
        /// PROPERTY element at all.
        /// </summary>
        XElement IServiceCondition.Format(AfterMarketFormatter formatter) {
            var parent = new XElement("CASE");
            if (this == null)
                return parent;

            // The attribute is added whenever a caption key was found. A caption that is present
            // but empty still yields DESCRIPTION="".
            if (this.label != null) parent.Add(new XAttribute("DESCRIPTION", this.label));
            parent.Add(this.Format("inlet flow rate", this.inletflowRate));
            parent.Add(this.Format("inlet pressure", this.inletpress));
            parent.Add(this.Format("outlet pressure", this.outletpress));
            parent.Add(this.Format("pressure drop", this.pressuredrop));
            parent.Add(this.Format("temperature", this.temperature));
            parent.Add(this.Format("inlet enthalpy", this.inletEnthalpy));
            parent.Add(this.Format("spray water flow rate", this.sprayWaterFlowRate));
            parent.Add(this.Format("spray water pressure", this.sprayWaterPressure));
            parent.Add(this.Format("spray water temperature", this.sprayWaterTemperature));
            parent.Add(this.Format("spray water enthalpy", this.sprayWaterEnthalpy));
            parent.Add(this.Format("outlet flow rate", this.outletFlowRate));
            parent.Add(this.Format("outlet temperature", this.outletTemperature));
            parent.Add(this.Format("outlet enthalpy", this.outletEnthalpy));
            parent.Add(this.Format("outlet superheat", this.outletSuperheat));
            // Flowing condition is a plain string rather than a Measurement. It never carries a
            // UOM attribute, and it is written only when non-empty.
            if (!string.IsNullOrEmpty(this.flowingcondition)) {
                var item = new XElement("PROPERTY", new XAttribute("NAME", "flowing condition"));
                item.SetValue(this.flowingcondition);
                parent.Add(item);
            }
            parent.Add(this.Format("required Cv", this.requiredcv));
            parent.Add(this.Format("oversize req Cv", this.oversizedcv));
            parent.Add(this.Format("sound level", this.soundlevel));
            // The XML name "% travel" is fed from percentlift. Consumers match on the NAME text,
            // so renaming the field is harmless but changing the label string is not.
            parent.Add(this.Format("% travel", this.percentlift));
            parent.Add(this.Format("% Cv", this.percentcv));
            parent.Add(this.Format("FL", this.fl));
            parent.Add(this.Format("critical FL", this.criticalfl));
            parent.Add(this.Format("sonic diameter", this.sonicdiameter));
            parent.Add(this.Format("mach #", this.mach));
            parent.Add(this.Format("full open flow rate", this.fullOpenFlowRate));
            parent.Add(this.Format("Xt", this.Xt));

            parent.Add(this.Format("inlet steam flow", this.inletSteamFlow));
            parent.Add(this.Format("inlet water flow", this.inletWaterFlow));
            parent.Add(this.Format("outlet steam flow", this.outletSteamFlow));
            parent.Add(this.Format("outlet steam velocity", this.outletSteamVelocity));
            parent.Add(this.Format("operating H-Value", this.operatingHValue));
            parent.Add(this.Format("min. capable inlet steam flow", this.minCapableInletSteamFlow));
            parent.Add(this.Format("inlet steam flow at h=200", this.inletSteamFlowH200));
            parent.Add(this.Format("system turndown", this.systemTurndown));
            parent.Add(this.Format("operating cv per nozzle", this.operatingCvPerNozzle));
            parent.Add(this.Format("operating % cv per nozzle", this.operatingCvPercentPerNozzle));
            parent.Add(this.Format("nozzle DP", this.nozzleDP));
            parent.Add(this.Format("spray water valve DP", this.sprayWaterValveDP));
            parent.Add(this.Format("req'd spray water valve cv", this.reqdSprayWaterValveCv));

            return parent;
        }

        /// <summary>
        /// Returns null when the value is null or empty, so callers can pass the result to Add
        /// without checking it. A null name omits NAME and a null UOM omits UOM. An empty UOM still
        /// writes UOM="".
        /// </summary>
        private XElement Format(string name, Measurement measurement) {
            if (string.IsNullOrEmpty(measurement.Value))
                return null;
            var item = new XElement("PROPERTY");
            if (name != null) item.Add(new XAttribute("NAME", name));
            if (measurement.UOM != null) item.Add(new XAttribute("UOM", measurement.UOM));
            item.SetValue(measurement.Value);
            return item;
        }
    }
}
