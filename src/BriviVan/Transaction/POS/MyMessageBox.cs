using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Message box of the POS service calls.
    /// </summary>
    static class MyMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
