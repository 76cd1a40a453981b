// Stand-in for the FastReport .NET report engine, designer and preview (FastReport.Report, EnvironmentSettings, RegisteredObjects, exports, PreviewControl, DesignerControl, data connections): a plain renderer that lists the template, parameters and data it was given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FastReport.Design;
using FastReport.Export.Email;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    public delegate void CustomLoadEventHandler(object sender, CustomLoadEventArgs e);
    public class CustomLoadEventArgs : EventArgs { }

    public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);
    public class DatabaseLoginEventArgs : EventArgs
    {
        public string ConnectionString { get; set; }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }

    public class PreviewSettings
    {
        public Icon Icon { get; set; }
        public string Text { get; set; }
    }

    public class EnvironmentSettings : Component
    {
        public ReportSettings ReportSettings { get; set; } = new ReportSettings();
        public DesignerSettings DesignerSettings { get; set; } = new DesignerSettings();
        public EmailSettings EmailSettings { get; set; } = new EmailSettings();
        public PreviewSettings PreviewSettings { get; set; } = new PreviewSettings();
        public UIStyle UIStyle { get; set; }
        public bool UseOffice2007Form { get; set; }
        /// <summary>
        /// Nothing in this stub raises DatabaseLogin, so a handler never runs; FastReport raises it
        /// before opening a data connection, and the handler can change the connection string.
        /// </summary>
        public event DatabaseLoginEventHandler DatabaseLogin;
    }

    /// <summary>
    /// Keeps the template it loads, the data sources and parameter values it is given, and
    /// renders them as a plain text listing (the stand-in's "prepared report").
    /// </summary>
    public class Report : Component, ISupportInitialize
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, DataSet> data = new Dictionary<string, DataSet>();

        public string FileName { get; private set; }
        public string ReportResourceString { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public PreviewControl Preview { get; set; }
        public string PreparedText { get; private set; }

        /// <summary>
        /// LoadBaseReport is never raised here, while FastReport raises it when loading a report
        /// based on another report; StartReport fires only from Prepare.
        /// </summary>
        public event CustomLoadEventHandler LoadBaseReport;
        public event EventHandler StartReport;

        public void BeginInit() { }
        public void EndInit() { }

        public void Load(string fileName)
        {
            // The file is kept as raw text, and no report objects are read from it, unlike
            // FastReport, which builds pages and bands from the template.
            ReportResourceString = File.ReadAllText(fileName);
            FileName = fileName;
            PreparedText = null;
        }

        public void RegisterData(DataSet dataSet)
        {
            RegisterData(dataSet, dataSet.DataSetName);
        }

        public void RegisterData(DataSet dataSet, string name)
        {
            data[name] = dataSet;
            PreparedText = null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
            PreparedText = null;
        }

        /// <summary>
        /// FastReport runs the template's bands over the registered data here; the stub only lists
        /// the file name, each parameter and each table's row count, and always returns true.
        /// </summary>
        public bool Prepare()
        {
            StartReport?.Invoke(this, EventArgs.Empty);
            StringBuilder text = new StringBuilder();
            text.AppendLine("Template: " + (FileName ?? "(from resource)"));
            text.AppendLine("Parameters:");
            foreach (KeyValuePair<string, object> p in parameters)
                text.AppendLine("  " + p.Key + " = " + Convert.ToString(p.Value));
            text.AppendLine("Data:");
            foreach (KeyValuePair<string, DataSet> d in data)
                foreach (DataTable table in d.Value.Tables)
                    text.AppendLine("  " + d.Key + "." + table.TableName + ": " + table.Rows.Count + " rows");
            PreparedText = text.ToString();
            return true;
        }

        /// <summary>The prepared text, preparing the report first if needed.</summary>
        public string GetPreparedText()
        {
            if (PreparedText == null) Prepare();
            return PreparedText;
        }

        public void Show()
        {
            if (Preview != null)
            {
                Preview.ShowReport(this);
                return;
            }
            ShowWindow("Preview", false);
        }

        /// <summary>Printing is not done by the stand-in: the report is only prepared.</summary>
        public void Print()
        {
            // PrintSettings.ShowDialog is not read, so no print dialog appears, unlike FastReport.
            Prepare();
        }

        public bool Design()
        {
            // FastReport opens its report designer here; the stub opens a modal window with the
            // same text listing instead, and always returns true.
            ShowWindow("Designer", true);
            return true;
        }

        private void ShowWindow(string title, bool modal)
        {
            Form form = new Form { Text = title + " - " + Path.GetFileName(FileName ?? ""), Size = new Size(640, 480) };
            PreviewControl preview = new PreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            preview.ShowReport(this);
            if (modal) form.ShowDialog(); else form.Show();
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Blue }

    public static class RegisteredObjects
    {
        private static readonly List<KeyValuePair<MethodInfo, string>> functions = new List<KeyValuePair<MethodInfo, string>>();
        private static readonly List<Type> connections = new List<Type>();

        public static void AddFunction(MethodInfo method, string category)
        {
            functions.Add(new KeyValuePair<MethodInfo, string>(method, category));
        }

        public static void AddConnection(Type connectionType)
        {
            if (!connections.Contains(connectionType)) connections.Add(connectionType);
        }

        /// <summary>True for a registered connection type or a type whose methods were registered as functions.</summary>
        public static bool IsTypeRegistered(Type type)
        {
            if (connections.Contains(type)) return true;
            foreach (KeyValuePair<MethodInfo, string> f in functions)
                if (f.Key != null && f.Key.DeclaringType == type) return true;
            return false;
        }
    }
}

namespace FastReport.Data
{
    public class FirebirdDataConnection { }
    public class JsonDataConnection { }
}

namespace FastReport.Design
{
    public class DesignerRestrictions { }

    public class DesignerSettings
    {
        public System.Data.Common.DbConnection ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public Icon Icon { get; set; }
        public DesignerRestrictions Restrictions { get; set; } = new DesignerRestrictions();
        public string Text { get; set; }
    }
}

namespace FastReport.Design.StandardDesigner
{
    /// <summary>
    /// The control is empty and hosts no designer, unlike FastReport's DesignerControl.
    /// </summary>
    public class DesignerControl : UserControl, ISupportInitialize
    {
        public bool AskSave { get; set; }
        public string LayoutState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows each report it is given as the text listing, one tab per report.</summary>
    public class PreviewControl : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public Color ActivePageBorderColor { get; set; }
        public Point PageOffset { get; set; }

        public PreviewControl()
        {
            Controls.Add(tabs);
        }

        public void ShowReport(Report report)
        {
            // A later report replaces the first tab's text and title, and no prepared pages are
            // drawn as FastReport's preview would draw them.
            if (tabs.TabPages.Count == 0) AddTab(report, Path.GetFileNameWithoutExtension(report.FileName ?? "Report"));
            else
            {
                tabs.TabPages[0].Controls[0].Text = report.GetPreparedText();
                tabs.TabPages[0].Text = Path.GetFileNameWithoutExtension(report.FileName ?? "Report");
            }
        }

        public void AddTab(Report report, string text)
        {
            TabPage page = new TabPage(text);
            page.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = report.GetPreparedText() });
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
        }
    }
}

namespace FastReport.Export
{
    /// <summary>Writes the report's prepared text to the named file.</summary>
    public class ExportBase
    {
        public bool ShowProgress { get; set; }

        public void Export(Report report, string fileName)
        {
            // Every export subclass writes this same plain text, so Word2007Export makes no .docx
            // and RTFExport no RTF, and settings such as ShowProgress, PageBreaks, ScaleX or
            // PrintAfterExport are never read.
            File.WriteAllText(fileName, report.GetPreparedText());
        }
    }
}

namespace FastReport.Export.Text
{
    public class TextExportPrinterType
    {
        public string Name { get; set; }
    }

    public class TextExport : FastReport.Export.ExportBase
    {
        public List<TextExportPrinterType> PrinterTypes { get; } = new List<TextExportPrinterType>();
        public int PrinterType { get; set; }
        public string PrinterName { get; set; }
        public bool TextFrames { get; set; }
        public bool PageBreaks { get; set; } = true;
        public bool EmptyLines { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public bool PrintAfterExport { get; set; }
    }
}

namespace FastReport.Export.OoXML
{
    public class Word2007Export : FastReport.Export.ExportBase { }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase
    {
        public bool PageBreaks { get; set; } = true;
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; }
        public string Host { get; set; }
        public string MessageTemplate { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
