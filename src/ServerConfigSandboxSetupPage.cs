using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Controls;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Properties;
using MySql.Utility.Classes;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Custom config page for setting the parameters that will be used to create a MySQL InnoDB Cluster locally.
  /// </summary>
  public partial class ServerConfigSandboxSetupPage : ConfigWizardPage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigSandboxSetupPage"/> class.
    /// </summary>
    /// <param name="controller">The <see cref="ServerConfigurationController"/> instance that handles this page.</param>
    public ServerConfigSandboxSetupPage(ServerConfigurationController controller)
    {
      InitializeComponent();
      // The list must be filled before Activate selects a cluster size by value.
      InitializeSandboxInstancesComboBox();
      Caption = Resources.ServerConfigNewInnoDBClusterTitle;
      _controller = controller;
      rootPwdTip = new ToolTip();
      PageVisible = false;
    }

    /// <summary>
    /// Activates this page and set its control's values.
    /// </summary>
    public override void Activate()
    {
      // A saved count of zero or less means no size was chosen yet, so the first entry, 3
      // instances, is picked.
      if (_controller.Settings.InnoDbClusterSandboxInstancesCount > 0)
      {
        // Setting SelectedValue to a number that is not in the list leaves the selection as it
        // was.
        ClusterSizeComboBox.SelectedValue = _controller.Settings.InnoDbClusterSandboxInstancesCount;
      }
      else
      {
        ClusterSizeComboBox.SelectedIndex = 0;
      }

      FireAllValidations();
      base.Activate();
    }

    /// <summary>
    /// Validate all the fields and move to the next wizard page if validation was successful.
    /// </summary>
    /// <returns><c>false</c> if a validation error ocurred, next page should not be activated, <c>true</c> otherwise.</returns>
    public override bool Next()
    {
      // Only the password is sanitized; the sandbox cluster always uses the root account.
      _controller.Settings.InnoDbClusterPassword = RootPasswordTextBox.Text.Sanitize();
      _controller.Settings.InnoDbClusterUsername = "root";
      // The cluster name comes from the fixed label text and cannot be edited on this page.
      _controller.Settings.InnoDbClusterName = ClusterNameValueLabel.Text;
      // The cast needs a selection; Activate always makes one before Next can be reached.
      _controller.Settings.InnoDbClusterSandboxInstancesCount = (int)ClusterSizeComboBox.SelectedValue;
      // The step list is rebuilt for a sandbox setup before moving on, so the next page sees the
      // sandbox steps.
      _controller.UpdateInnoDbClusterConfigSteps(true);
      return base.Next();
    }

    /// <summary>
    /// Initializes the sanbox instances combo box.
    /// </summary>
    private void InitializeSandboxInstancesComboBox()
    {
      var sandboxInstancesDictionary = new Dictionary<string, int>();
      // Offers odd sizes only, 3, 5, 7 and 9, because the loop starts at 3 and steps by 2 while
      // below 10.
      for (int i = 3; i < 10; i += 2)
      {
        sandboxInstancesDictionary.Add($"{i} MySQL Server Sandbox Instances", i);
      }

      // Wrapping the dictionary in a BindingSource lets the combo bind to its pairs, showing each
      // Key and returning its Value.
      ClusterSizeComboBox.DataSource = new BindingSource(sandboxInstancesDictionary, null);
      ClusterSizeComboBox.DisplayMember = "Key";
      ClusterSizeComboBox.ValueMember = "Value";
    }

    /// <summary>
    /// Event handler for clicking the InnoDB Cluster User Guide link.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">LinkLabelLinkClickedEventArgs object.</param>
    private void InnoDbClusterMainLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // ToString(2) keeps major and minor only, so a 5.7.x server links to the 5.7 manual.
      Utilities.OpenBrowser(
        $"http://dev.mysql.com/doc/refman/{_controller.ServerVersion.ToString(2)}/en/mysql-innodb-cluster-userguide.html");
    }

    /// <summary>
    /// Event handler for clicking the InnoDB Cluster units availability when restarting host link.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">LinkLabelLinkClickedEventArgs object.</param>
    private void InnoDbClusterRestartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Utilities.OpenBrowser(
        $"https://dev.mysql.com/doc/refman/{_controller.ServerVersion.ToString(2)}/en/mysql-innodb-cluster-working-with-cluster.html#reboot-outage ");
    }

    /// <summary>
    /// Handles the TextChanged event of the page's text fields.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void TextChangedHandler(object sender, EventArgs e)
    {
      base.TextChangedHandler(sender, e);
    }

    protected override void ValidatedHandler(object sender, EventArgs e)
    {
      base.ValidatedHandler(sender, e);
    }

    /// <summary>
    /// Validates the fields on this configuration page.
    /// </summary>
    protected override string ValidateFields()
    {
      var errorMessage = base.ValidateFields();

      switch (ErrorProviderControl.Name)
      {
        case "RootPasswordTextBox":
        // Both password boxes share one check, so editing either box re-checks whether the two
        // still match.
        case "RepeatPasswordTextBox":
          errorMessage = Utilities.ValidatePasswords(RootPasswordTextBox.Text, RepeatPasswordTextBox.Text, PasswordStrengthLabel);
          break;
      }

      // If we were validating the Password Repeat textbox we want to display its ErrorProvider on the Password textbox.
      if (ErrorProviderControl == RepeatPasswordTextBox)
      {
        ErrorProviderControl = RootPasswordTextBox;
      }

      return errorMessage;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Fields

    /// <summary>
    /// The parent <see cref="ServerConfigurationController"/> instance that handles this page.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    private IContainer components;
    private TextBox RootPasswordTextBox;
    private Label ClusterNameValueLabel;
    private Label AdditionalNotesTitleLabel;
    private Label RootPasswordLabel;
    private Label ClusterSizeLabel;
    private Label ClusterNameLabel;
    private Label AdditionalNotes1Label;
    private Label ClusterSandboxSetupLabel;
    private ToolTip rootPwdTip;
    private ComboBox ClusterSizeComboBox;
    private Label AdditionalNotes2Label;

    /// <summary>
    /// Clicking this label will show a browser with the InnoDB Cluster User Guide site.
    /// </summary>
    private LinkLabel InnoDbClusterMainLinkLabel;

    /// <summary>
    /// Clicking this label will show a browser with the InnoDB Cluster unavailability (reboot) site.
    /// </summary>
    private LinkLabel InnoDbClusterRestartLinkLabel;

    private TextBox RepeatPasswordTextBox;
    private Label RepeatPasswordLabel;
    private PasswordStrengthLabel PasswordStrengthLabel;
    #endregion
  }
}
