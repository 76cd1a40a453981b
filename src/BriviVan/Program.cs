using System;
using System.Windows.Forms;

namespace BriviVan
{
    static class Program
    {
        /// <summary>
        /// No argument starts BriviVan's main window, "ObsaRix" the hotel front office and
        /// "RalbeLix" the posting server.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string start = args.Length > 0 ? args[0] : "";
            if (start == "ObsaRix")
                Application.Run(new ObsaRix.frmObsaRixHome());
            else if (start == "RalbeLix")
                Application.Run(Bravivia.frm.Home = new RalbeLix.frmHome());
            else
            {
                PilihEdisi();
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// The edition BriviVan runs as, chosen before its main window is created: its data through
        /// the service, the full feature profile and the retail till.
        /// </summary>
        public static void PilihEdisi()
        {
            MizanEdition.MizanViaService = true;
            MizanEdition.MizanPOS = true;
            MFitur._POSEdition = "RETAIL";
        }
    }
}
