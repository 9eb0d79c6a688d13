/*
 * Covers the new-cluster page: its default values, the checks on the cluster name, admin user name
 * and server ID, and what reaches the settings on Next. OpenNewCluster passes its arguments on to
 * WizardDriver, so a version plus "reconfigure" opens the page as a reconfiguration of that
 * version.
 */
using MySql.Installer.Plugins.Properties;
using MySql.Installer.Plugins.Server;
using System.Windows.Forms;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class NewClusterPageTests
  {
    private static WizardDriver OpenNewCluster(params string[] args)
    {
      var wizard = new WizardDriver(args);
      wizard.Click("InnoDbClusterRadioButton");
      wizard.Click("NewProductionClusterRadioButton");
      wizard.Next();
      Assert.IsType<ServerConfigNewClusterPage>(wizard.Window.CurrentPage);
      return wizard;
    }

    [Fact]
    public void TheNewClusterSettingsAndTheResolvedAddressAreStored()
    {
      using (var wizard = OpenNewCluster())
      {
        Assert.Equal("myCluster", wizard.Find<TextBox>("ClusterNameTextBox").Text);
        Assert.Equal("ic", wizard.Find<TextBox>("ClusterAdminUsernameTextBox").Text);
        var hosts = wizard.Find<ComboBox>("HostAddressComboBox");
        // No host address is selected at first, and the page shows an error for it until one is
        // chosen.
        Assert.Equal(-1, hosts.SelectedIndex);
        Assert.NotEqual(string.Empty, wizard.Error("HostAddressComboBox"));
        // The last address in the list is chosen and resolved to IPv4. ReportHost and the seed
        // host must equal that resolved address, not the item text.
        wizard.Commit("HostAddressComboBox", hosts.Items.Count - 1);
        var address = MySql.Installer.Core.Classes.Utilities.GetIPv4ForHostName(hosts.SelectedItem.ToString());
        Assert.NotNull(address);
        // Spaces around the cluster name are trimmed on Next, while the password keeps them. The
        // asserts below depend on this difference.
        wizard.Type("ClusterNameTextBox", " prodCluster ");
        wizard.Type("ClusterAdminUsernameTextBox", "clusteradmin");
        wizard.Type("ClusterAdminPasswordTextBox", " Cluster-Pass1 ");
        wizard.Type("ClusterAdminRepeatPasswordTextbox", " Cluster-Pass1 ");
        wizard.Type("ServerIdTextBox", "7");
        wizard.Next();

        var settings = wizard.Controller.Settings;
        Assert.Equal("prodCluster", settings.InnoDbClusterName);
        Assert.Equal("clusteradmin", settings.InnoDbClusterUsername);
        Assert.Equal(" Cluster-Pass1 ", settings.InnoDbClusterPassword);
        Assert.Equal(address, settings.ReportHost);
        Assert.Equal(address, settings.InnoDbClusterSeedInstanceHost);
        Assert.Equal(7u, settings.ServerId);
      }
    }

    [Fact]
    public void RootIsRefusedAsClusterAdminInAnyLetterCase()
    {
      using (var wizard = OpenNewCluster())
      {
        // Root is refused in any letter case, but a name that only starts with root, such as
        // rooted, is accepted.
        foreach (var userName in new[] { "root", "RoOt" })
        {
          wizard.Type("ClusterAdminUsernameTextBox", userName);
          Assert.Equal(Resources.ServerConfigUserNameIsRoot, wizard.Error("ClusterAdminUsernameTextBox"));
        }

        wizard.Type("ClusterAdminUsernameTextBox", "rooted");
        Assert.Equal(string.Empty, wizard.Error("ClusterAdminUsernameTextBox"));
      }
    }

    [Fact]
    public void AnInvalidClusterNameShowsItsErrorAndBlocksNext()
    {
      using (var wizard = OpenNewCluster())
      {
        wizard.Commit("HostAddressComboBox", 0);
        wizard.Type("ClusterAdminPasswordTextBox", "Cluster-Pass1");
        wizard.Type("ClusterAdminRepeatPasswordTextbox", "Cluster-Pass1");
        // With a host and matching passwords Next is enabled, so each disabled state below comes
        // from the cluster name alone.
        Assert.True(wizard.NextButton.Enabled);
        // An empty name, a name starting with a digit and a name with a hyphen each fail the
        // check, while an underscore is allowed.
        foreach (var clusterName in new[] { string.Empty, "1cluster", "my-cluster" })
        {
          wizard.Type("ClusterNameTextBox", clusterName);
          Assert.NotEqual(string.Empty, wizard.Error("ClusterNameTextBox"));
          Assert.False(wizard.NextButton.Enabled);
        }

        wizard.Type("ClusterNameTextBox", "my_cluster");
        Assert.True(wizard.NextButton.Enabled);
      }
    }

    [Fact]
    public void TheServerIdIsAWholeNumberFromOneTo4294967295()
    {
      using (var wizard = OpenNewCluster())
      {
        // 0 is below the range, 4294967296 is uint.MaxValue plus one, and the others are not whole
        // numbers, so each gets an error. 4294967295, which is uint.MaxValue itself, is accepted.
        foreach (var serverId in new[] { "0", "4294967296", "12a", "-1", string.Empty })
        {
          wizard.Type("ServerIdTextBox", serverId);
          Assert.NotEqual(string.Empty, wizard.Error("ServerIdTextBox"));
        }

        wizard.Type("ServerIdTextBox", "4294967295");
        Assert.Equal(string.Empty, wizard.Error("ServerIdTextBox"));
      }
    }

    [Fact]
    public void TheServerIdIsReadOnlyInAReconfigurationOfAVersionThatCannotChangeIt()
    {
      foreach (var version in new[] { "8.0.4", "8.0.11" })
      {
        using (var wizard = OpenNewCluster(version, "reconfigure"))
        {
          // In a reconfiguration the server ID is read-only for 8.0.4 and editable for 8.0.11, and
          // the tooltip shows the text for whichever case applies.
          var readOnly = version == "8.0.4";
          var serverId = wizard.Find<TextBox>("ServerIdTextBox");
          Assert.Equal(readOnly, serverId.ReadOnly);
          Assert.Equal(readOnly ? Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationNotSupported : Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationSupported, wizard.Window.CurrentPage.ToolTip.GetToolTip(serverId));
        }
      }
    }
  }
}
