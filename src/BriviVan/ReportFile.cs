using System;
using System.IO;

namespace BriviVan
{
    /// <summary>
    /// Appends a dated line to the log file beside the program.
    /// </summary>
    class ReportFile
    {
        public static void WriteToFile(string message)
        {
            File.AppendAllText(Variables.appPath + "\\ReportFile.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
