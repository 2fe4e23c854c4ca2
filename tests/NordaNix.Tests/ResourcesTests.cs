/*
 * Checks that the embedded resources hold the main window's login prompt and its exit question.
 */
using Xunit;

namespace NordaNix.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void TheEmbeddedResourcesHoldTheMainWindowsTexts()
        {
            Assert.Equal("Please login to SFDC.", Properties.Resources.MSG_INITIAL);
            Assert.Equal("Are you sure you want to exit?", Properties.Resources.MSG_CONFIRM_EXIT);
        }
    }
}
