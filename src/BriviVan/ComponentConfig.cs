/*
 * Applies an INI-driven theme to a DataGridView and to a Telerik RadChart. Each method opens
 * Color.ini and Configure.ini from the Variables.AppThemes folder. It reads colours as hex
 * strings, which are prefixed here with '#', and sizes or flags as text, then writes them straight
 * onto the control's properties. Nothing is cached, so every call rereads the files and a changed
 * theme file shows up on the next call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan
{
    class ComponentConfig
    {
        /// <summary>
        /// Styles a grid in place. Row, alternating-row, selection, grid-line and background
        /// colours come from the DataGridView section of Color.ini. Header height, row height and
        /// header boldness come from the same section of Configure.ini.
        /// </summary>
        public static void DataGridView_List(DataGridView dgv)
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile iniConf = new IniFile(Variables.AppThemes + "\\Configure.ini");

            dgv.BorderStyle = BorderStyle.None;
            dgv.RowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#"+iniColor.IniReadValue("DataGridView", "BarisGanjil"));
            dgv.AlternatingRowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "BarisGenap"));
            dgv.DefaultCellStyle.SelectionBackColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "SelectionColor"));
            dgv.RowsDefaultCellStyle.SelectionForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "SelectionFontColor"));
            dgv.RowsDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "GridFontColor"));
            dgv.GridColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "GarisPemisahKolom"));
            dgv.BackgroundColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "BackgroundColor"));

            dgv.ColumnHeadersHeight = MyConvert.ToInt32(iniConf.IniReadValue("DataGridView", "HeaderHeight"));
            dgv.RowTemplate.Height = MyConvert.ToInt32(iniConf.IniReadValue("DataGridView", "RowsHeight"));
            // Turning off header resizing keeps the HeaderHeight value just applied from being
            // changed afterwards.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Only the exact lowercase text "true" gives a bold header; "True", "1" or a missing
            // key (read back as an empty string) all give a regular one.
            if (iniConf.IniReadValue("DataGridView", "HeaderFontBold") == "true")
            {
                // Only the font family is replaced here; the size is carried over from the
                // header's current font.
                dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", dgv.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
            }
            else
            {
                dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", dgv.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Regular);
            }

            dgv.DefaultCellStyle.Font = new Font("Segoe UI", dgv.DefaultCellStyle.Font.Size, FontStyle.Regular); 

            dgv.ColumnHeadersDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "HeaderColor"));
            dgv.ColumnHeadersDefaultCellStyle.ForeColor=MyFunction.HexStringToColor("#" + iniColor.IniReadValue("DataGridView", "HeaderFontColor"));
            // While header visual styles stay on, the header colours set above are ignored and the
            // system theme is drawn instead.
            dgv.EnableHeadersVisualStyles = false;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single; 
        }

        /// <summary>
        /// Themes a chart from the Chart section of Color.ini: a two-colour gradient background,
        /// one shared colour for both axes and another for their labels, a title colour, and a
        /// border colour with zero width.
        /// </summary>
        public static void radChart(Telerik.WinControls.UI.RadChart radChr)
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile iniConf = new IniFile(Variables.AppThemes + "\\Configure.ini");

            radChr.ChartTitle.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Top;
            radChr.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Gradient;

            radChr.Appearance.FillStyle.MainColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "BackgroundGradasi1"));
            radChr.Appearance.FillStyle.SecondColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "BackgroundGradasi2"));


            radChr.PlotArea.XAxis.Appearance.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "AxisColor"));
            radChr.PlotArea.YAxis.Appearance.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "AxisColor"));

            radChr.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "AxisTextColor"));
            radChr.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "AxisTextColor"));

            radChr.ChartTitle.TextBlock.Appearance.TextProperties.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "ChartTitle"));
            radChr.Appearance.Border.Color = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Chart", "BorderColor"));
            radChr.Appearance.Border.Width = 0;
        }
    }
}
