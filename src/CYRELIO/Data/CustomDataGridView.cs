/*
 * Paints a chosen background color behind individual data cells of a grid. OnCellPainting sends
 * only data cells to DrawCellBackColor, and header cells get the normal painting.
 * DrawCellBackColor asks the SetCellBackColor handlers for a color. It draws the color itself only
 * when the cell is not selected and a handler set a color that is not Color.Empty. In every other
 * case it falls back to the grid's default painting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CYRELIO.Data
{
    public class CustomDataGridView:DataGridView
    {
        public CustomDataGridView()
        {

        }

        /// <summary>
        /// Raised once each time an unselected data cell is painted, so handlers run on every
        /// repaint. All handlers share one args object, so the last one to set BackColor wins.
        /// </summary>
        [Description("Set cell background color, Colindex -1 denotes any col.")]
        public event EventHandler<CellBackColorEventArgs> SetCellBackColor;

        // 繪製 Cell 背景顏色。
        private void DrawCellBackColor( DataGridViewCellPaintingEventArgs e)
        {
            // Selected cells never raise the event, so the selection highlight always shows over
            // any custom color.
            if ( (e.State  & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected )
            {
                // 讓資料格背色為選取色。
                base.OnCellPainting(e);
                return;
            }
            if ( SetCellBackColor == null)
            {
                base.OnCellPainting(e);
                return;
            }

            CellBackColorEventArgs argsEvent = new CellBackColorEventArgs(e.RowIndex, e.ColumnIndex);

            SetCellBackColor(this, argsEvent);

            if ( argsEvent.BackColor == Color.Empty )
            {
                base.OnCellPainting(e);
                return;
            }

            using (SolidBrush B = new SolidBrush(argsEvent.BackColor))
            {
                using (Pen P = new Pen(this.GridColor))
                {
                    // The outline is moved up and left by one pixel, and the fill is one pixel
                    // smaller. For bounds (10,20,100,22), the outline runs from x 9 to 109 and y
                    // 19 to 41. The fill covers x 10 to 108 and y 20 to 40, which leaves the grid
                    // lines visible around the color.
                    Rectangle r1 = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
                    Rectangle r2 = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
                    r1.X -= 1;
                    r1.Y -= 1;
                    r2.Width -= 1;
                    r2.Height -= 1;

                    // 填色 Cell Rectangle 區域。
                    e.Graphics.DrawRectangle(P, r1);
                    e.Graphics.FillRectangle(B, r2);
                }
            }

            // 繪製格文字。
            e.PaintContent(e.CellBounds);
            // Without this, the grid would run its own painting and cover the fill.
            e.Handled = true;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells carry a row or column index of -1, so they keep the default look.
            if( e.RowIndex >=0 && e.ColumnIndex>= 0 )
            {
                DrawCellBackColor(e);
                return;
            }
            base.OnCellPainting(e);
        }

    }

    /// <summary>
    /// Carries the cell position to handlers and carries their chosen color back. BackColor starts
    /// as Color.Empty, which means no override.
    /// </summary>
    public class CellBackColorEventArgs:EventArgs
    {
        private int m_RowIndex;
        private int m_ColIndex;
        private Color m_BackColor = Color.Empty;

        public CellBackColorEventArgs(int row, int col)
        {
            m_RowIndex = row;
            m_ColIndex = col;
        }

        public int RowIndex
        {
            get
            {
                return this.m_RowIndex ;
            }
        }

        public int ColIndex
        {
            get
            {
                return this.m_ColIndex;
            }
        }

        public Color BackColor
        {
            get
            {
                return this.m_BackColor;
            }
            set
            {
                this.m_BackColor = value;
            }
        }
    }
}
