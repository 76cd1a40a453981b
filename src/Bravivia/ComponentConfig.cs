/*
 * Applies one shared look to a DataGridView from two INI files in the theme folder: colours come
 * from Color.ini, and sizes plus the header bold flag come from Configure.ini, all under the
 * DataGridView section. The colour values are read without a leading hash, and the code prefixes
 * "#" before passing each one to MyFunction.HexStringToColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriviVan;
namespace Bravivia
{
    class ComponentConfig
    {
        /// <summary>
        /// The row height is written to RowTemplate, which rows copy when they are added, so call
        /// this before the grid is filled for that height to apply to every row.
        /// </summary>
        public static void DataGridView_List(DataGridView dgv)
        {
            IniFile MyColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile MyConfigure = new IniFile(Variables.AppThemes + "\\Configure.ini");
            dgv.BorderStyle = BorderStyle.None;
            // The plain row style covers every row, and the alternating style overrides it on
            // every second row (indexes 1, 3, 5 and so on), so the two keys together give the
            // striping.
            dgv.RowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "BarisGanjil"));
            dgv.AlternatingRowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "BarisGenap"));
            dgv.DefaultCellStyle.SelectionBackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "SelectionColor"));
            dgv.RowsDefaultCellStyle.SelectionForeColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "SelectionFontColor"));
            dgv.RowsDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView","GridFontColor"));
            dgv.GridColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "GarisPemisahKolom"));
            dgv.BackgroundColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "BackgroundColor"));
            dgv.ColumnHeadersHeight = MyConvert.ToInt32(MyConfigure.IniReadValue("DataGridView","HeaderHeight"));
            dgv.RowTemplate.Height = MyConvert.ToInt32(MyConfigure.IniReadValue("DataGridView","RowsHeight"));
            // Resizing is disabled so the header height set above is kept rather than recalculated
            // or dragged by the user.
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Only the exact lowercase string "true" turns on bold, so "True" or any other value
            // gives a regular header. A new Font is built from the current header font because a
            // Font cannot be changed in place.
            if (MyConfigure.IniReadValue("DataGridView", "HeaderFontBold") == "true")
            {
                Font MyFont = new Font(dgv.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
                dgv.ColumnHeadersDefaultCellStyle.Font = MyFont;
            }
            else
            {
                Font MyFont = new Font(dgv.ColumnHeadersDefaultCellStyle.Font, FontStyle.Regular);
                dgv.ColumnHeadersDefaultCellStyle.Font = MyFont;
            }
            dgv.ColumnHeadersDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "HeaderColor"));
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("DataGridView", "HeaderFontColor"));
            // With visual styles on, the header is drawn by the system theme and the header
            // BackColor and ForeColor set above are not shown.
            dgv.EnableHeadersVisualStyles = false;

            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        }
    }
}
