/*
 * Drives the sandbox setup page, reached through the cluster and sandbox choices. The tests cover
 * its defaults, the password checks with the strength label, and what Finish writes to the
 * settings and the output.
 */
using MySql.Installer.Plugins.Server;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServerConfigWizard.Tests
{
  public class SandboxSetupPageTests
  {
    private static WizardDriver OpenSandboxSetup()
    {
      var wizard = new WizardDriver();
      wizard.Click("InnoDbClusterRadioButton");
      wizard.Click("SandboxClusterRadioButton");
      wizard.Next();
      return wizard;
    }

    [Fact]
    public void FiveInstancesAndThePasswordAreStoredAndWritten()
    {
      using (var wizard = OpenSandboxSetup())
      {
        Assert.Equal("New InnoDB Cluster", wizard.Window.CurrentPage.Caption);
        var sizes = wizard.Find<ComboBox>("ClusterSizeComboBox");
        // The cluster size defaults to 3, and 5 is picked here.
        Assert.Equal(3, sizes.SelectedValue);
        sizes.SelectedValue = 5;
        wizard.Type("RootPasswordTextBox", "Sandbox-Pass1");
        wizard.Type("RepeatPasswordTextBox", "Sandbox-Pass1");
        var output = wizard.Finish();

        var settings = wizard.Controller.Settings;
        // For a sandbox, the admin user is root and the cluster name is sandboxCluster, even
        // though neither was typed.
        Assert.Equal("root", settings.InnoDbClusterUsername);
        Assert.Equal("Sandbox-Pass1", settings.InnoDbClusterPassword);
        Assert.Equal("sandboxCluster", settings.InnoDbClusterName);
        Assert.Equal(5, settings.InnoDbClusterSandboxInstancesCount);
        // There is one deployment step per instance, and the output names the last one with its
        // port.
        Assert.Equal(5, wizard.Controller.ConfigurationSteps.Count(step => step.StartsWith("Deploy sandbox instance")));
        Assert.Contains("InnoDbClusterSandboxInstancesCount: 5", output);
        Assert.Contains("ConfigurationStep: Deploy sandbox instance 5 of 5 at port 3314", output);
      }
    }

    [Fact]
    public void PasswordsAreCheckedAndTheirStrengthShown()
    {
      using (var wizard = OpenSandboxSetup())
      {
        // An empty password gives the required error before any typing, so Next starts disabled.
        Assert.Equal("A password is required.", wizard.Error("RootPasswordTextBox"));
        Assert.False(wizard.NextButton.Enabled);

        wizard.Type("RootPasswordTextBox", "abc");
        wizard.Type("RepeatPasswordTextBox", "abd");
        // A mismatch is reported on the first password box, and "abc" is rated Weak.
        Assert.Equal("The passwords do not match.", wizard.Error("RootPasswordTextBox"));
        Assert.Equal("Password strength: Weak", wizard.Find<Label>("PasswordStrengthLabel").Text);
        Assert.False(wizard.NextButton.Enabled);

        // Nine characters with upper and lower case, digits and a symbol are rated Strong and
        // clear the error.
        wizard.Type("RootPasswordTextBox", "Abcdef12!");
        wizard.Type("RepeatPasswordTextBox", "Abcdef12!");
        Assert.Equal(string.Empty, wizard.Error("RootPasswordTextBox"));
        Assert.Equal("Password strength: Strong", wizard.Find<Label>("PasswordStrengthLabel").Text);
        Assert.True(wizard.NextButton.Enabled);
      }
    }
  }
}
