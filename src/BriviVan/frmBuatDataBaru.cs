/*
 * Creates a new company database and switches the application to it. BuatDatabase creates a
 * Firebird file, runs the schema and seed scripts, and writes the company name and start period.
 * btnOK_Click then saves the server, path and company code to Config.ini, opens the data, and
 * records the company in LastData.ini. The dialog ends with OK once the data has been opened, or
 * Cancel on Batal.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace BriviVan
{
    /// <summary>
    /// Creates a new company database from the shipped schema (db\schema.sql, then db\seed.sql)
    /// and opens it the way frmBukaData does, so the caller can go straight to RunForm.
    /// </summary>
    public partial class frmBuatDataBaru : frmStandar
    {
        /// <summary>
        /// The server box is pre-filled from the SERVER entry in the DATABASE section of
        /// Config.ini.
        /// </summary>
        public frmBuatDataBaru()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Buat Data Baru";
            txtServerName.Text = new IniFile(Variables.appPath + "\\Config.ini").IniReadValue("DATABASE", "SERVER");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                txtDBPath.Text = saveFileDialog1.FileName;
        }

        /// <summary>
        /// The name, company code and path are required; the server may be left empty. If creation
        /// fails, the error is shown and nothing is written to the ini files.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNamaPerusahaan.Text == "" || txtCompanyCode.Text == "" || txtDBPath.Text == "")
            {
                MessageBox.Show("Nama Perusahaan, Kode Perusahaan dan Lokasi Data Harus diisi", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                BuatDatabase(txtServerName.Text, txtDBPath.Text, txtNamaPerusahaan.Text, DateTime.Today);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MyDB.DBServer = txtServerName.Text;
            MyDB.DBPath = txtDBPath.Text;
            MyDB.tenant = txtCompanyCode.Text;
            MyDB.GunakanService = true;
            BraviviaEdition.BraviviaViaService = true;

            IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");
            iniFile.IniWriteValue("DATABASE", "SERVER", MyDB.DBServer);
            iniFile.IniWriteValue("DATABASE", "PATH", MyDB.DBPath);
            iniFile.IniWriteValue("DATABASE", "GunakanService", "1");
            iniFile.IniWriteValue("SERVICE", "company-code", MyDB.tenant);
            MyDB.ServiceUrl = iniFile.IniReadValue("SERVICE", "SERVICEURL");
            MyDB.UrlLogin = iniFile.IniReadValue("SERVICE", "URLLOGIN");

            MyFunction.BukaData();
            if (Variables.AppUserID != "")
            {
                // After the login, so the company's name can be read; the row names its database and code as the demo row does.
                MyFunction.RekamLastData();
                IniFile iniLast = new IniFile(Variables.appPath + "\\LastData.ini");
                // The section name is "LastData" plus the stored count; for example, a count of 4
                // gives "LastData4".
                string section = "LastData" + iniLast.IniReadValue("LastData", "JumlahData");
                iniLast.IniWriteValue(section, "ServerDB", MyDB.DBServer);
                iniLast.IniWriteValue(section, "PathDB", MyDB.DBPath);
                iniLast.IniWriteValue(section, "company-code", MyDB.tenant);
            }
            // Set even when no user logged in. On a modal dialog this closes the form.
            this.DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The new company starts its accounting period in the month of tanggalMulai.
        /// </summary>
        public static void BuatDatabase(string server, string path, string namaPerusahaan, DateTime tanggalMulai)
        {
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
            csb.DataSource = server;
            csb.Port = MyDB.DBPort;
            csb.Database = path;
            csb.UserID = MyDB.DBUSER;
            csb.Password = MyDB.DBPASSWORD;
            csb.Charset = "UTF8";
            // Both scripts are read before the database is created, so a missing script file stops
            // the process before any file exists.
            string[] scripts = new string[] { File.ReadAllText(Variables.appPath + "\\db\\schema.sql"), File.ReadAllText(Variables.appPath + "\\db\\seed.sql") };
            // Uses a 16384-byte page size and forced writes. Overwrite is false, so an existing
            // file at the path makes creation fail.
            FbConnection.CreateDatabase(csb.ToString(), 16384, true, false);

            using (FbConnection con = new FbConnection(csb.ToString()))
            {
                con.Open();
                foreach (string sql in scripts)
                {
                    FbScript script = new FbScript(sql);
                    script.Parse();
                    FbBatchExecution fbe = new FbBatchExecution(con);
                    fbe.AppendSqlStatements(script);
                    // Each script runs with auto-commit, schema first and then seed, because the
                    // seed depends on the tables the schema creates.
                    fbe.Execute(true);
                }

                // The statement has no WHERE clause, so every company row gets the values. A start
                // date in March sets both month fields to 3, and both year fields take the year.
                using (FbCommand cmd = new FbCommand("update company set COMPANYNAME = @nama, PERIODMONTH = @bulan, PERIODYEAR = @tahun, CREATEDATAMONTH = @bulan, CREATEDATAYEAR = @tahun", con))
                {
                    cmd.Parameters.AddWithValue("@nama", namaPerusahaan);
                    cmd.Parameters.AddWithValue("@bulan", tanggalMulai.Month);
                    cmd.Parameters.AddWithValue("@tahun", tanggalMulai.Year);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
