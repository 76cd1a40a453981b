namespace ObsaRix.Data_Source
{
    /// <summary>
    /// The data set frmReports registers with each report as "dS_Reports1"; the report templates
    /// bring their own queries, so it holds no tables of its own.
    /// </summary>
    public partial class DS_Laporan : global::System.Data.DataSet
    {
        public DS_Laporan()
        {
            this.DataSetName = "DS_Laporan";
        }
    }
}
