/*
 * Drives the wizard, started with no arguments, from its opening page through Next to Finish, and
 * checks that the default standalone choice reaches Finish's output.
 */
using MySql.Installer.Plugins.Server;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class WizardTests
  {
    [Fact]
    public void OpensOnHighAvailabilityWithStandaloneAndFinishWritesIt()
    {
      using (var wizard = new WizardDriver())
      {
        Assert.IsType<ServerConfigGroupReplicationPage>(wizard.Window.CurrentPage);
        Assert.True(wizard.Find<System.Windows.Forms.RadioButton>("StandaloneServerRadioButton").Checked);
        Assert.True(wizard.NextButton.Enabled);
        // Each Next asserts the button is enabled, so a page that disables it fails the test here.
        while (wizard.NextButton.Text != "Finish")
        {
          wizard.Next();
        }

        Assert.Contains("InnoDbClusterType: Standalone", wizard.Finish());
      }
    }
  }
}
