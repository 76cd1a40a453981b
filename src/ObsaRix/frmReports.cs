/*
 * Shows a FastReport preview window whose padding comes from Configure.ini, and supplies the
 * report's database connection string when FastReport asks for a login. A Dot Matrix button
 * exports the report to RTF, reloads it with Aspose.Words and opens that in a maximized print
 * preview. The constructor builds the controls first and then applies the padding. Work starts
 * only on a click, and any failure in the export, load or preview is caught and shown in one error
 * box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data;
using DrawingGraphics = System.Drawing.Graphics;
using ObsaRix.Data_Source;

using System.ComponentModel;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Preview;

using FastReport.Export.RichText;
using Aspose.Words;
using System.Data.Common;
using FastReport.Export.Email;
using FastReport.Design.StandardDesigner;

using FastReport.Design;

namespace ObsaRix
{
    /// <summary>
    /// Report window: previews report1 and, through the Dot Matrix button, re-renders the report
    /// through an RTF file and Aspose.Words for printing.
    /// </summary>
    public class frmReports : Form
    {    
        StreamReader fileToPrint;
        System.Drawing.Font printFont;
        /// <summary>
        /// Its DatabaseLogin event is wired in InitializeComponent, so report connections get their
        /// connection string from environmentSettings1_DatabaseLogin.
        /// </summary>
        public EnvironmentSettings environmentSettings1;
        private BindingSource qryLabaRugiBindingSource;
        public FastReport.Preview.PreviewControl previewControl1;
        private DesignerControl designerControl1;
        /// <summary>
        /// The report definition is loaded from the form's resources in InitializeComponent, and
        /// button1_Click exports this same object.
        /// </summary>
        public Report report1;
        private PrintDocument printDocument1;

        public DS_Laporan dS_Laporan1;
        private Button button1;

        private System.ComponentModel.IContainer components = null;

        public frmReports()
        {
            // Reading Variables.AppThemes here triggers the static setup of Variables on first
            // use, and that setup reads Config.ini beside the executable.
            IniFile DataIni = new IniFile(Variables.AppThemes + "\\Configure.ini");           
            IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");  
            // Builds the controls and loads report1. The preview is docked to fill the client
            // area, so the padding set below insets it from the form's edges.
            InitializeComponent();
            // Shown as a dialog, it owns the error message box of the Dot Matrix button; closed,
            // it lets that go, as frmStandar does.
            FormClosed += BriviVan.frmStandar.LepasFormMilik;

            // The single-value Padding sets all four sides to ContentPadding; top and bottom are
            // then replaced by OtherPadding. For example, ContentPadding 8 and OtherPadding 4 give
            // left 8, top 4, right 8, bottom 4.
            Padding pad = new Padding(MyConvert.ToInt32(DataIni.IniReadValue("FrontData", "ContentPadding")));
            pad.Top = MyConvert.ToInt32(DataIni.IniReadValue("FrontData", "OtherPadding"));
            pad.Right = pad.Right;
            pad.Bottom = MyConvert.ToInt32(DataIni.IniReadValue("FrontData", "OtherPadding"));
            pad.Left = pad.Left;

            this.Padding = pad;
        }

        private void frmReports_Load(object sender, EventArgs e)
        {

        }

        private void report1_LoadBaseReport(object sender, FastReport.CustomLoadEventArgs e)
        {

        }

        private void report1_StartReport(object sender, EventArgs e)
        {

        }

        private void environmentSettings1_DatabaseLogin(object sender, FastReport.DatabaseLoginEventArgs e)
        {
            // FastReport raises this before it opens a report connection. The server and path are
            // joined with a colon in the Firebird server:path form, and the credentials come from
            // MyDB.
            e.ConnectionString = "initial catalog=" + MyDB.DBServer + ":" + MyDB.DBPath + "; user id=" + MyDB.DBUSER + "; password = " + MyDB.DBPASSWORD;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        

        public void PrintStreamX(System.IO.Stream strm)
        {
        }


        /// <summary>
        /// Exports the report to RTF, loads that file into Aspose.Words, and opens a maximized
        /// print preview of the result.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // This is the per-user local application data folder. The RTF file lives in its
            // Bravivia Accounting subfolder and is replaced on each click.
            String templateImgdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            try
            {
                // File.Delete returns quietly when the file is absent, but it throws when the
                // Bravivia Accounting folder does not exist.
                System.IO.File.Delete(templateImgdir + "\\Bravivia Accounting\\Laporan.rtf");
                // Export writes report1 to the RTF path, and Aspose.Words then reads that same
                // file, so these steps must keep this order.
                RTFExport export1 = new RTFExport();
                export1.Export(report1, templateImgdir + "\\Bravivia Accounting\\Laporan.rtf");

                // The loaded document is kept in VariableReport, so it stays reachable after this
                // click returns.
                VariableReport.ReportDoc = new Document(templateImgdir + "\\Bravivia Accounting\\Laporan.rtf");
                // This is one less than the rendered page count, so a 5-page document stores 4.
                VariableReport.ReportCount = VariableReport.ReportDoc.PageCount - 1;

                PrintDialog printDialog1 = new PrintDialog();
                printDialog1.AllowSomePages = true;
                printDialog1.PrinterSettings.MinimumPage = 1;
                // The dialog's page range runs from 1 to ReportCount, for example 1 to 4 for a
                // 5-page document.
                printDialog1.PrinterSettings.MaximumPage = VariableReport.ReportCount;
                printDialog1.PrinterSettings.FromPage = 1;
                printDialog1.PrinterSettings.ToPage = VariableReport.ReportCount;

                // Create the print document.
                Aspose.Words.Rendering.AsposeWordsPrintDocument printDoc = new Aspose.Words.Rendering.AsposeWordsPrintDocument(VariableReport.ReportDoc);
                ActivePrintPreviewDialog dlg = new ActivePrintPreviewDialog();
                // AsposeWordsPrintDocument derives from PrintDocument, so it can be handed to the
                // preview dialog as is.
                dlg.Document = (PrintDocument)printDoc;
                dlg.ShowInTaskbar = false;
                dlg.MinimizeBox = true;
                // A zoom of 1 shows pages at 100 percent.
                dlg.PrintPreviewControl.Zoom = 1;
                dlg.WindowState = FormWindowState.Maximized;
                // The preview is modal and owned by the home form held in frm.ObsaRixHome.
                dlg.ShowDialog(frm.ObsaRixHome);
            }
            catch (Exception ex)
            {
                // Errors from the delete, export, load or preview all land here, captioned with
                // the form's title.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing from code and one exists. base.Dispose
            // then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the property settings of report1, designerControl1 and
        /// dS_Laporan1, and SuspendLayout defers layout until all controls are added. button1 sits
        /// at y 252 with height 23, which reaches the 275-pixel client bottom, and it is anchored
        /// bottom-left. Because it is added before previewControl1, it stays in front of the docked
        /// preview.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            this.report1 = new FastReport.Report();
            this.environmentSettings1 = new FastReport.EnvironmentSettings();
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dS_Laporan1 = new ObsaRix.Data_Source.DS_Laporan();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Laporan1)).BeginInit();
            this.SuspendLayout();
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            this.report1.LoadBaseReport += new FastReport.CustomLoadEventHandler(this.report1_LoadBaseReport);
            this.report1.StartReport += new System.EventHandler(this.report1_StartReport);
            // 
            // environmentSettings1
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new System.Drawing.Font("Arial", 10F);
            designerSettings1.Icon = null;
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.Text = "";
            this.environmentSettings1.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "Melmelio";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            this.environmentSettings1.EmailSettings = emailSettings1;
            previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
            previewSettings1.Text = "";
            this.environmentSettings1.PreviewSettings = previewSettings1;
            this.environmentSettings1.ReportSettings = reportSettings1;
            this.environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            this.environmentSettings1.UseOffice2007Form = false;
            this.environmentSettings1.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.environmentSettings1_DatabaseLogin);
            // 
            // designerControl1
            // 
            this.designerControl1.AskSave = true;
            this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
            this.designerControl1.Location = new System.Drawing.Point(0, 0);
            this.designerControl1.Name = "designerControl1";
            this.designerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.designerControl1.Size = new System.Drawing.Size(150, 150);
            this.designerControl1.TabIndex = 0;
            // 
            // previewControl1
            // 
            this.previewControl1.ActivePageBorderColor = System.Drawing.Color.White;
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl1.Size = new System.Drawing.Size(546, 275);
            this.previewControl1.TabIndex = 1;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dS_Laporan1
            // 
            this.dS_Laporan1.DataSetName = "DS_Laporan";
            this.dS_Laporan1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(0, 252);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Dot Matrix";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 275);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.previewControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmReports";
            this.Text = "Laporan";
            this.Load += new System.EventHandler(this.frmReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Laporan1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
