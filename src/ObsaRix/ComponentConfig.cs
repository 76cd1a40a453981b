/*
 * Applies a theme to a DataGridView from two INI files in the Variables.AppThemes folder, all
 * values taken from their DataGridView section: Color.ini supplies the colours, and Configure.ini
 * supplies the header and row heights and the header bold flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObsaRix
{
    class ComponentConfig
    {
        /// <summary>
        /// Colours are stored as hex without the leading #, which is prepended before
        /// MyFunction.HexStringToColor; a missing key is read as an empty string.
        /// </summary>
        public static void DataGridView_List(DataGridView dgv)
        {
            IniFile Tema = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile Konfigur = new IniFile(Variables.AppThemes + "\\Configure.ini");

            dgv.BorderStyle = BorderStyle.None;
            dgv.RowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "BarisGanjil"));
            dgv.AlternatingRowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "BarisGenap"));
            dgv.DefaultCellStyle.SelectionBackColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "SelectionColor"));
            dgv.RowsDefaultCellStyle.SelectionForeColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "SelectionFontColor"));
            dgv.RowsDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "GridFontColor"));
            dgv.GridColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "GarisPemisahKolom"));
            dgv.BackgroundColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "BackgroundColor"));
            // Missing or non-numeric heights become 0 through MyConvert.ToInt32.
            dgv.ColumnHeadersHeight = MyConvert.ToInt32(Konfigur.IniReadValue("DataGridView", "HeaderHeight"));
            dgv.RowTemplate.Height = MyConvert.ToInt32(Konfigur.IniReadValue("DataGridView", "RowsHeight"));
            // DisableResizing keeps the header at the height read above.
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            
            // The flag is compared exactly with "true", so "True" or "1" gives the regular style.
            if (Konfigur.IniReadValue("DataGridView", "HeaderFontBold") == "true")
            {
                // A new Font is built from the current header font with only its style changed,
                // keeping family and size.
                System.Drawing.Font MyFont = new System.Drawing.Font(dgv.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
                dgv.ColumnHeadersDefaultCellStyle.Font = MyFont;
            }
            else
            {
                System.Drawing.Font MyFont = new System.Drawing.Font(dgv.ColumnHeadersDefaultCellStyle.Font, FontStyle.Regular);
                dgv.ColumnHeadersDefaultCellStyle.Font = MyFont;
            }

            dgv.ColumnHeadersDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "HeaderColor"));
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + Tema.IniReadValue("DataGridView", "HeaderFontColor"));
            // With header visual styles on, WinForms draws headers in the system theme and ignores
            // the header colours set above, so this stays false.
            dgv.EnableHeadersVisualStyles = false;

            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        }
    }
}
