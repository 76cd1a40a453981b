using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ObsaRix.Components
{
    /// <summary>
    /// A BindingSource that binds and saves its rows under Mono as under .NET. Its AddingNew
    /// handler adds the new row to the list itself and hands it back in e.NewObject: AddNew keeps
    /// that row where it is (Mono's would add it a second time, which a DataView refuses).
    /// Bindings keep the formatting they ask for (Mono's Binding constructor drops it) and read
    /// amounts with their group separators. EndEdit first writes every bound control's value into
    /// the current row, as .NET's does (Mono's writes none, so values set in code were lost).
    /// </summary>
    public class RowBindingSource : BindingSource
    {
        public RowBindingSource(IContainer container) : base(container)
        {
            CurrencyManager.Bindings.CollectionChanged += Bindings_CollectionChanged;
        }

        private void Bindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Binding b = e.Element as Binding;
            if (e.Action != CollectionChangeAction.Add || b == null) return;
            b.FormattingEnabled = true;
            b.Parse += ParseAmount;
        }

        public override object AddNew()
        {
            AddingNewEventArgs e = new AddingNewEventArgs();
            OnAddingNew(e);
            return e.NewObject;
        }

        public new void EndEdit()
        {
            if (Position >= 0)
            {
                foreach (Binding b in CurrencyManager.Bindings) b.WriteValue();
            }
            base.EndEdit();
        }

        /// <summary>"1,290,000.00" becomes 1290000 for a numeric column, "" becomes null.</summary>
        private static void ParseAmount(object sender, ConvertEventArgs e)
        {
            string text = e.Value as string;
            if (text == null || e.DesiredType == typeof(string)) return;
            double amount;
            if (text == "")
                e.Value = DBNull.Value;
            else if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out amount))
                e.Value = Convert.ChangeType(amount, e.DesiredType);
        }
    }
}
