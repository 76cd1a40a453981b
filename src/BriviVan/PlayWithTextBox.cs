/*
 * Makes a text box select all of its text when it is clicked or entered, by attaching shared
 * static handlers. Calling it again on the same box attaches the handlers a second time.
 */
using System;
using System.Windows.Forms;

namespace BriviVan
{
    class PlayWithTextBox
    {
        public static void onSelectAllTextBox(TextBox txt)
        {
            txt.MouseDown += TextBox_MouseDown;
            txt.Enter += TextBox_Enter;
        }
        private static void TextBox_MouseDown(object sender, EventArgs e)
        {
            TextBox textbox_sender = sender as TextBox;
            textbox_sender.SelectAll();
        }
        private static void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox textbox_sender = sender as TextBox;
            if (textbox_sender.Focused == true)
                textbox_sender.SelectAll();
        }
    }
}
