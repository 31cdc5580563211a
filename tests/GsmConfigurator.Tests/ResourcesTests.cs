/*
 * Checks the pixel size of two bundled image resources: one has width 16 and one has height 30.
 */
using Xunit;

namespace GsmConfigurator.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void IconsHaveTheSizeOfTheirName()
        {
            Assert.Equal(16, Properties.Resources.icons8_save_16.Width);
            Assert.Equal(30, Properties.Resources.opsos_mts.Height);
        }
    }
}
