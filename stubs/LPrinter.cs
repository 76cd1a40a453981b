// Stand-in for the LPrinterTest raw-printer helper (LPrinter, Printing): a device, so it appends what it would send to the printer to LPrinter.txt in the program folder.
using System;
using System.Drawing.Printing;
using System.IO;

namespace LPrinterTest
{
    public class LPrinter
    {
        private bool open;

        public bool Open(string docName)
        {
            open = true;
            return true;
        }

        public void Print(string text)
        {
            if (open) Printing.SendStringToPrinter(Printing.GetDefaultPrinter(), text);
        }

        public void Close()
        {
            open = false;
        }
    }

    public static class Printing
    {
        public static string OutputFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LPrinter.txt");

        public static bool SendStringToPrinter(string printerName, string text)
        {
            File.AppendAllText(OutputFile, text);
            return true;
        }

        public static string GetDefaultPrinter()
        {
            return new PrinterSettings().PrinterName;
        }
    }
}
