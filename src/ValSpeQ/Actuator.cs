/*
 * Gathers actuator settings from a parameter dictionary keyed by dotted path names. The
 * constructor looks up each fixed key once and stores what it finds in a matching public property.
 * When a key is absent, that property gets the default value instead, so callers must check each
 * property before use. Besides the actuator's own entries, it also reads two Positioner entries,
 * one hidden travel entry and two global unit entries. Every property stays settable, so later
 * code can replace any value after construction.
 */
using System.Collections.Generic;

namespace QuoteToXml.ValSpeQ
{
    public class Actuator
    {
        /// <summary>
        /// Each lookup repeats the same three steps: set the key, try the lookup, then copy the
        /// result into its property. The lookups don't depend on one another, so their order has no
        /// effect. A null dictionary throws on the first lookup.
        /// </summary>
        public Actuator(IDictionary<string, Parameter> Parameters)
        {
            // This out variable is shared by every lookup. TryGetValue assigns it on every call
            // and sets it to its default on a miss, so a value from an earlier key never leaks
            // into a property whose key is missing.
            Parameter param;
            string paramKey = "Parameters.Sizing.ValveActuator.Actuator.iType";
            Parameters.TryGetValue(paramKey, out param);
            this.type = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iFailPosition";
            Parameters.TryGetValue(paramKey, out param);
            this.failposition = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iModel";
            Parameters.TryGetValue(paramKey, out param);
            this.model = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iSize";
            Parameters.TryGetValue(paramKey, out param);
            this.size = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iAction";
            Parameters.TryGetValue(paramKey, out param);
            this.airAction = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iSpringRange";
            Parameters.TryGetValue(paramKey, out param);
            this.springrange = param;
            // Offshore service is read from a Positioner key, not an Actuator one.
            paramKey = "Positioner.iOffShoreService";
            Parameters.TryGetValue(paramKey, out param);
            this.offshore = param;
            // From here on, keys mix the short "Actuator." prefix with the full sizing path. Each
            // must match a dictionary key as the dictionary's own comparer decides.
            paramKey = "Actuator.iAuxHW";
            Parameters.TryGetValue(paramKey, out param);
            this.handwheel = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.iMTGPositionID";
            Parameters.TryGetValue(paramKey, out param);
            this.mountingPosition = param;
            // Mounting material also comes from a Positioner key.
            paramKey = "Positioner.iMountingKit";
            Parameters.TryGetValue(paramKey, out param);
            this.mountingMatl = param;
            paramKey = "Actuator.iLimitStopOpen";
            Parameters.TryGetValue(paramKey, out param);
            this.limitstopsopen = param;
            paramKey = "Actuator.iLimitStopClose";
            Parameters.TryGetValue(paramKey, out param);
            this.limitstopsclosed = param;
            paramKey = "Actuator.iYokeMatl";
            Parameters.TryGetValue(paramKey, out param);
            this.yokematl = param;
            paramKey = "Actuator.iDiaphragmMatl";
            Parameters.TryGetValue(paramKey, out param);
            this.diaphragmmatl = param;
            paramKey = "Actuator.iTravel";
            Parameters.TryGetValue(paramKey, out param);
            this.travel = param;
            // The travel value comes from a separate hidden entry, distinct from the travel option
            // read just above.
            paramKey = "Parameters.HiddenParms.stravel";
            Parameters.TryGetValue(paramKey, out param);
            this.travelvalue = param;
            paramKey = "Actuator.iStemSize";
            Parameters.TryGetValue(paramKey, out param);
            this.stemsize = param;
            paramKey = "Actuator.iSpudSize";
            Parameters.TryGetValue(paramKey, out param);
            this.spudsize = param;
            paramKey = "Actuator.iValveInstallation";
            Parameters.TryGetValue(paramKey, out param);
            this.valveinstallation = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.fSupply";
            Parameters.TryGetValue(paramKey, out param);
            this.supplyAir = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.fShutoffDP";
            Parameters.TryGetValue(paramKey, out param);
            this.shutoffpressure = param;
            // The shutoff pressure unit is read from a global entry, not an actuator one.
            paramKey = "Parameters.GlobalParms.sPressureUOM";
            Parameters.TryGetValue(paramKey, out param);
            this.shutoffpressureunit = param;
            paramKey = "Parameters.Sizing.ValveActuator.Actuator.fAvailSupply";
            Parameters.TryGetValue(paramKey, out param);
            this.availablesupplypressure = param;
            // Available supply pressure takes its unit from the global calibration unit entry, not
            // from the pressure unit used for shutoff pressure.
            paramKey = "Parameters.GlobalParms.sCalibrationUOM";
            Parameters.TryGetValue(paramKey, out param);
            this.availablesupplypressureunit = param;
        }
            
        /// <summary>
        /// Each property holds the Parameter found for its key, or the default when the key is
        /// missing. Property names don't always follow the key, for example airAction comes from
        /// iAction and springrange from iSpringRange.
        /// </summary>
        public Parameter type { get; set; }
        public Parameter failposition { get; set; }
        public Parameter model { get; set; }
        public Parameter size { get; set; }
        public Parameter airAction { get; set; }
        public Parameter springrange { get; set; }
        public Parameter handwheel { get; set; }
        public Parameter mountingPosition { get; set; }
        public Parameter limitstopsopen { get; set; }
        public Parameter limitstopsclosed { get; set; }
        public Parameter yokematl { get; set; }
        public Parameter diaphragmmatl { get; set; }
        public Parameter travel { get; set; }
        public Parameter travelvalue { get; set; }
        public Parameter stemsize { get; set; }
        public Parameter spudsize { get; set; }
        public Parameter valveinstallation { get; set; }
        public Parameter supplyAir { get; set; }
        public Parameter shutoffpressure { get; set; }
        public Parameter shutoffpressureunit { get; set; }
        public Parameter availablesupplypressure { get; set; }
        public Parameter availablesupplypressureunit { get; set; }
        public Parameter offshore { get; set; }
        public Parameter mountingMatl { get; set; }
    }
}
