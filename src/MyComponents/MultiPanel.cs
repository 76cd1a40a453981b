using System.Windows.Forms;

namespace MyComponents
{
    /// <summary>
    /// One page of a MultiPanel.
    /// </summary>
    public class MultiPanelPage : Panel
    {
    }

    /// <summary>
    /// Panel holding MultiPanelPages of which only SelectedPage is shown. The first page added is
    /// selected until another is chosen.
    /// </summary>
    public class MultiPanel : Panel
    {
        private MultiPanelPage selectedPage;

        public MultiPanelPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (Control c in Controls)
                    c.Visible = c == value;
                value?.BringToFront();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (selectedPage == null && e.Control is MultiPanelPage) SelectedPage = (MultiPanelPage)e.Control;
            else if (e.Control != selectedPage) e.Control.Visible = false;
        }
    }
}
