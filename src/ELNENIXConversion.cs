/*
 * Groups fixed model names and buyout item names as string fields on two static classes.
 */
namespace QuoteToXml
{
    public static class SAP_MODELS
    {
        public static string MN_PART_BOM = "MN_PART_BOM";
        public static string MN_LEVEL = "MN_LEVEL";
        /// <summary>
        /// These are mutable static fields, not constants: any code can reassign them, and every
        /// later reader sees the new value.
        /// </summary>
        public static string MN_INSTRUM = "MN-INSTRUM";
        public static string MN_ACTUATOR = "MN-ACTUATOR";
    }
    public static class INSTRUMENT_BUYOUTS
    {
        public static string POSITIONER = "POSITIONER-BUYOUT";
        public static string SOLENOID = "SOLENOID-BUYOUT";
        public static string BOOSTER = "VOLUMEBOOSTER-BUYOUT";
        public static string TRANSDUCER = "IPTRANSDUCER-BUYOUT";
        public static string SWITCH = "LIMITSWITCH-BUYOUT";
        public static string LOCKUPVALVE = "AIRLOCK-BUYOUT";
        public static string REDUCER = "REDUCER-BUYOUT";
    }
}
