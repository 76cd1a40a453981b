/*
 * A date picker fixed to the custom format Variables.LongDateFormat. Its setters ignore the value
 * they are given. Because the properties use new, calls through a DateTimePicker reference reach
 * the base properties.
 */
using System.Windows.Forms;

namespace ObsaRix.Components
{
    class MDateTimePicker : DateTimePicker
    {
        new public DateTimePickerFormat Format
        {
            get { return DateTimePickerFormat.Custom; }
            set { base.Format = DateTimePickerFormat.Custom; }
        }
        new public string CustomFormat {
            get
            {
                return Variables.LongDateFormat;
            }
            set
            {
                base.CustomFormat= Variables.LongDateFormat;
            }
        }
    }
}
