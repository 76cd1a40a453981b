/*
 * Static report state shared program-wide: an Aspose.Words document, width and height defaulting
 * to 100, an ID, a file name and a counter.
 */
namespace BriviVan
{
    public class VariableReport
    {
		public static Aspose.Words.Document ReportDoc;
        public static int ReportHeight = 100;
        public static int ReportWidth = 100;
        public static string IDGenjurReport = "";
        public static string FileNameReport = "";
        public static int ReportCount = 0;

        public VariableReport()
        {
        }
    }
}
