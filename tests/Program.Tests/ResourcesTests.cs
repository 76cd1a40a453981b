using System.Windows.Forms;
using BriviVan.Components;
using Xunit;

namespace Program.Tests
{
    // The images and icons the designer code reads from the embedded resources (each form's .resx and
    // Properties.Resources, under the names their ResourceManagers ask for).
    public class ResourcesTests
    {
        [Fact]
        public void ControlsAndFormsAreBuiltFromTheirEmbeddedResources()
        {
            // PanelShadowImage's InitializeComponent takes its nine pieces from Properties.Resources.
            using (PanelShadowImage panel = new PanelShadowImage())
            {
                Assert.NotNull(panel.ImageTopLeft);
                Assert.NotNull(panel.ImageCenterCenter);
                Assert.NotNull(panel.ImageButtomRight);
            }
            // Each form's constructor reads its own .resx (a missing one throws MissingManifestResourceException):
            // the icon of frmStandar and RalbeLix, the 111 images and the icon of ObsaRix's main window.
            foreach (Form form in new Form[] { new BriviVan.frmStandar(), new RalbeLix.frmHome(), new ObsaRix.frmObsaRixHome() })
                form.Dispose();
        }
    }
}
