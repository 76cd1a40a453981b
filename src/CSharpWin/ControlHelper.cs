/*
 * Declares shared enums and event delegate types for a skinned form: corner rounding choices,
 * caption control box kinds and their mouse states, internal mouse operations, and handlers for
 * background, caption, border and control box rendering.
 */
using System.Windows.Forms;
namespace CSharpWin
{
    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom,
        BottomLeft,
        BottomRight
    }
    public enum ControlBoxStyle
    {
        None,
        Minimize,
        Maximize,
        Close
    }
    public enum ControlBoxState
    {
        Normal,
        Hover,
        Pressed,
        PressedLeave
    }
    internal enum MouseOperate
    {
        Move,
        Down,
        Up,
        Leave,
        Hover
    }
    /// <summary>
    /// Each handler takes the sender and its own render event args type.
    /// </summary>
    public delegate void SkinFormBackgroundRenderEventHandler(object sender, SkinFormBackgroundRenderEventArgs e);
    public delegate void SkinFormCaptionRenderEventHandler(object sender, SkinFormCaptionRenderEventArgs e);
    public delegate void SkinFormBorderRenderEventHandler(object sender, SkinFormBorderRenderEventArgs e);
    public delegate void SkinFormControlBoxRenderEventHandler(object sender, SkinFormControlBoxRenderEventArgs e);
}
