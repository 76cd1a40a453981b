/*
 * Date picker locked to Custom format with the Variables.LongDateFormat pattern. Its setters
 * ignore the value they are given.
 */
using System.Windows.Forms;

namespace BriviVan.Components
{
    class MDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// These members hide the base ones rather than override them, so code using a
        /// DateTimePicker reference bypasses them.
        /// </summary>
        new public DateTimePickerFormat Format
        {
            get { return DateTimePickerFormat.Custom; }
            set { base.Format = DateTimePickerFormat.Custom; }

        }

        new public string CustomFormat
        {
            get { return Variables.LongDateFormat; }
            set { base.CustomFormat = Variables.LongDateFormat; }
        }
    }
}
