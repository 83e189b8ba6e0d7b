using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuoteToXml
{
    /// <summary>
    /// Joins items with a delimiter; the builder is a field, so each call appends to what earlier
    /// calls produced on the same instance, after a delimiter.
    /// </summary>
    class DelimitedStringBuilder<T>
    {
        string delimiter = ",";

        internal string Delimiter
        {
            get
            {
                return this.delimiter;
            }
            set
            {
                this.delimiter = value;
            }
        }

        StringBuilder builder = new StringBuilder();
        internal string ToDelimitedString(IEnumerable<T> Objects)
        {
            if (Objects != null)
            {
                int start = builder.Length;
                foreach (T val in Objects)
                {
                    // Each item gets a trailing delimiter; for 1,2,3 with "," this yields "1,2,3,"
                    // before the trim below.
                    builder.Append(val.ToString() + this.delimiter);
                }
                int pos;
                // Only a call that appended items has a trailing delimiter to remove.
                if (builder.Length > start)
                {
                    // Removes only the last delimiter, which is the one appended after the final
                    // item.
                    pos = builder.ToString().LastIndexOf(delimiter);
                    if (pos > -1)
                    {
                        builder.Remove(pos, this.Delimiter.Length);
                    }
                    // Items of a later call follow the earlier ones after a delimiter.
                    if (start > 0)
                    {
                        builder.Insert(start, this.delimiter);
                    }
                }
            }

            // A null sequence returns the builder's current contents unchanged.
            return builder.ToString();
        }
    }
}
