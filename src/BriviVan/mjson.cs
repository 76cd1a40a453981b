/*
 * Converts between JSON, grid rows and DataTable. toDataTable reads a JSON array of objects into a
 * typed table, and dgvToJsonFormat copies a DataGridView into a table of text columns with EXDATE
 * values turned into date text. Any error while parsing shows a message box and returns whatever
 * table was built so far.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;


namespace BriviVan
{
    class mjson
    {
        public static DataTable toDataTable(string json)
        {
            DataTable dt = new DataTable();

            try
            {
                JArray rows = JArray.Parse(json);

                // An empty array gives a table with no columns and no rows.
                if (rows.Count == 0) return dt;

                JObject first = rows.First as JObject;
                if (first == null)
                    throw new Exception("JSON harus array of object");


                // The column types come only from the first object. An integer becomes int, a
                // float becomes double, a date becomes DateTime, and anything else, including
                // null, becomes string.
                foreach (JProperty p in first.Properties())
                {
                    Type columnType = typeof(string);

                    if (p.Value.Type == JTokenType.Integer)
                        columnType = typeof(int);
                    else if (p.Value.Type == JTokenType.Float)
                        columnType = typeof(double);
                    else if (p.Value.Type == JTokenType.Date)
                        columnType = typeof(DateTime);

                    dt.Columns.Add(p.Name, columnType);
                }

                foreach (JObject row in rows)
                {
                    DataRow dr = dt.NewRow();
                    foreach (JProperty p in row.Properties())
                    {
                        // A property missing from the first object has no column, and a value that
                        // cannot be turned into its column type throws. Either error lands in the
                        // catch block.
                        dr[p.Name] = p.Value.Type == JTokenType.Null ? DBNull.Value : p.Value.ToObject(dt.Columns[p.Name].DataType);
                    }
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (Exception ex)
            {
                // The error text is shown, and the partly filled table is returned instead of
                // throwing.
                MessageBox.Show(ex.Message);
                return dt;
            }
        }
        /// <summary>
        /// Columns are added without a type, so each is a string column, and the other cell values
        /// are stored there as text. Both the columns and ColumnIndex follow the grid's column
        /// order, so the cells line up. An empty grid gives a table with no columns.
        /// </summary>
        public static DataTable dgvToJsonFormat(DataGridView dgv)
        {

            DataTable dt = new DataTable();

            if (dgv.Rows.Count > 0)
            {
                //COLUMN
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    dt.Columns.Add(column.Name);
                }

                //ROW
                foreach (DataGridViewRow row in dgv.Rows)
                {

                    // Rows whose first cell is empty, such as the grid's blank new row, are
                    // skipped.
                    if (row.Cells[0].Value == null)
                    {
                        continue;
                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value == null)
                                dr[cell.ColumnIndex] = DBNull.Value;
                            else
                            {
                                // An EXDATE value is read as a date and written as year-month-day
                                // text, with the month and day passed through
                                // MyFunction.GetNoJurnal with the "00" pattern.
                                if (cell.OwningColumn.Name == "EXDATE")
                                {
                                    DateTime dtt = MyConvert.ToDate(cell.Value);
                                    string _date = dtt.Year.ToString() + "-" + MyFunction.GetNoJurnal(dtt.Month, "00") + "-" + MyFunction.GetNoJurnal(dtt.Day, "00");
                                    dr[cell.ColumnIndex] = _date;
                                }
                                else
                                {
                                    dr[cell.ColumnIndex] = cell.Value;
                                }
                            }
                        }
                        dt.Rows.Add(dr);
                    }

                }

            }

            return dt;

        }


       
    }
}
