using System.Data;
using System.IO;

namespace BriviVan.Transaction
{
    /// <summary>
    /// Local connection and credit settings of the sales form (SERVERNAME, DATABASENAME, USERNAME,
    /// PASSWORD in Base64, AKTIFKAN_BATASKREDIT, CEK_KREDIT), read from Configure.xml beside the
    /// program. Without that file there is nothing to apply and null is returned.
    /// </summary>
    class MyConfigure
    {
        public DataSet GetConfigure()
        {
            string fileName = Variables.appPath + "\\Configure.xml";
            if (!File.Exists(fileName)) return null;
            DataSet ds = new DataSet();
            ds.ReadXml(fileName);
            return ds;
        }
    }
}
