/*
 * Supplies DataGridView helpers: a date column edited with a DateTimePicker, two Mono workarounds
 * for the grid's new row and bound lists, and clipboard copy and paste. CalendarColumn uses
 * CalendarCell as its template, and the grid creates a CalendarEditingControl from the cell's
 * EditType. The cell seeds the picker's value in InitializeEditingControl, and the picker reports
 * edits back by marking the current cell dirty in OnValueChanged. Both cell and picker take their
 * display format from Variables.ShortDateFormat. PasteClipboard grows the grid first, then writes
 * tab-separated text into cells starting at the current cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyComponents;

namespace BriviVan
{
    class MDataGridView
    {
        /// <summary>
        /// Column whose cell template is a CalendarCell, so rows it creates get date cells.
        /// </summary>
        public class CalendarColumn : DataGridViewColumn
        {
            public CalendarColumn()
                : base(new CalendarCell())
            {
            }

            public override DataGridViewCell CellTemplate
            {
                get
                {
                    return base.CellTemplate;
                }
                set
                {
                    // Ensure that the cell used for the template is a CalendarCell.
                    if (value != null &&
                        !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                    {
                        // Thrown when CalendarCell cannot be assigned to the given template's
                        // type; a null template is accepted.
                        throw new InvalidCastException("Must be a CalendarCell");
                    }
                    base.CellTemplate = value;
                }
            }
        }

        /// <summary>
        /// Text box cell that holds DateTime values and asks the grid for a CalendarEditingControl
        /// to edit them.
        /// </summary>
        public class CalendarCell : DataGridViewTextBoxCell
        {

            public CalendarCell()
                : base()
            {
                // Use the short date format.
                this.Style.Format = Variables.ShortDateFormat;
            }

            public override void InitializeEditingControl(int rowIndex, object
                initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // Set the value of the editing control to the current cell value.
                base.InitializeEditingControl(rowIndex, initialFormattedValue,
                    dataGridViewCellStyle);
                // The grid has already created the editing control from EditType; the cast yields
                // null if another control is editing.
                CalendarEditingControl ctl =
                    DataGridView.EditingControl as CalendarEditingControl;
                // Mono edits a text box cell with its own text box, whatever EditType says.
                if (ctl == null) return;

                try
                {
                    // A null value opens the picker at the current time, as happens on a new row
                    // because DefaultNewRowValue is null.
                    if (this.Value == null)
                    {
                        ctl.Value = DateTime.Now;
                    }
                    else
                    {
                        // MyConvert.ToDate turns DBNull, empty text and unreadable values into its
                        // fixed fallback date instead of throwing.
                        ctl.Value = MyConvert.ToDate(this.Value);
                    }
                }
                catch
                {
                    // Any failure while converting or assigning the stored value opens the picker
                    // at the current time.
                    ctl.Value = DateTime.Now;
                }

            }

            public override Type EditType
            {
                get
                {
                    // Return the type of the editing control that CalendarCell uses.
                    return typeof(CalendarEditingControl);
                }
            }



            public override Type ValueType
            {
                get
                {
                    // Return the type of the value that CalendarCell contains.
                    return typeof(DateTime);
                }
            }

            /// <summary>
            /// Null keeps the new row's cell empty until the user picks a date.
            /// </summary>
            public override object DefaultNewRowValue
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// DateTimePicker used as the grid's editing control; the grid supplies its row index and
        /// owning DataGridView through the interface properties.
        /// </summary>
        class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
        {
            /// <summary>
            /// OnValueChanged calls through this, so it must be set before the picker's value
            /// changes.
            /// </summary>
            private DataGridView dataGridView;
            private int rowIndex;
            /// <summary>
            /// Tells the grid whether the edit changed the value; OnValueChanged sets it and the
            /// grid resets it through EditingControlValueChanged.
            /// </summary>
            private bool valueChanged = false;

            public CalendarEditingControl()
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = Variables.ShortDateFormat;
            }

            // Implements the IDataGridViewEditingControl.EditingControlFormattedValue 
            // property.
            public object EditingControlFormattedValue
            {
                get
                {
                    // Uses the current culture's short date pattern, not the picker's
                    // CustomFormat.
                    return Value.ToShortDateString();
                }
                set
                {
                    // Non-string values are ignored; text that DateTime.Parse rejects sets the
                    // picker to the current time.
                    if (value is String)
                    {
                        try
                        {
                            Value = DateTime.Parse((String)value);
                        }
                        catch
                        {
                            Value = DateTime.Now;
                        }
                    }
                }
            }

            // Implements the 
            // IDataGridViewEditingControl.GetEditingControlFormattedValue method.
            public object GetEditingControlFormattedValue(
                DataGridViewDataErrorContexts context)
            {
                return EditingControlFormattedValue;
            }

            // Implements the 
            // IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
            public void ApplyCellStyleToEditingControl(
                DataGridViewCellStyle dataGridViewCellStyle)
            {

                // Only the font and the calendar's colors are taken from the cell style.
                this.Font = dataGridViewCellStyle.Font;
                CalendarForeColor = dataGridViewCellStyle.ForeColor;
                CalendarMonthBackground = dataGridViewCellStyle.BackColor;
            }

            // Implements the IDataGridViewEditingControl.EditingControlRowIndex 
            // property.
            public int EditingControlRowIndex
            {
                get
                {
                    return rowIndex;
                }
                set
                {
                    rowIndex = value;
                }
            }

            // Implements the IDataGridViewEditingControl.EditingControlWantsInputKey 
            // method.
            public bool EditingControlWantsInputKey(
                Keys key, bool dataGridViewWantsInputKey)
            {
                // Let the DateTimePicker handle the keys listed.
                switch (key & Keys.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Right:
                    case Keys.Home:
                    case Keys.End:
                    case Keys.PageDown:
                    case Keys.PageUp:
                        // Arrow, Home, End and page keys stay with the picker, so they change date
                        // parts instead of moving the grid's current cell.
                        return true;
                    default:
                        // For any other key, the picker takes it only when the grid does not claim
                        // it.
                        return !dataGridViewWantsInputKey;
                }
            }

            // Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit 
            // method.
            public void PrepareEditingControlForEdit(bool selectAll)
            {
                // No preparation needs to be done.
            }

            // Implements the IDataGridViewEditingControl
            // .RepositionEditingControlOnValueChange property.
            public bool RepositionEditingControlOnValueChange
            {
                get
                {
                    // The picker keeps its size and position when its value changes.
                    return false;
                }
            }

            // Implements the IDataGridViewEditingControl
            // .EditingControlDataGridView property.
            public DataGridView EditingControlDataGridView
            {
                get
                {
                    return dataGridView;
                }
                set
                {
                    dataGridView = value;
                }
            }

            // Implements the IDataGridViewEditingControl
            // .EditingControlValueChanged property.
            public bool EditingControlValueChanged
            {
                get
                {
                    return valueChanged;
                }
                set
                {
                    valueChanged = value;
                }
            }

            // Implements the IDataGridViewEditingControl
            // .EditingPanelCursor property.
            public Cursor EditingPanelCursor
            {
                get
                {
                    return base.Cursor;
                }
            }

            /// <summary>
            /// Marking the cell dirty here is what lets the grid commit the picked date when the
            /// user leaves the cell.
            /// </summary>
            protected override void OnValueChanged(EventArgs eventargs)
            {
                // Notify the DataGridView that the contents of the cell
                // have changed.
                valueChanged = true;
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnValueChanged(eventargs);
            }
        }

        /// <summary>
        /// Mono keeps no value on the grid's new row: a value picked into it goes to a row added
        /// first, which becomes the current row.
        /// </summary>
        public static void AddRowForNewRow(DataGridView dgv)
        {
            // Acts only while the current row is the new row: it adds a real row and moves to the
            // same column there, since Rows.Add returns the added row's index.
            if (dgv.CurrentRow != null && dgv.CurrentRow.IsNewRow)
                dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, dgv.Rows.Add()];
        }

        /// <summary>
        /// Mono's bound grid adds two list rows when the user enters its new row (AddNew moves the
        /// position, which enters the new row again), so a list the user adds rows to is shown
        /// unbound: a column for each list column the grid lacks, a row for each list row.
        /// </summary>
        public static void ShowRows(DataGridView dgv, BindingSource bs)
        {
            // The BindingSource's list must be a DataView; any other list throws
            // InvalidCastException here.
            DataView view = (DataView)bs.List;
            // Columns are matched by name. A missing column is added with the list column's name
            // as name and header, and its DataType as ValueType, so values keep their type.
            foreach (DataColumn col in view.Table.Columns)
                if (!dgv.Columns.Contains(col.ColumnName))
                    dgv.Columns[dgv.Columns.Add(col.ColumnName, col.ColumnName)].ValueType = col.DataType;
            // Rows are appended after any rows the grid already has, in the view's sort and filter
            // order. The grid holds copies, so edits are not written back to the list.
            foreach (DataRowView row in view)
            {
                int i = dgv.Rows.Add();
                // Every list column is copied into the row, including columns the grid already
                // had.
                foreach (DataColumn col in view.Table.Columns)
                    dgv[col.ColumnName, i].Value = row[col.ColumnName];
            }
        }

        public static void CopyClipboard(DataGridView dgv)
        {
            try
            {
                // Copies the selected cells in the grid's clipboard format; any failure is
                // swallowed, so the copy then does nothing.
                DataObject dataObj = dgv.GetClipboardContent();
                System.Windows.Forms.Clipboard.SetDataObject(dataObj);
            }
            catch
            {
            }
        }

        public static void PasteClipboard(DataGridView dgv)
        {
            try
            {
                string s = Clipboard.GetText();
                // Windows line ends are normalised first, then each line fills one row; text
                // ending in a newline yields a trailing empty line, which the paste loop stops at.
                string[] lines = s.Replace("\r\n", "\n").Split('\n');
                int iFail = 0;
                int iRow = dgv.CurrentCell.RowIndex;
                int iCol = dgv.CurrentCell.ColumnIndex;
                DataGridViewCell oCell;
                // If the grid has no current row, counting falls back to row 0.
                int curRow = 0;
                try
                {
                    curRow = dgv.CurrentRow.Index;
                }
                catch
                {
                    curRow = 0;
                }

                int totRow = dgv.RowCount;

                // Off the last row, it adds the lines that don't fit below the current row. For
                // example, with 10 rows, current row 7 and 5 lines, 5 - (10 - 7) = 2 rows are
                // added, so rows 7 to 11 take the lines.
                if (curRow != (dgv.RowCount - 1))
                {
                    if (lines.Length - (totRow - curRow) > 0)
                    {
                        for (int x = 0; x < (lines.Length - (totRow - curRow)); x++)
                        {
                            dgv.Rows.Add();
                            dgv.Refresh();
                        }
                    }
                }
                else
                {
                    // On the last row, the grid only grows to as many rows as there are lines. For
                    // example, with 4 rows, current row 3 and 6 lines, 2 rows are added, and the
                    // loop writes rows 3 to 5.
                    if (lines.Length > dgv.RowCount)
                    {
                        for (int x = dgv.RowCount; x < lines.Length; x++)
                        {
                            dgv.Rows.Add();
                            dgv.Refresh();
                        }
                    }

                }


                foreach (string line in lines)
                {
                    // Stops at the first empty line or once the rows run out.
                    if (iRow < dgv.RowCount && line.Length > 0)
                    {
                        string[] sCells = line.Split('\t');
                        for (int i = 0; i < sCells.GetLength(0); ++i)
                        {
                            // Cells past the last column are dropped for that line.
                            if (iCol + i < dgv.ColumnCount)
                            {
                                oCell = dgv[iCol + i, iRow];
                                // Read-only cells are skipped and keep their value.
                                if (!oCell.ReadOnly)
                                {
                                    // Text is converted to the cell's ValueType; a conversion
                                    // failure ends the paste in one of the catches below, and
                                    // cells already written keep their new values.
                                    oCell.Value = Convert.ChangeType(sCells[i], oCell.ValueType);

                                }
                            }
                            else
                            {
                                break;
                            }

                        }
                        iRow++;
                    }
                    else
                    {
                        break;
                    }
                    if (iFail > 0)
                        MessageBox.Show(string.Format("{0} updates failed due to read only column setting", iFail));
                }
            }
            catch (FormatException)
            {
                // All three conversion errors show this same message and end the paste at the
                // failing cell.
                MessageBox.Show("The data you pasted is in the wrong format for the cell");
                return;
            }
            catch (OverflowException)
            {
                MessageBox.Show("The data you pasted is in the wrong format for the cell");
                return;
            }
            catch (InvalidCastException)
            {
                MessageBox.Show("The data you pasted is in the wrong format for the cell");
                return;
            }
        }
    }
}
