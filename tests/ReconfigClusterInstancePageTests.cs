/*
 * Checks when the cluster-instance reconfiguration page is shown. In a reconfiguration of a server
 * that is not a cluster member, Next hides the page and moves on, and Back skips it too.
 */
using MySql.Installer.Plugins.Server;
using System.Linq;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class ReconfigClusterInstancePageTests
  {
    [Fact]
    public void AReconfigurationOfAServerThatIsNoMemberSkipsThePage()
    {
      using (var wizard = new WizardDriver("reconfigure"))
      {
        var page = wizard.Controller.Pages.OfType<ServerReconfigClusterInstancePage>().Single();
        Assert.True(page.PageVisible);
        wizard.Next();

        Assert.False(page.PageVisible);
        Assert.IsType<ServerConfigLocalMachinePage>(wizard.Window.CurrentPage);
        wizard.Back();
        Assert.IsType<ServerConfigGroupReplicationPage>(wizard.Window.CurrentPage);
      }
    }

    [Fact]
    public void AFirstConfigurationNeverShowsThePage()
    {
      using (var wizard = new WizardDriver())
      {
        wizard.Next();
        Assert.IsType<ServerConfigLocalMachinePage>(wizard.Window.CurrentPage);
        // In a first configuration, Next goes straight to the local machine page even though the
        // reconfiguration page is still marked visible.
        Assert.True(wizard.Controller.Pages.OfType<ServerReconfigClusterInstancePage>().Single().PageVisible);
      }
    }
  }
}
