namespace QuoteToXml
{
    /// <summary>
    /// None means no ERP-specific form is produced.
    /// </summary>
    public enum ERPSystem
    {
        None, SAP
    }
    /// <summary>
    /// Values are not contiguous: None is -1, 0 is unused, and the numbering jumps from 11 to 32,
    /// so code that stores or maps these numbers must keep them fixed.
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// Product type not available or missing
        /// </summary>
        None = -1,

        /// <summary>
        /// Control valves include bodies and actuators
        /// </summary>
        ControlValve = 1,

        /// <summary>
        /// Liquid-level interfacing transmitter.
        /// </summary>
        Level = 2,

        /// <summary>
        /// Linear or rotary pneumatic actuator.
        /// </summary>
        Actuator = 3,

        /// <summary>
        /// Electropneumatic or electronic positioner.
        /// </summary>
        Positioner = 4,

        /// <summary>
        /// Transducer, I/P, P/I
        /// </summary>
        Transducer = 5,

        /// <summary>
        /// Booster, amplify pneumatic signal
        /// </summary>
        Booster = 6,

        /// <summary>
        /// Switch, pneumatic
        /// </summary>
        Switch = 7,

        /// <summary>
        /// Solenoid, electric on/off
        /// </summary>
        Solenoid = 8,

        /// <summary>
        /// AS1, AS2, AS4 Pneumatic airset
        /// </summary>
        Airset = 9,

        /// <summary>
        /// Regulators 
        /// </summary>
        Regulator = 10,

        /// <summary>
        /// Simple and the values after it carry no description here.
        /// </summary>
        Simple = 11,

        MooneyRegulator = 32,
        WirelessAdaptor = 33,
        StationCalculator = 34
    }
}
