/*
 * Removes spaces from a task number and left-pads it with zeros to seven characters.
 */
using System;

namespace ExportToRCOI_IKT
{
    public class NormalizationKim
    {
        public string Normalization(string TaskNum)
        {
            TaskNum = TaskNum.Replace(" ", "");
            // Each branch adds seven minus the length in zeros, so "12 3" becomes "123" and then
            // "0000123"; an empty string, or one of seven or more characters, comes back without
            // padding.
            if (TaskNum.Length == 1) TaskNum = "000000" + TaskNum;
            else
                if (TaskNum.Length == 2) TaskNum = "00000" + TaskNum;
                else
                    if (TaskNum.Length == 3) TaskNum = "0000" + TaskNum;
                    else
                        if (TaskNum.Length == 4) TaskNum = "000" + TaskNum;
                        else
                            if (TaskNum.Length == 5) TaskNum = "00" + TaskNum;
                            else
                                if (TaskNum.Length == 6) TaskNum = "0" + TaskNum;
            return TaskNum;
        }
    }
}
