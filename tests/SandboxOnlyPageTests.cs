/*
 * With version 5.7.30 the wizard opens on the sandbox-only group replication page instead of the
 * full cluster choices. The tests check that the sandbox choice hides the server settings pages
 * and finishes with the Sandbox cluster type, and that ShowAdvancedOptions decides whether the
 * logging and advanced pages join the standalone pages.
 */
using MySql.Installer.Plugins.Server;
using System.Linq;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class SandboxOnlyPageTests
  {
    [Fact]
    public void SandboxBringsTheSandboxSetupPageOnlyAndFinishWritesSandbox()
    {
      using (var wizard = new WizardDriver("5.7.30"))
      {
        Assert.IsType<ServerConfigGroupReplicationSandboxOnlyPage>(wizard.Window.CurrentPage);
        wizard.Click("SandboxClusterRadioButton");
        Assert.All(wizard.Controller.Pages.OfType<ServerSettingsPage>(), page => Assert.False(page.PageVisible));
        wizard.Next();

        Assert.IsType<ServerConfigSandboxSetupPage>(wizard.Window.CurrentPage);
        wizard.Type("RootPasswordTextBox", "Sandbox-Pass1");
        wizard.Type("RepeatPasswordTextBox", "Sandbox-Pass1");
        Assert.Contains("InnoDbClusterType: Sandbox", wizard.Finish());
      }
    }

    [Fact]
    public void LoggingAndAdvancedPagesJoinTheStandalonePagesOnlyWithAdvancedOptions()
    {
      foreach (var showAdvancedOptions in new[] { true, false })
      {
        var controller = MySql.Installer.Program.CreateController(new[] { "5.7.30" });
        // The controller is created before the driver so that ShowAdvancedOptions can be set on it
        // first.
        controller.ShowAdvancedOptions = showAdvancedOptions;
        using (var wizard = new WizardDriver(controller))
        {
          var pages = controller.Pages;
          Assert.All(pages.Where(page => page is ServerConfigLocalMachinePage || page is ServerConfigServicePage || page is ServerConfigUserAccountsPage || page is ServerConfigUpgradePage), page => Assert.True(page.PageVisible));
          Assert.All(pages.Where(page => page is ServerConfigLoggingOptionsPage || page is ServerConfigAdvancedOptionsPage), page => Assert.Equal(showAdvancedOptions, page.PageVisible));
          Assert.False(pages.OfType<ServerConfigSandboxSetupPage>().Single().PageVisible);
          wizard.Next();
          // The step count differs by two between the cases, matching the two pages that depend on
          // advanced options.
          Assert.Equal(showAdvancedOptions ? 6 : 4, controller.ConfigurationSteps.Count);
        }
      }
    }
  }
}
