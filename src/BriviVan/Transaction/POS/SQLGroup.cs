namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// SQL of the POS master-data sync (POSService.ImportAllDataMaster): the query that reads a
    /// whole table, and the number of rows a table holds here.
    /// </summary>
    static class SQLGroup
    {
        public static string selectTable(string tableName)
        {
            return "select * from " + tableName;
        }

        public static int getRowCountTable(string tableName)
        {
            return MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from " + tableName, "jumlah"));
        }
    }
}
