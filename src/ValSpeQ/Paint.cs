/*
 * Reports whether any of the three paint parameters is customized, skipping null ones.
 */
namespace QuoteToXml.ValSpeQ
{
    public class Paint
    {
	    internal bool isCustomized ()
	    {
		    bool result = false;

		    if (bodypaintcolor != null)
		    {
			    // Once result is true, || skips the remaining IsCustomized calls.
			    result = result || bodypaintcolor.IsCustomized ();
		    }

		    if (paintprep != null)
		    {
			    result = result || paintprep.IsCustomized ();
		    }

		    if (paintprocedure != null)
		    {
			    result = result || paintprocedure.IsCustomized ();
		    }

		    return result;
	    }

	    public Parameter paintprocedure = new Parameter();
	    public Parameter bodypaintcolor = new Parameter();
	    public Parameter paintprep = new Parameter();
    }
}
