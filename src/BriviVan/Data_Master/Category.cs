/*
 * Holds one user row as a tree item: its own index, its parent's index, and the text that ToString
 * returns for display.
 */
namespace BriviVan.Data_Master
{
    internal class Category
    {
        public string Noindex;
        public string ParentID;
        public string NodeText;

        public Category(string Noindex, string ParentID, string NodeText)
        {
            this.Noindex = Noindex;
            this.ParentID = ParentID;
            this.NodeText = NodeText;
        }

        public override string ToString()
        {
            return NodeText;
        }
    }
}
