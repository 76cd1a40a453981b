namespace Bravivia
{
    /// <summary>
    /// Shared form references of the posting server; each is null until assigned.
    /// </summary>
    class frm
    {
        public static RalbeLix.frmHome Home;
        public static BriviVan.Data_Master.frmLoading2 Loading2;
    }
}
