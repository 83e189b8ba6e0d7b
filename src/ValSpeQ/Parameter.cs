/*
 * Extends a name/tag/value parameter with three lists of sub-parameters and two read-only queries
 * over them: a flag telling whether any boolean override is set, and a comma-joined text of the
 * custom values.
 */
namespace QuoteToXml.ValSpeQ
{
    using System.Collections.Generic;
    using System.Linq;

    public class Parameter : SimpleParameter
    {
        public List<SimpleParameter> CustomParameters = new List<SimpleParameter>();
        public List<SimpleParameter> CustomBooleanParameters = new List<SimpleParameter>();
        public List<SimpleParameter> StandardParameters = new List<SimpleParameter>();
        public Parameter()
        {
        }

        /// <summary>
        /// Copies only name, tag and value; the three lists of the new object start empty.
        /// </summary>
        public Parameter(SimpleParameter SimpleParameter)
        {
            this.paramName = SimpleParameter.paramName;
            this.paramtag = SimpleParameter.paramtag;
            this.paramValue = SimpleParameter.paramValue;
        }

        public bool IsCustomized()
        {
            var isOverridden = false;
            foreach (var parameter in CustomBooleanParameters)
            {
                // Any value other than exactly "0" counts as an override, so values "0" and "1"
                // give true; an empty list gives false.
                isOverridden = isOverridden || !(parameter.paramValue.Equals(@"0"));
            }

            return isOverridden;
        }

        public string GetOverriddenText()
        {
            var result = "";
            var splitChar = ",";
            if (CustomParameters.Count() > 0)
            {
                foreach (var overValues in CustomParameters)
                {
                    result = result + overValues.paramValue + splitChar;
                }
            }

            // Drops the trailing comma: values "A" and "B" build "A,B," and return "A,B"; with no
            // custom values the result stays "".
            var lastSplit = result.LastIndexOf(splitChar);
            if (lastSplit > -1)
            {
                result = result.Remove(lastSplit);
            }

            return result;
        }
    }
}
