/*
 * Rewrites the .frx report templates found under the Faktur_json and Laporan_json folders of the
 * application path. It replaces each template's creator version and connection string with the
 * text in the two boxes. On load, those boxes are filled from the REPORT section of Config.ini,
 * with built-in fallbacks. On Proses, both boxes must be non-empty. CariFolder then walks each
 * tree, logs every file path or error to the result box, and calls ReplaceInFile on each template.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmUpdateLaporanFaktur : frmStandar
    {
        /// <summary>
        /// The ini path is fixed at construction and only read in the Load handler.
        /// </summary>
        private IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");

        public frmUpdateLaporanFaktur()
        {
            InitializeComponent();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rewrites one template in place. The text is split on '"', so each attribute value is the
        /// element after its name. For example, a CreatorVersion value lands right after the
        /// element " ReportInfo.CreatorVersion=".
        /// </summary>
        public void ReplaceInFile(string filePath)
        {
            // Read the file as one string. 
            System.IO.StreamReader myFile = new System.IO.StreamReader(filePath);
            string fileContent = myFile.ReadToEnd();
            // The reader must be closed before the StreamWriter below opens the same path for
            // writing.
            myFile.Close();


            string origVer = "", origConStr = "";
            // idx tracks the position of x in s, since foreach gives no index.
            int idx = 0;
            string[] s = fileContent.Split('"');
            foreach (string x in s)
            {
                // This matches only when exactly one space separates the previous closing quote
                // from the name.
                if (x.Equals(" ReportInfo.CreatorVersion="))
                {
                    origVer = s[idx + 1].ToString();
                }
                if (x.Equals(" ConnectionString="))
                {
                    origConStr = s[idx + 1].ToString();
                    // Only the first ConnectionString is read. The loop stops there, so a
                    // CreatorVersion that comes later is never found.
                    break;
                }

                idx += 1;
            }

            string fileAfterReplace = fileContent.ToString();
            // An empty value means the attribute was not found. The check also matters because
            // String.Replace throws on an empty search string.
            if (origVer != "")
                fileAfterReplace = fileAfterReplace.Replace(origVer, txtVersi.Text);
            if (origConStr != "")
                fileAfterReplace = fileAfterReplace.Replace(origConStr, txtConStr.Text);
            // The file is overwritten with the new content.
            System.IO.StreamWriter file = new StreamWriter(filePath);
            file.Write(fileAfterReplace);
            file.Close();

        }

        

        /// <summary>
        /// Only subfolders of sDir are searched for .frx files, at every depth. Files directly
        /// inside sDir are skipped.
        /// </summary>
        private void CariFolder(string sDir)
        {
            // Each recursion level has its own try. An error stops the remaining files and
            // subfolders at that level only, and the parent level carries on.
            try
            {
                foreach (string d in System.IO.Directory.GetDirectories(sDir))
                {
                    foreach (string f in System.IO.Directory.GetFiles(d, "*.frx"))
                    {
                        // The path is logged before the rewrite, so a failing file's path appears
                        // just above its error message.
                        txtHasil.AppendText(f + System.Environment.NewLine);
                        ReplaceInFile(f);
                    }
                    // Recursing here reaches every deeper level. GetDirectories itself returns
                    // only direct children.
                    CariFolder(d);
                }
            }
            catch (System.Exception excpt)
            {
                txtHasil.AppendText(excpt.Message + System.Environment.NewLine);
            }

        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            string sDir = Variables.appPath + "\\Faktur_json\\";
            string sDir2 = Variables.appPath + "\\Laporan_json\\";
            {

                // Version is checked before the connection string. Nothing is rewritten until both
                // are filled.
                if (MyConvert.ToStr(txtVersi.Text) == "")
                {
                    MessageBox.Show("Versi Fastreport.NET belum ditentukan.");
                    txtVersi.Focus();
                }
                else
                if (MyConvert.ToStr(txtConStr.Text) == "")
                {
                    MessageBox.Show("Connectionstring belum ditentukan.");
                    txtConStr.Focus();
                }
                else
                {
                    txtHasil.Clear();
                    txtHasil.AppendText("Replace Faktur" + System.Environment.NewLine);
                    // If a folder does not exist, GetDirectories throws, and the message is logged
                    // in place of file paths.
                    CariFolder(sDir);
                    txtHasil.AppendText(System.Environment.NewLine + "Replace Laporan" + System.Environment.NewLine);
                    CariFolder(sDir2);

                }
            }
        }

        private void frmUpdateLaporanFaktur_Load(object sender, EventArgs e)
        {
            // Both values are re-read every time the form loads. Edits made in the boxes are not
            // written back here.
            string vers = MyConvert.ToStr(iniFile.IniReadValue("REPORT", "VERSI"));
            string constr = MyConvert.ToStr(iniFile.IniReadValue("REPORT", "CONSTR"));
            // These fallbacks are used only when Config.ini has no REPORT value.
            if (vers == "")
                vers = "2022.1.9.0";
            if (constr == "")
                constr = "rijcmlqDEsChHWgW5OFiwSyA3zls922c1/IDPn34ePD9dOvvXHurpf2RLr3F5GoQy2en/g7MIOKKIMWK41VW5KSouNay1DPJTPXNcJWyATh9xIPr4EzTz4tq6QnvWFBYnYLQMfo";
            txtVersi.Text = vers;
            txtConStr.Text = constr;
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private TextBox txtVersi;
        private TextBox txtConStr;
        private FolderBrowserDialog folderBrowserDialog1;
        private TextBox txtHasil;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.txtVersi = new TextBox();
            this.txtConStr = new TextBox();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.txtHasil = new TextBox();
            Label aCC_NAMELabel = new Label();
            Label label1 = new Label();
            Label label2 = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new Size(374, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new Size(334, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new Point(56, 14);
            this.lbInfoDataMaster.Size = new Size(262, 15);
            this.lbInfoDataMaster.Text = "Masukkan Fastreport Versi dan Connectionstring";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(238, 254, 239);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 279);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(374, 40);
            this.panel4.TabIndex = 42;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.DialogResult = DialogResult.Cancel;
            this.btnBatal.Location = new Point(243, 6);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(60, 26);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new Point(304, 6);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(60, 26);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Proses";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            // 
            // txtVersi
            // 
            this.txtVersi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtVersi.Location = new Point(57, 66);
            this.txtVersi.Name = "txtVersi";
            this.txtVersi.Size = new Size(146, 22);
            this.txtVersi.TabIndex = 52;
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new Point(6, 69);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new Size(37, 13);
            aCC_NAMELabel.TabIndex = 51;
            aCC_NAMELabel.Text = "Versi :";
            // 
            // txtConStr
            // 
            this.txtConStr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtConStr.Location = new Point(57, 91);
            this.txtConStr.Name = "txtConStr";
            this.txtConStr.Size = new Size(307, 22);
            this.txtConStr.TabIndex = 54;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 94);
            label1.Name = "label1";
            label1.Size = new Size(48, 13);
            label1.TabIndex = 53;
            label1.Text = "ConStr :";
            // 
            // txtHasil
            // 
            this.txtHasil.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtHasil.Location = new Point(57, 116);
            this.txtHasil.Multiline = true;
            this.txtHasil.Name = "txtHasil";
            this.txtHasil.ScrollBars = ScrollBars.Vertical;
            this.txtHasil.Size = new Size(307, 160);
            this.txtHasil.TabIndex = 55;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 119);
            label2.Name = "label2";
            label2.Size = new Size(45, 13);
            label2.TabIndex = 56;
            label2.Text = "Result :";
            // 
            // frmUpdateLaporanFaktur
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(374, 319);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtHasil);
            this.Controls.Add(this.txtConStr);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtVersi);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.panel4);
            this.Name = "frmUpdateLaporanFaktur";
            this.Text = "Update Laporan dan Faktur";
            this.Load += new EventHandler(this.frmUpdateLaporanFaktur_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.txtVersi, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtConStr, 0);
            this.Controls.SetChildIndex(this.txtHasil, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
