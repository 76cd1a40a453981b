using BriviVan.Components;
using Xunit;

namespace Program.Tests
{
    // The images the designer code reads from the embedded resources (.resx files and Properties.Resources).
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
        }
    }
}
