/*
 * Holds a measured value, as a string or of type T, with its unit and a name or label.
 */
namespace QuoteToXml.ValSpeQ
{
	  public class Measurement
	  {
		  public string Value;
		  public string UOM;
		  public string Name;

		  public void SetValue(string value)
		  {
			  Value = value;
		  }

		  /// <summary>
		  /// Tests only the string passed in; the Value field is not read.
		  /// </summary>
		  public bool HasValue (string value)
		  {
			  return !string.IsNullOrEmpty (value);
		  }
	  }

    public class Measurement<T>
    {
        public T Value;
        public string UOM;
        public string Label;
    }
}
