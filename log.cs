/*
 * Appends one timestamped, tab-separated line to log.log in the given directory, opening and
 * closing the file on each call.
 */
using System;
using System.Text;
using System.IO;

namespace ExportToRCOI_IKT
{
    static class log
    {
        public static void WriteLog(String log, String StartupPath)
        {
            // The true argument appends to earlier entries instead of overwriting them.
            StreamWriter write = new StreamWriter(StartupPath + "\\log.log", true, Encoding.Default);
            write.WriteLine(System.DateTime.Now.ToString() + "\t" + log);
            write.Close();
        }
    }
}
