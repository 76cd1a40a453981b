/*
 * Serves as a base dialog: a 60-pixel strip docked at the top holds a bold caption and a two-pixel
 * rule, both recentred whenever the strip lays out. On load the form takes its background colour
 * from the theme's Color.ini, Escape closes it, and closing it detaches the forms it owns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Principal;
using System.Management;

namespace BriviVan
{
    public class frmStandar : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Panel panel20001;
        public System.Windows.Forms.Panel panel10001;
        public System.Windows.Forms.Label lbInfoDataMaster;
        #region variable

        private System.ComponentModel.IContainer components = null;

        #endregion


        public frmStandar()
        {           
            InitializeComponent();
            FormClosed += LepasFormMilik;
        }

        /// <summary>
        /// Under Mono a message box takes the dialog it is shown over as its Owner and is never
        /// disposed. Finalized together with a dialog nobody disposed, Form.Dispose(false) lays the
        /// dialog out again on the finalizer thread with its fonts already freed, and that GDI+
        /// error ends the program. So a closed form lets its owned forms go; the forms not built
        /// on frmStandar hook this too.
        /// </summary>
        public static void LepasFormMilik(object sender, FormClosedEventArgs e)
        {
            foreach (Form owned in ((Form)sender).OwnedForms)
                owned.Owner = null;
        }

        #region Seting Layout
        public void SetLayoutStandar(Control ctrl)
        {
            IniFile iniFile = new IniFile(Variables.AppThemes + "\\Color.ini");
            // The hash is prepended to the BackgroundForm value before it is parsed as a hex
            // colour.
            this.BackColor = MyFunction.HexStringToColor("#" + iniFile.IniReadValue("Color", "BackgroundForm"));
        }

        #endregion
        private void panel20001_Layout(object sender, LayoutEventArgs e)
        {
            // At the designer width of 421 the rule becomes 381 wide, with its left edge at (421 -
            // 381) / 2 = 20, leaving 20 pixels each side.
            panel10001.Width = panel20001.Width - 40;
            panel10001.Left = (panel20001.Width - panel10001.Width) / 2;
            panel10001.Top = 50;
            // The label is AutoSize, so centring uses the width measured from its current text.
            lbInfoDataMaster.Left = (panel20001.Width - lbInfoDataMaster.Width) / 2;
        }


        private void frmStandar_Load(object sender, EventArgs e)
        {
            SetLayoutStandar(this);
        }

        private void frmStandar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape arrives here even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose frees the components container; the finalizer path skips
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #endregion
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStandar));
            this.panel20001 = new System.Windows.Forms.Panel();
            this.lbInfoDataMaster = new System.Windows.Forms.Label();
            this.panel10001 = new System.Windows.Forms.Panel();
            this.panel20001.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Controls.Add(this.lbInfoDataMaster);
            this.panel20001.Controls.Add(this.panel10001);
            this.panel20001.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20001.Location = new System.Drawing.Point(0, 0);
            this.panel20001.Name = "panel20001";
            this.panel20001.Size = new System.Drawing.Size(421, 60);
            this.panel20001.TabIndex = 4;
            this.panel20001.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel20001_Layout);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.AutoSize = true;
            this.lbInfoDataMaster.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInfoDataMaster.Location = new System.Drawing.Point(24, 14);
            this.lbInfoDataMaster.Name = "lbInfoDataMaster";
            this.lbInfoDataMaster.Size = new System.Drawing.Size(120, 15);
            this.lbInfoDataMaster.TabIndex = 5;
            this.lbInfoDataMaster.Text = "Masukkan Data Akun";
            // 
            // panel10001
            // 
            this.panel10001.Location = new System.Drawing.Point(16, 46);
            this.panel10001.Name = "panel10001";
            this.panel10001.Size = new System.Drawing.Size(200, 2);
            this.panel10001.TabIndex = 4;
            // 
            // frmStandar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 368);
            this.Controls.Add(this.panel20001);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStandar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmStandar";
            this.Load += new System.EventHandler(this.frmStandar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStandar_KeyDown);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
