/*
 * Models a pipe reducer as five Parameter fields, each written as a nullable XML element.
 * InletReducer and OutletReducer fill the same fields from a parameter dictionary and differ only
 * in the keys they look up. isCustomized reports whether any field that is present says it was
 * customized. A key absent from the dictionary leaves its field null rather than an empty
 * Parameter, and the nullable elements let such a field still be serialized.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuoteToXml.ValSpeQ
{
    public class Reducer
    {
        /// <summary>
        /// IsNullable makes XmlSerializer write a null field as an empty element marked xsi:nil
        /// instead of dropping it.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public Parameter reducertype = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter reducerlargeend = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter reducersmallend = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter reducerschedule = new Parameter();
        [XmlElement(IsNullable = true)]
        public Parameter reducermatl = new Parameter();

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one keeps the empty
        /// Parameters from the field initializers.
        /// </summary>
        public Reducer() { }
        
        internal bool isCustomized()
        {
            // Starts false and ORs in each non-null field; once it is true, short-circuiting skips
            // the later IsCustomized calls.
            bool result = false;
            if (reducerlargeend != null)
                result = result || reducerlargeend.IsCustomized();
            if (reducermatl != null)
                result = result || reducermatl.IsCustomized();
            if (reducerschedule != null)
                result = result || reducerschedule.IsCustomized();
            if (reducertype != null)
                result = result || reducertype.IsCustomized();
            if (reducersmallend != null)
                result = result || reducersmallend.IsCustomized();
            if (reducertype != null)
                result = result || reducertype.IsCustomized();
            return result;
        }

    }

    public class OutletReducer : Reducer
    {
        public OutletReducer(IDictionary<string, Parameter> parameters)
        {
            Parameter par;
            string key = "Reducers.iOutletType";
            // TryGetValue sets par to null when the key is missing, so the empty Parameter from
            // the field initializer is replaced by null.
            parameters.TryGetValue(key, out par);
            reducertype = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.fPipingOutLrSize";
            parameters.TryGetValue(key, out par);
            reducerlargeend = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.fPipingOutSmSize";
            parameters.TryGetValue(key, out par);
            reducersmallend = par;
            key = "Reducers.iOutletPipeSchedule";
            parameters.TryGetValue(key, out par);
            reducerschedule = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.iOutletMaterial";
            parameters.TryGetValue(key, out par);
            reducermatl = par;
        }
    }

    public class InletReducer : Reducer
    {
        public InletReducer(IDictionary<string, Parameter> parameters)
        {
            Parameter par;
            // Same pattern as OutletReducer; only the keys change from Outlet and Out to Inlet and
            // In.
            string key = "Reducers.iInletType";
            parameters.TryGetValue(key, out par);
            reducertype = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.fPipingInLrSize";
            parameters.TryGetValue(key, out par);
            reducerlargeend = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.fPipingInSmSize";
            parameters.TryGetValue(key, out par);
            reducersmallend = par;
            key = "Reducers.iInletPipeSchedule";
            parameters.TryGetValue(key, out par);
            reducerschedule = par;
            key = "Parameters.Configuration.Accessories.Reducers.Welded.iInletMaterial";
            parameters.TryGetValue(key, out par);
            reducermatl = par;
        }
    }
}
