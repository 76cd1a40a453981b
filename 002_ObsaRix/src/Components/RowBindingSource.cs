using System.ComponentModel;
using System.Windows.Forms;

namespace ObsaRix.Components
{
    /// <summary>
    /// A BindingSource whose AddingNew handler adds the new row to the list itself and hands it
    /// back in e.NewObject. AddNew keeps that row where it is, as .NET does; Mono's BindingSource
    /// would add it a second time, which a DataView refuses.
    /// </summary>
    public class RowBindingSource : BindingSource
    {
        public RowBindingSource(IContainer container) : base(container) { }

        public override object AddNew()
        {
            AddingNewEventArgs e = new AddingNewEventArgs();
            OnAddingNew(e);
            return e.NewObject;
        }
    }
}
