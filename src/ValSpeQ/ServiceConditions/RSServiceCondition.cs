/*
 * Holds one numbered regulator-station service condition and renders it as XML. The numbered
 * constructor fills up to twelve Measurement fields from a parameter dictionary. The explicit
 * IServiceCondition.Format turns them into a CASE element with one PROPERTY child per measurement
 * that has a value, in a fixed order. It adds an optional DESCRIPTION attribute from label and a
 * flowing-condition property from flowingcondition.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using QuoteToXml.Formatters;

namespace QuoteToXml.ValSpeQ.ServiceConditions
{
	public class RSServiceCondition : IServiceCondition
	{
		/// <summary>
		/// Leaves every field at its default. Since all fields are public, callers can fill them
		/// directly before formatting.
		/// </summary>
		public RSServiceCondition ()
		{}

		//get the cond data from Parameters

		public RSServiceCondition (int ConditionNumber, IDictionary<string, Parameter> parameters)
		{
			// Values are looked up under keys built from the condition number, so condition 2
			// reads RegulatorStation.Sizing.Cond2.fFlowRate, while units come from fixed sUOM keys
			// shared by every condition. A missing key leaves that value or unit in the
			// Measurement's initial state instead of failing. Specific gravity, molecular weight
			// and specific heat ratio get no unit lookup, and sUOM8 to sUOM10 are not read here.
			this.ConditionNumber = ConditionNumber;

			Parameter p;

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fFlowRate", out p))
			{
				this.flowRate.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM1", out p))
			{
				this.flowRate.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fInletPressure", out p))
			{
				this.inletpress.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2", out p))
			{
				this.inletpress.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fOutletPressure", out p))
			{
				this.outletpress.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3", out p))
			{
				this.outletpress.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fPressureDrop", out p))
			{
				this.pressuredrop.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4", out p))
			{
				this.pressuredrop.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fInletTemp", out p))
			{
				this.temperature.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM5", out p))
			{
				this.temperature.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fInterstagePressure", out p))
			{
				this.interstagePressure.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6", out p))
			{
				this.interstagePressure.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fVaporPressure", out p))
			{
				this.vaporpress.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7", out p))
			{
				this.vaporpress.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fSpecGr", out p))
			{
				this.SG.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fMW", out p))
			{
				this.MW.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fSpecHeatRatio", out p))
			{
				this.k.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fCriticalPressure", out p))
			{
				this.criticalpress.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM11", out p))
			{
				this.criticalpress.UOM = p.paramValue;
			}

			if (parameters.TryGetValue ("RegulatorStation.Sizing.Cond" + this.ConditionNumber + ".fCriticalTemperature", out p))
			{
				this.criticaltemp.SetValue (p.paramValue);
			}

			if (parameters.TryGetValue ("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM12", out p))
			{
				this.criticaltemp.UOM = p.paramValue;
			}
		}



    /// <summary>
    /// Children are added in the listed order. Format returns null for a measurement without a
    /// value, and XElement.Add ignores null, so a case with only a flow rate yields a CASE holding
    /// a single PROPERTY.
    /// </summary>
    XElement IServiceCondition.Format (AfterMarketFormatter formatter)
    {
      var element = new XElement ("CASE");

      if (label != null)
      {
        element.Add (
          new XAttribute ("DESCRIPTION", (label))
        );
      }

      element.Add (Format ("flow rate", flowRate));
      element.Add (Format ("inlet pressure", inletpress));
      element.Add (Format ("outlet pressure", outletpress));
      element.Add (Format ("pressure drop", pressuredrop));
      element.Add (Format ("temperature", temperature));
      element.Add (Format ("insterstage pressure", interstagePressure));
      element.Add (Format ("vapor pressure", vaporpress));
      element.Add (Format ("specific gravity", SG));
      element.Add (Format ("molecular weight", MW));
      element.Add (Format ("specific heat", k));
      element.Add (Format ("critical pressure", criticalpress));
      element.Add (Format ("critical temperature", criticaltemp));

      // Added last, and only when non-empty; it carries no unit attribute.
      if (!string.IsNullOrEmpty (flowingcondition))
      {
        var fc = new XElement ("PROPERTY"
               , new XAttribute ("NAME", "flowing condition")
        );

        fc.SetValue (flowingcondition);

        element.Add (fc);
      }

      return element;
    }

    /// <summary>
    /// Builds one PROPERTY with a NAME attribute, an optional UOM attribute and the value as text.
    /// A null UOM omits the attribute, but an empty one still writes UOM="" because only null is
    /// checked.
    /// </summary>
    private XElement Format(string name, Measurement measurement)
     {
          if (string.IsNullOrEmpty (measurement.Value))
          {
               return null;
          }

          var element = new XElement ("PROPERTY");

          if (name != null)
          {
               element.Add (
                    new XAttribute ("NAME", name)
               );
          }

          if (measurement.UOM != null)
          {
               element.Add (
                    new XAttribute ("UOM", measurement.UOM)
               );
          }

          element.SetValue (measurement.Value);

          return element;
     }

		/// <summary>
		/// Used only to build the parameter keys in the constructor; it does not appear in the XML.
		/// </summary>
		public int ConditionNumber;
		public string label;
		public string flowingcondition;

		/// <summary>
		/// Each measurement starts as a new instance so the constructor can set values and units
		/// without null checks.
		/// </summary>
		public Measurement flowRate = new Measurement();
		public Measurement inletpress = new Measurement();
		public Measurement outletpress = new Measurement();
		public Measurement pressuredrop = new Measurement();
		public Measurement temperature = new Measurement();
		public Measurement interstagePressure = new Measurement();
		public Measurement vaporpress = new Measurement();
		public Measurement SG = new Measurement();
		public Measurement MW = new Measurement();
		public Measurement k = new Measurement();
		public Measurement criticalpress = new Measurement();
		public Measurement criticaltemp = new Measurement();
	}
}
