/*
 * Loads a script file into the text box, or takes typed text, and passes the whole text to
 * FirebirdAccess.RunProcScript. Only success is reported here.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Runs an SQL script on the open data through the service's runscript endpoint.
    /// </summary>
    public partial class frmSQLScript : Form
    {
        public frmSQLScript()
        {
            InitializeComponent();
        }

        private void btnBuka_Click(object sender, EventArgs e)
        {
            // Replaces whatever was already in the box.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtScript.Text = File.ReadAllText(openFileDialog1.FileName);
        }

        private void btnJalankan_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is ignored without calling the service.
            if (txtScript.Text.Trim() == "")
                return;
            // When this returns false, the form shows nothing.
            if (FirebirdAccess.RunProcScript(txtScript.Text))
                MessageBox.Show("Script SQL Telah Dijalankan.");
        }
    }
}
