using Xunit;

namespace OneClickLaunch.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutBoxShowsTheProjectFileInformation()
        {
            // These strings must match the attributes of the assembly that defines AssemblyInfo,
            // since it reads its own assembly rather than this test assembly.
            Assert.Equal("OneClickLaunch", SP_Tools.AssemblyInfo.Product);
            Assert.Equal("Developers of OneClickLaunch", SP_Tools.AssemblyInfo.Company);
            Assert.Equal("1.0.0.0", SP_Tools.AssemblyInfo.FileVersion);
            Assert.Equal("Copyright © Developers of OneClickLaunch", SP_Tools.AssemblyInfo.Copyright);
        }
    }
}
