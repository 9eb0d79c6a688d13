/*
 * Checks the first page's high-availability choices: the cluster type each radio button sets,
 * which later pages become visible, and that the Admin API verbosity level is saved to the
 * installer configuration file and read back by a new controller. One test takes the cluster
 * option away by putting only the temp folder on PATH.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Plugins.Server;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class HighAvailabilityPageTests
  {
    [Fact]
    public void AddLocalInstanceBringsAddToClusterPageAndSavesTheVerbosityLevel()
    {
      using (var wizard = new WizardDriver())
      {
        wizard.Click("InnoDbClusterRadioButton");
        wizard.Click("ExistingProductionClusterRadioButton");
        wizard.Find<ComboBox>("InnoDbClusterLogVerbosityLevelComboBox").SelectedValue = MySqlShellAdminAPIVerbosityLevel.High;
        wizard.Next();

        Assert.IsType<ServerConfigAddToClusterPage>(wizard.Window.CurrentPage);
        Assert.All(wizard.Controller.Pages.OfType<ServerSettingsPage>(), page => Assert.True(page.PageVisible));
        Assert.Equal(InnoDbClusterType.ProductionExisting, wizard.Controller.Settings.InnoDbClusterType);
        Assert.Equal(MySqlShellAdminAPIVerbosityLevel.High, wizard.Controller.AdminAPIVerbosityLevel);
        // High is written as level 3 in the configuration file. A controller created from scratch
        // reads it back, which shows the level is persisted and not only held in memory.
        Assert.Contains("<InnoDbClusterLogLevel>3</InnoDbClusterLogLevel>", File.ReadAllText(InstallerConfiguration.FilePath));
        Assert.Equal(MySqlShellAdminAPIVerbosityLevel.High, MySql.Installer.Program.CreateController(new string[0]).AdminAPIVerbosityLevel);
      }
    }

    [Fact]
    public void RequirementNotMetDisablesTheClusterOptionAndASavedClusterTypeFallsBackToStandalone()
    {
      // PATH is saved first because it is process-wide. The finally block restores it and resets
      // the cached requirement status, so later tests see the real environment again.
      var path = Environment.GetEnvironmentVariable("PATH");
      using (var wizard = new WizardDriver())
      {
        wizard.Click("InnoDbClusterRadioButton");
        wizard.Next();
        try
        {
          Environment.SetEnvironmentVariable("PATH", Path.GetTempPath());
          // With only the temp folder on PATH, the requirement check no longer passes. Resetting
          // the cached status makes going Back check again.
          MySqlShell.ResetRequirementMetStatus();
          wizard.Back();

          Assert.False(wizard.Find<RadioButton>("InnoDbClusterRadioButton").Enabled);
          Assert.True(wizard.Find<LinkLabel>("ResolveRequirementLlinkLabel").Visible);
          // The saved cluster type falls back to Standalone, and the sandbox setup page is hidden
          // along with it.
          Assert.True(wizard.Find<RadioButton>("StandaloneServerRadioButton").Checked);
          Assert.Equal(InnoDbClusterType.Standalone, wizard.Controller.Settings.InnoDbClusterType);
          Assert.False(wizard.Controller.Pages.OfType<ServerConfigSandboxSetupPage>().Single().PageVisible);
        }
        finally
        {
          Environment.SetEnvironmentVariable("PATH", path);
          MySqlShell.ResetRequirementMetStatus();
        }
      }
    }

    [Fact]
    public void SandboxHidesTheOtherServerPagesAndSwitchingUpdatesThePagesAtOnce()
    {
      using (var wizard = new WizardDriver())
      {
        var pages = wizard.Controller.Pages;
        Assert.False(wizard.Find<Panel>("InnoDbClusterOptionsPanel").Visible);
        // The cluster options panel appears only once the cluster choice is made. The sandbox
        // option is selected by default under it, which hides every ServerSettingsPage.
        wizard.Click("InnoDbClusterRadioButton");

        Assert.True(wizard.Find<Panel>("InnoDbClusterOptionsPanel").Visible);
        Assert.True(pages.OfType<ServerConfigSandboxSetupPage>().Single().PageVisible);
        Assert.All(pages.OfType<ServerSettingsPage>(), page => Assert.False(page.PageVisible));

        wizard.Click("NewProductionClusterRadioButton");
        Assert.False(pages.OfType<ServerConfigSandboxSetupPage>().Single().PageVisible);
        Assert.True(pages.OfType<ServerConfigNewClusterPage>().Single().PageVisible);
        Assert.All(pages.OfType<ServerSettingsPage>(), page => Assert.True(page.PageVisible));
        // Switching to a new production cluster updates the visible pages and the configuration
        // step list at once, without pressing Next.
        Assert.Contains("Create the InnoDB cluster with this instance as its seed", wizard.Controller.ConfigurationSteps);
      }
    }
  }
}
