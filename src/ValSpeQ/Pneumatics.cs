/*
 * Gathers pneumatic accessory settings from a parameter dictionary keyed by dotted names. The
 * parameterless constructor leaves no lockup valves and a blank manufacturer; the dictionary
 * constructor adds three lockup valves numbered 1 to 3 and then assigns each found entry, by
 * reference, to a property.
 */
namespace QuoteToXml.ValSpeQ
{
    using System.Collections.Generic;

    public class Pneumatics
    {
        public List<LockupValve> LockupValves = new List<LockupValve>();
        public Parameter Manufacturer = new Parameter();
        public Pneumatics()
        {
        }

        public Pneumatics(IDictionary<string, Parameter> parameters)
        {
            this.LockupValves.Add(new LockupValve(parameters, 1));
            this.LockupValves.Add(new LockupValve(parameters, 2));
            this.LockupValves.Add(new LockupValve(parameters, 3));

            Parameter parameter;
            var key = "TransferLockup.iManufacturer";
            // TryGetValue sets the out variable to null when the key is absent, so the null check
            // leaves the current value in place; the same variable is reused for every key.
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                Manufacturer = parameter;
            }

            key = "Parameters.PartID.iAirset";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                // Airset and the other airset properties have no initializer, so each stays null
                // when its key is missing, unlike Manufacturer, which stays a blank Parameter.
                Airset = parameter;
            }

            key = "Positioner.iAirsetGaugeInternalsMatl";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                AirsetGaugeInternalMatl = parameter;
            }

            key = "TransferLockup.iAirsetQty";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                AirsetQty = parameter;
            }

            key = "TransferLockup.fAirsetSetPress";
            parameters.TryGetValue(key, out parameter);
            if (parameter != null)
            {
                AirsetSetPressure = parameter;
            }
        }

        public Parameter Airset { get; set; }

        public Parameter AirsetGaugeInternalMatl { get; set; }

        public Parameter AirsetQty { get; set; }

        public Parameter AirsetSetPressure { get; set; }
    }
}
