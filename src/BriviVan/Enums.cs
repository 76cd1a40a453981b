/*
 * Internal enums for a position along either axis and for width versus height.
 */
namespace BriviVan
{
    internal enum AnchorPosition
    {
        Top,
        Center,
        Bottom,
        Left,
        Right
    }

    internal enum Dimensions
    {
        Width,
        Height
    }
}
