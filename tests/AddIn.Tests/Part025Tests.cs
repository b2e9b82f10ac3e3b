/*
 * Checks that, with an empty repository folder, the settings provider of the configure-paths
 * dialog loads from the initial personal path. That path becomes the only config and also the
 * active location.
 */
using CallaRix.CommonControls.Services;
using CallaRix.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using Xunit;

namespace AddIn.Tests
{
    public class Part025Tests
    {
        [Fact]
        public void ConfigurePaths_WithNoRepositoryFolder_LoadTheInitialPathAndStoreNothing()
        {
            DockSettings settings = new ConfigurePathsShower()
                .SetRepositoryDirectory("")
                .SetInitialPersonalPath("/configs/common")
                .CreateDockSettingsProvider()
                .Load();

            Assert.Equal(new[] { "/configs/common" }, settings.Configs);
            Assert.Equal("/configs/common", settings.ActiveLocation);
        }
    }
}
