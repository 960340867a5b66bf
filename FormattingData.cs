/*
 * Left-pads a code string with zeros to four characters; empty strings and strings of four or more
 * characters come back unchanged.
 */
using System;

namespace ExportToRCOI_IKT
{
    public class FormattingData
    {
        public String AudPpe(string Code)
        {
            // For example "7" becomes "0007" and "123" becomes "0123"; a null Code throws on
            // Length.
            if (Code.Length == 1)
            {
                Code = "000" + Code;
            }
            else if (Code.Length == 2)
            {
                Code = "00" + Code;
            }
            else if (Code.Length == 3)
            {
                Code = "0" + Code;
            }
            return Code;
        }
    }
}
