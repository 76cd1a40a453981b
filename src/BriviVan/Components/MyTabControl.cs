/*
 * A TabControl subclass whose constructor runs designer setup that wires the control's own KeyDown
 * event to MyTabControl_KeyDown; apart from that it inherits TabControl unchanged.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BriviVan.Components
{
    public class MyTabControl : TabControl
    {
        private IContainer components = null;

        public MyTabControl()
        {
            InitializeComponent();
        }


        private void MyTabControl_KeyDown(object sender, KeyEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // MyTabControl
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyTabControl_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
