/*
 * Extends TextBox with hint text: when the box is left empty or holds the TextHighlight string, it
 * shows that string in a fixed colour parsed from a hex string. The first key press clears it back
 * to empty text in SystemColors.WindowText. OnLeave and OnTextChanged put the hint in place,
 * OnKeyDown removes it, and OnClick and OnEnter move the caret to the start while it is shown. The
 * hint state is recognised by comparing Text with the hint string, and in OnTextChanged also by
 * checking ForeColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Components
{
    public class MyTextBox : TextBox
    {
        private System.ComponentModel.IContainer components = null;

        public MyTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until set; Text is compared against it to tell whether the hint is showing.
        /// </summary>
        private string m_Highlight;

        [Category("Appearance")]
        [Description("Highlight Text.")]
        public string TextHighlight
        {
            get { return m_Highlight; }
            set { m_Highlight = value; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (this.Text == m_Highlight)
            {
                this.SelectionStart = 0;
            }

            base.OnClick(e);
        }

        protected override void OnEnter(System.EventArgs e)
        {
            this.SelectionStart = 0;

            base.OnEnter(e);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            ColorConverter converter = new ColorConverter();

            // While the hint shows, Backspace skips base.OnKeyDown, so KeyDown subscribers never
            // see it; any other key first clears the hint and then passes on.
            if (e.KeyCode == Keys.Back && this.Text == m_Highlight)
            {
                this.Text = m_Highlight;
            }
            else
            {
                if (this.Text == m_Highlight)
                {
                    this.Text = "";
                    this.ForeColor = SystemColors.WindowText;
                }

                base.OnKeyDown(e);
            }
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (this.Text == "" || this.Text == m_Highlight)
            {
                ColorConverter converter = new ColorConverter();

                this.Text = m_Highlight;
                this.ForeColor = (Color)converter.ConvertFromString("#A06D87");
            }

            base.OnLeave(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            ColorConverter converter = new ColorConverter();
            // Empty text in the normal colour becomes the hint; base.OnTextChanged is not called
            // on this path, so TextChanged subscribers are not told.
            if ((this.Text == "" || this.Text == m_Highlight) && this.ForeColor == SystemColors.WindowText)
            {
                // Mono raises TextChanged again even for the same text, so only a change is written.
                if (this.Text != (m_Highlight ?? "")) this.Text = m_Highlight;
                this.ForeColor = (Color)converter.ConvertFromString("#A06D87");
            }
            else
            {
                // The hint text arriving here already in the hint colour is turned back into empty
                // text in the normal colour.
                if (this.Text == m_Highlight && this.ForeColor == (Color)converter.ConvertFromString("#A06D87"))
                {
                    this.Text = "";
                    this.ForeColor = SystemColors.WindowText;
                }

                if (this.Text != m_Highlight)
                {
                    this.ForeColor = SystemColors.WindowText;
                }
                base.OnTextChanged(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
