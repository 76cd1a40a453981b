/*
 * Builds a gbak command line from the chosen backup file, the server name, the target path and the
 * stored MyDB credentials. It runs gbak without a window, waits for it and judges the result by
 * its exit code. The server box starts filled from MyDB.DBServer.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Restores a gbak backup (.gbk) into a new database file, the reverse of File > Backup Data.
    /// </summary>
    public partial class frmRestoreDB : frmStandar
    {
        public frmRestoreDB()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Restore Data";
            txtServerName.Text = MyDB.DBServer;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtFileBackup.Text = openFileDialog1.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // -c creates a new database from the backup and -v gives verbose output. The
                // quotes keep paths with spaces whole, and the target is written as server:path,
                // e.g. "srv" and "D:\db.fdb" give "srv:D:\db.fdb".
                ProcessStartInfo o = new ProcessStartInfo("gbak", "-c -v \"" + txtFileBackup.Text + "\" \"" + txtServerName.Text + ":" + txtDBPath.Text + "\" -user " + MyDB.DBUSER + " -pass " + MyDB.DBPASSWORD);
                o.CreateNoWindow = true;
                // Shell execution must be off for CreateNoWindow to take effect.
                o.UseShellExecute = false;
                using (Process pro = Process.Start(o))
                {
                    // This blocks the UI thread until gbak finishes.
                    pro.WaitForExit();
                    // A nonzero exit code means gbak failed, so the error is shown and the dialog
                    // stays open.
                    if (pro.ExitCode != 0)
                    {
                        MessageBox.Show("Restore Data Gagal.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                MessageBox.Show("Restore Data Selesai.");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Covers start failures, such as gbak not being found on the path, and leaves the
                // dialog open.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
