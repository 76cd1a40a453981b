// Stand-in for the CSharpWin window-skin library (SkinFormColorTable and the Skin*RenderEventArgs named by src/CSharpWin/ControlHelper.cs).
using System;
using System.Drawing;

namespace CSharpWin
{
    public static class SkinFormColorTable
    {
        public static Color _captionActive;
        public static Color _captionDeactive;
        public static Color _captionText;
        public static Color _border;
        public static Color _innerBorder;
        public static Color _back;
        public static Color _controlBoxActive;
        public static Color _controlBoxDeactive;
        public static Color _controlBoxHover;
        public static Color _controlBoxPressed;
        public static Color _controlCloseBoxHover;
        public static Color _controlCloseBoxPressed;
        public static Color _controlBoxInnerBorder;
    }

    public class SkinFormBackgroundRenderEventArgs : EventArgs { }
    public class SkinFormBorderRenderEventArgs : EventArgs { }
    public class SkinFormCaptionRenderEventArgs : EventArgs { }
    public class SkinFormControlBoxRenderEventArgs : EventArgs { }
}
