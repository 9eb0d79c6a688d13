using System;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Controls;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Properties;
using MySql.Utility.Classes;
using MySql.Utility.Classes.MySql;
using MySql.Utility.Enums;
using MySql.Utility.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// The custom config page to create a <see cref="MySql.Utility.Classes.MySql.MySqlCluster"/> (InnoDB, NDB).
  /// </summary>
  public partial class ServerConfigNewClusterPage : ConfigWizardPage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigNewClusterPage"/> class.
    /// </summary>
    /// <param name="controller">The <see cref="ServerConfigurationController"/> instance that handles this page.</param>
    public ServerConfigNewClusterPage(ServerConfigurationController controller)
    {
      InitializeComponent();
      _controller = controller;
      PageVisible = false;
      // Fills the combo with this machine's addresses once, so Activate can match the saved seed
      // host against them on every visit.
      HostAddressComboBox.LoadLocalIpAddresses();
    }

    /// <summary>
    /// Activates this page and set its control's values.
    /// </summary>
    public override void Activate()
    {
      // Select the seed instance host among the local IP addresses in the list.
      HostAddressComboBox.SelectedIndex =
        HostAddressComboBox.FindStringExact(_controller.Settings.InnoDbClusterSeedInstanceHost);
      // Defaults apply only when no value is saved yet (the High Availability page resets it to
      // empty), so text entered on an earlier visit survives going back and forth.
      ClusterNameTextBox.Text = string.IsNullOrEmpty(_controller.Settings.InnoDbClusterName) ? "myCluster" : _controller.Settings.InnoDbClusterName;
      ClusterAdminUsernameTextBox.Text =
        string.IsNullOrEmpty(_controller.Settings.InnoDbClusterUsername) ? "ic" : _controller.Settings.InnoDbClusterUsername;
      // A missing server id shows as 1; Next parses whatever text is here, so this box must never
      // be left empty.
      ServerIdTextBox.Text = _controller.Settings.ServerId != null
        ? _controller.Settings.ServerId.Value.ToString()
        : "1";
      // Must run before the validations so the server id box is read-only when the controller does
      // not support changing it.
      UpdateServerIdReadOnlyStatus();
      FireAllValidations();
      base.Activate();
    }

    /// <summary>
    /// Validate all the fields and move to the next wizard page if validation was successful.
    /// </summary>
    /// <returns><c>false</c> if a validation error ocurred, next page should not be activated, <c>true</c> otherwise.</returns>
    public override bool Next()
    {
      _controller.Settings.InnoDbClusterName = ClusterNameTextBox.Text.Trim();
      _controller.Settings.InnoDbClusterUsername = ClusterAdminUsernameTextBox.Text.Trim();
      _controller.Settings.InnoDbClusterPassword = ClusterAdminPasswordTextBox.Text;
      // A null selection is passed on as null; the resolved IPv4 address, not the shown text, is
      // stored.
      var ipAddress = Utilities.GetIPv4ForHostName(HostAddressComboBox.SelectedItem?.ToString());
      // The report host and the seed instance host always receive the same resolved address.
      _controller.Settings.ReportHost = ipAddress;
      _controller.Settings.InnoDbClusterSeedInstanceHost = ipAddress;
      // Convert.ToUInt32 throws on text that is not a non-negative number in range, so this relies
      // on the server id validation having passed first.
      _controller.Settings.ServerId = Convert.ToUInt32(ServerIdTextBox.Text);
      return base.Next();
    }

    /// <summary>
    /// For the given ErrorProvider either clear its error, or validate the control
    /// and set the error and associated tooltip.
    /// </summary>
    /// <param name="validateInvisible">
    /// If <c>true</c> process fields regardless if they are visible or hidden,
    /// if <c>false</c> don't validate hidden fields and clear its ErrorProvider state.
    /// </param>
    /// <param name="validateDisabled">
    /// If <c>true</c> process fields regardless if they are enabled or disabled,
    /// if <c>false</c> don't validate disabled fields and clear its ErrorProvider state.
    /// </param>
    protected override void FireAllValidations(bool validateInvisible = false, bool validateDisabled = false)
    {
      base.FireAllValidations(validateInvisible, validateDisabled);
      // The combo is not checked by the base validations, so its check is run here by calling the
      // selection handler directly.
      HostAddressComboBox_SelectionChangeCommitted(HostAddressComboBox, EventArgs.Empty);
    }

    /// <summary>
    /// Updates the read only status of the Server Id input box based on the MySQL Server version being configured.
    /// </summary>
    private void UpdateServerIdReadOnlyStatus()
    {
      ServerIdTextBox.ReadOnly = !_controller.IsUpdateServerIdSupported;
      ToolTip.SetToolTip(ServerIdTextBox, ServerIdTextBox.ReadOnly
        ? Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationNotSupported
        : Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationSupported);
    }

    /// <summary>
    /// Validates the local host IP address combobox.
    /// </summary>
    /// <param name="sender">Event generator.</param>
    /// <param name="e">Event arguments.</param>
    private void HostAddressComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      var combo = sender as ComboBox;
      if (combo == null)
      {
        return;
      }

      // No selection is validated as an empty string, so an empty combo still shows an error
      // instead of being skipped.
      var value = combo.SelectedItem?.ToString() ?? string.Empty;
      ErrorProperties.ErrorMessage = MySqlServerInstance.ValidateHostNameOrIpAddress(value);
      ValidationsErrorProvider.SetProperties(combo, ErrorProperties);
      UpdateButtons();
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

      // Trimming writes back into the control, so the text saved by Next matches the text that was
      // validated. Passwords are kept as typed.
      if (ErrorProviderControl != ClusterAdminPasswordTextBox && ErrorProviderControl != ClusterAdminRepeatPasswordTextbox)
      {
        ErrorProviderControl.Text = ErrorProviderControl.Text.Trim();
      }

      switch (ErrorProviderControl.Name)
      {
        case "ClusterNameTextBox":
          errorMessage = MySqlServerInstance.ValidateClusterName(ErrorProviderControl.Text);
          break;
        case "ClusterAdminUsernameTextBox":
          // The admin account may not be named root in any letter case; that check runs only once
          // the name is otherwise valid.
          errorMessage = MySqlServerInstance.ValidateUserName(ErrorProviderControl.Text, true);
          if (errorMessage == string.Empty &&
              ErrorProviderControl.Text.Equals("root", StringComparison.OrdinalIgnoreCase))
          {
            errorMessage = Resources.ServerConfigUserNameIsRoot;
          }

          break;
        case "ClusterAdminPasswordTextBox":
        // Both password boxes share one check, so editing either box re-checks whether the two
        // still match.
        case "ClusterAdminRepeatPasswordTextbox":
          errorMessage = Utilities.ValidatePasswords(ClusterAdminPasswordTextBox.Text,
            ClusterAdminRepeatPasswordTextbox.Text, PasswordStrengthLabel);
          break;
        case "ServerIdTextBox":
          // The server id is checked against the instance being configured, so a new instance
          // object is built from the controller on each check.
          errorMessage = new LocalServerInstance(_controller).ValidateServerId(ServerIdTextBox.Text);
          break;
      }

      // If we were validating the Password Repeat textbox we want to display its ErrorProvider on the Password textbox.
      if (ErrorProviderControl == ClusterAdminRepeatPasswordTextbox)
      {
        ErrorProviderControl = ClusterAdminPasswordTextBox;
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
    private TextBox ClusterAdminRepeatPasswordTextbox;
    private Label ClusterAdminRepeatPasswordLabel;
    private TextBox ClusterAdminUsernameTextBox;
    private TextBox ClusterNameTextBox;
    private Label NewClusterLabel;
    private TextBox ClusterAdminPasswordTextBox;
    private Label ClusterAdminPasswordLabel;
    private Label ClusterAdminUsernameLabel;
    private Label ClusterNameLabel;
    private Label AdditionalNotesLabel;
    private Label InstructionsLabel;
    private Label PublicAddressLabel;
    private LocalIpAddressesComboBox HostAddressComboBox;
    private TextBox ServerIdTextBox;
    private Label ServerIdLabel;
    private PasswordStrengthLabel PasswordStrengthLabel;
    #endregion
  }
}
