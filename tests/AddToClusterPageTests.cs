/*
 * Drives the page that adds this server to an existing cluster. Each test opens it through the
 * cluster and existing-cluster choices on the first page, fills in the seed instance and the
 * cluster admin account, and checks the connection result text and whether Next is enabled. The
 * expected result texts equal the Description texts of ConnectionResultType, so changing one means
 * changing the other.
 */
using MySql.Installer.Plugins.Properties;
using MySql.Installer.Plugins.Server;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ServerConfigWizard.Tests
{
  /// <summary>
  /// The seed instance is the MariaDB server that the test run starts, with the account icadmin / Cluster-Pass1.
  /// </summary>
  public class AddToClusterPageTests
  {
    /// <summary>
    /// Opens the wizard on the add-to-cluster page, and the IsType check fails early if the radio
    /// choices no longer lead there. Committing index 0 gives the host address a value, which the
    /// success test later compares with ReportHost.
    /// </summary>
    private static WizardDriver OpenAddToCluster()
    {
      var wizard = new WizardDriver();
      wizard.Click("InnoDbClusterRadioButton");
      wizard.Click("ExistingProductionClusterRadioButton");
      wizard.Next();
      Assert.IsType<ServerConfigAddToClusterPage>(wizard.Window.CurrentPage);
      wizard.Commit("HostAddressComboBox", 0);
      return wizard;
    }

    /// <summary>
    /// Types the seed connection, clicks Test Connection and returns the result shown beside the button.
    /// </summary>
    private static string TestConnection(WizardDriver wizard, string host, uint port, string password)
    {
      wizard.Type("SeedInstanceAddressTextBox", host);
      wizard.Type("SeedInstancePortTextBox", port.ToString());
      wizard.Type("ClusterAdminUserNameTextBox", "icadmin");
      wizard.Type("ClusterAdminPasswordTextBox", password);
      var testButton = wizard.Find<Button>("TestSeedInstanceConnectionButton");
      // The test button is enabled only when the typed values pass the page's checks. The last
      // test relies on it staying disabled for a local seed address.
      Assert.True(testButton.Enabled);
      testButton.PerformClick();
      // The page keeps the result in a non-public ErrorProvider field, so reflection reads it. If
      // that field is renamed, GetField returns null and this line throws a NullReferenceException
      // at run time, not a compile error.
      var resultProvider = (ErrorProvider)typeof(ServerConfigAddToClusterPage).GetField("SeedInstanceConnectionResultProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard.Window.CurrentPage);
      return resultProvider.GetError(testButton);
    }

    [Fact]
    public void ASuccessfulConnectionTestEnablesNextAndNextStoresTheSettings()
    {
      // Next stays disabled until a connection test succeeds. After Next, the settings hold the
      // seed values as typed, the chosen local host as ReportHost, and the server's own port as
      // the report port.
      using (var wizard = OpenAddToCluster())
      {
        Assert.False(wizard.NextButton.Enabled);
        Assert.Equal("Connection succeeded.", TestConnection(wizard, "127.0.0.1", WizardDriver.ServerPort, "Cluster-Pass1"));
        Assert.True(wizard.NextButton.Enabled);
        var host = wizard.Find<ComboBox>("HostAddressComboBox").Text;
        wizard.Next();

        var settings = wizard.Controller.Settings;
        Assert.Equal("127.0.0.1", settings.InnoDbClusterSeedInstanceHost);
        Assert.Equal(WizardDriver.ServerPort, settings.InnoDbClusterSeedInstancePort);
        Assert.Equal("icadmin", settings.InnoDbClusterUsername);
        Assert.Equal("Cluster-Pass1", settings.InnoDbClusterPassword);
        Assert.Equal(host, settings.ReportHost);
        Assert.Equal(settings.Port, settings.SlaveReportPort);
        Assert.Equal(1u, settings.ServerId);
      }
    }

    [Fact]
    public void FailedConnectionTestsShowTheirOwnResultsAndKeepNextDisabled()
    {
      using (var wizard = OpenAddToCluster())
      {
        // The page does not trim the password. ' Cluster-Pass1' is sent with its leading space and
        // is refused just like a wrong password.
        Assert.Equal("Access denied: the user name or the password is wrong.", TestConnection(wizard, "127.0.0.1", WizardDriver.ServerPort, "wrong"));
        Assert.False(wizard.NextButton.Enabled);
        Assert.Equal("Access denied: the user name or the password is wrong.", TestConnection(wizard, "127.0.0.1", WizardDriver.ServerPort, " Cluster-Pass1"));
        Assert.False(wizard.NextButton.Enabled);
        // Nothing listens on port 1 of the loopback address, so the connection fails while the
        // host still resolves. CanConnect maps that case to ConnectionRefused.
        Assert.Equal("No server accepts connections at this address and port.", TestConnection(wizard, "127.0.0.1", 1, "Cluster-Pass1"));
        Assert.False(wizard.NextButton.Enabled);
        // A name under the reserved .invalid domain never resolves, so the same driver error
        // becomes UnknownHost.
        Assert.Equal("The host name cannot be resolved.", TestConnection(wizard, "seed.invalid", WizardDriver.ServerPort, "Cluster-Pass1"));
        Assert.False(wizard.NextButton.Enabled);
      }
    }

    [Fact]
    public void EditingThePasswordAfterASuccessBlocksNext()
    {
      using (var wizard = OpenAddToCluster())
      {
        // Any edit to a connection field after a success withdraws that success, so Next cannot
        // store a password that was never tested.
        TestConnection(wizard, "127.0.0.1", WizardDriver.ServerPort, "Cluster-Pass1");
        Assert.True(wizard.NextButton.Enabled);
        wizard.Type("ClusterAdminPasswordTextBox", "Cluster-Pass12");
        Assert.False(wizard.NextButton.Enabled);
      }
    }

    [Fact]
    public void ASeedAddressOfThisComputerIsRefused()
    {
      using (var wizard = OpenAddToCluster())
      {
        // Items[0] is used as an address of this computer. A seed with that address gets the
        // same-address error, and the test button stays disabled even after a password is entered.
        var localAddress = wizard.Find<ComboBox>("HostAddressComboBox").Items[0].ToString();
        wizard.Type("SeedInstanceAddressTextBox", localAddress);
        Assert.Equal(Resources.InnoDbClusterSeedAndHostAddressAreTheSame, wizard.Error("SeedInstanceAddressTextBox"));
        wizard.Type("ClusterAdminPasswordTextBox", "Cluster-Pass1");
        Assert.False(wizard.Find<Button>("TestSeedInstanceConnectionButton").Enabled);
      }
    }
  }
}
