namespace BriviVan
{
    /// <summary>
    /// Class MainForm.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Delegate UpdateTextBox
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private delegate void UpdateTextBox(string msg);
    }
}
