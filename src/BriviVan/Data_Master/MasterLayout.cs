using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Designer helpers shared by the small master dialogs written on frmStandar: a captioned
    /// field row below the frmStandar header, and the Batal/Simpan bar docked at the bottom (the
    /// layout of frmDataDept and frmDataMerekPersediaan).
    /// </summary>
    internal static class MasterLayout
    {
        internal static Label AddField(Form form, string caption, Control control, int top, int width)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(7, top + 3);
            label.Text = caption;
            control.Location = new Point(130, top);
            control.Size = new Size(width, control is ComboBox ? 21 : 22);
            form.Controls.Add(label);
            form.Controls.Add(control);
            return label;
        }

        internal static void AddButtons(Form form, Panel panel, Button btnBatal, Button btnSimpan, int width)
        {
            panel.Dock = DockStyle.Bottom;
            panel.Size = new Size(width, 38);
            btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBatal.Location = new Point(width - 131, 7);
            btnBatal.Size = new Size(62, 25);
            btnBatal.Text = "&Batal";
            btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSimpan.Location = new Point(width - 68, 7);
            btnSimpan.Size = new Size(62, 25);
            btnSimpan.Text = "&Simpan";
            panel.Controls.Add(btnBatal);
            panel.Controls.Add(btnSimpan);
            form.Controls.Add(panel);
        }
    }
}
