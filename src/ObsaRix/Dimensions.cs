/*
 * Names the two axes, width and height, with fixed integer values 0 and 1.
 */
namespace ObsaRix
{
    enum Dimensions
    {
        Width = 0,
        Height = 1 
    }
}
