namespace BriviVan
{
    /// <summary>
    /// The edition switches under the names most of the code uses; they are the same values as
    /// MizanEdition's, so setting one name is seen by the readers of the other.
    /// </summary>
    class BraviviaEdition
    {
        public static bool BraviviaViaService
        {
            get { return MizanEdition.MizanViaService; }
            set { MizanEdition.MizanViaService = value; }
        }

        public static string BraviviaReleaseVersion
        {
            get { return MizanEdition.MizanReleaseVersion; }
            set { MizanEdition.MizanReleaseVersion = value; }
        }
    }
}
