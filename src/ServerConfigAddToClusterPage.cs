using MySql.Utility.Enums;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Properties;
using MySql.Utility.Classes;
using MySql.Utility.Classes.MySql;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// An additional configuration wizard page used to add a local instance to an InnoDB cluster.
  /// </summary>
  public partial class ServerConfigAddToClusterPage : ConfigWizardPage
  {
    #region Fields

    /// <summary>
    /// Reference to the current <see cref="ServerConfigurationController"/>.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    /// <summary>
    /// Determines whether a connection established to the seed instance of a cluster was successful.
    /// </summary>
    private bool _seedInstanceConnectionSuccessful;

    #endregion Fields

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigAddToClusterPage"/> class.
    /// </summary>
    /// <param name="controller">A <see cref="ServerConfigurationController" /> object.</param>
    public ServerConfigAddToClusterPage(ServerConfigurationController controller)
    {
      InitializeComponent();
      _controller = controller;
      // Hidden until the wizard decides this page applies; the page does not make itself visible.
      PageVisible = false;
      _seedInstanceConnectionSuccessful = false;
      HostAddressComboBox.LoadLocalIpAddresses();
    }

    /// <summary>
    /// Gets a value indicating whether wizard allows moving on or not.
    /// </summary>
    public override bool NextOk => !string.IsNullOrEmpty(ClusterAdminPasswordTextBox.Text) && _seedInstanceConnectionSuccessful && base.NextOk;

    /// <summary>
    /// Activates this pages and its managed controls.
    /// </summary>
    public override void Activate()
    {
      SeedInstanceAddressTextBox.Text = _controller.Settings.InnoDbClusterSeedInstanceHost;
      SeedInstancePortTextBox.Text = _controller.Settings.InnoDbClusterSeedInstancePort.ToString();
      ClusterAdminUserNameTextBox.Text = _controller.Settings.InnoDbClusterUsername;
      // FindStringExact returns -1 when the saved report host is not among the local addresses,
      // which leaves the combo box with no selection and fails its validation.
      HostAddressComboBox.SelectedIndex = HostAddressComboBox.FindStringExact(_controller.Settings.ReportHost);
      // With no server id saved, the text box starts at 1.
      ServerIdTextBox.Text = _controller.Settings.ServerId.HasValue ? _controller.Settings.ServerId.Value.ToString() : "1";
      UpdateServerIdReadOnlyStatus();
      // Runs after every field is filled so the error providers and button states match the loaded
      // values rather than the previous ones.
      FireAllValidations();
      base.Activate();
    }

    /// <summary>
    /// Gets a description for an enum member.
    /// </summary>
    /// <param name="value">An enum member.</param>
    /// <returns>String description for a member.</returns>
    public static string GetDescription(Enum value)
    {
      // Takes the first member with the enum value's name; a value with no named member, such as a
      // combined or out-of-range number, has none, and indexing the empty array throws.
      var fi = value.GetType().GetMember(value.ToString())[0];
      var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
      // Members without a Description attribute fall back to their own name.
      return (attributes.Length > 0) ? attributes[0].Description : value.ToString();
    }

    /// <summary>
    /// Brings the user to the next page.
    /// </summary>
    /// <returns>Returns true if the user can move forward to more pages.</returns>
    public override bool Next()
    {
      _controller.Settings.InnoDbClusterSeedInstanceHost = SeedInstanceAddressTextBox.Text;
      // Assumes the port box passed validation; Convert.ToUInt32 throws on text that is not a
      // non-negative 32-bit number.
      _controller.Settings.InnoDbClusterSeedInstancePort = Convert.ToUInt32(SeedInstancePortTextBox.Text);
      _controller.Settings.InnoDbClusterUsername = ClusterAdminUserNameTextBox.Text;
      _controller.Settings.InnoDbClusterPassword = ClusterAdminPasswordTextBox.Text;
      // Stays null when nothing is selected in the combo box.
      _controller.Settings.ReportHost = HostAddressComboBox.SelectedItem?.ToString();
      // The local server's own port is stored as the port it reports to the cluster.
      _controller.Settings.SlaveReportPort = _controller.Settings.Port;
      _controller.Settings.ServerId = Convert.ToUInt32(ServerIdTextBox.Text);
      return base.Next();
    }

    /// <summary>
    /// Updates the enabled state of the navigation buttons and sets the accept button of the form.
    /// </summary>
    protected override void UpdateButtons()
    {
      // The test button needs a valid seed address, port and user name and a non-empty password;
      // the password itself is never validated.
      TestSeedInstanceConnectionButton.Enabled = string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstanceAddressTextBox))
                                                   && string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstancePortTextBox))
                                                   && string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterAdminUserNameTextBox))
                                                   && !string.IsNullOrEmpty(ClusterAdminPasswordTextBox.Text);
      // Any state that disables the test button also drops a previous successful test, so Next
      // stays blocked until the connection is tested again.
      if (!TestSeedInstanceConnectionButton.Enabled)
      {
        _seedInstanceConnectionSuccessful = false;
      }
      base.UpdateButtons();
    }

    /// <summary>
    /// Fires all the validation events of the controls in this page.
    /// </summary>
    /// <param name="validateInvisible">Controls if invisible controls must be validated too.</param>
    /// <param name="validateDisabled">Controls if disabled controls must be validated too.</param>
    protected override void FireAllValidations(bool validateInvisible = false, bool validateDisabled = false)
    {
      base.FireAllValidations(validateInvisible, validateDisabled);
      // Selection changes on the combo box do not go through the base validations, so its check is
      // run here by hand.
      HostAddressComboBox_SelectionChangeCommitted(HostAddressComboBox, EventArgs.Empty);
    }

    /// <summary>
    /// Handles the <see cref="ComboBox.SelectionChangeCommitted"/> event of the host address combo box.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
   private void HostAddressComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Only a ComboBox sender is validated; any other sender is ignored.
      if (!(sender is ComboBox comboBox))
      {
        return;
      }

      // An empty selection is checked as an empty string, so no selection is reported as an error.
      var errorString = MySqlServerInstance.ValidateHostNameOrIpAddress(comboBox.SelectedItem?.ToString() ?? string.Empty);
      ValidationsErrorProvider.SetProperties(comboBox, new ErrorProviderProperties(errorString));
      UpdateButtons();
    }

    /// <summary>
    /// Resets the connection test if any changes in the fields that determine the connection are detected.
    /// </summary>
    private void ResetConnectionTest()
    {
      SeedInstanceConnectionResultProvider.Clear();
      _seedInstanceConnectionSuccessful = false;
    }

    /// <summary>
    /// Updates the Server ID text box readonly status.
    /// </summary>
    private void UpdateServerIdReadOnlyStatus()
    {
      // The server id can only be edited when the controller reports that updating it is
      // supported.
      ServerIdTextBox.ReadOnly = !_controller.IsUpdateServerIdSupported;
      ToolTip.SetToolTip(ServerIdTextBox, !ServerIdTextBox.ReadOnly ? Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationSupported : Resources.ServerConfigServerIdDuringInnoDbClusterReconfigurationNotSupported);
    }

    /// <summary>
    /// Handles the TestConnection button Click event.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void TestSeedInstanceConnectionButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      var user = new ServerUser(ClusterAdminUserNameTextBox.Text, ClusterAdminPasswordTextBox.Text, _controller.Settings.DefaultAuthenticationPlugin, SeedInstanceAddressTextBox.Text, null);
      var serverInstance = new MySqlServerInstance(Convert.ToUInt32(SeedInstancePortTextBox.Text), user);
      // The first attempt uses the address as typed.
      var connectionResult = serverInstance.CanConnect();
      // When the name cannot be resolved, the test retries once with the IPv4 address resolved
      // locally, provided one is found.
      if (connectionResult == ConnectionResultType.UnknownHost)
      {
        user.Host = Utilities.GetIPv4ForHostName(SeedInstanceAddressTextBox.Text);
        if (user.Host != null)
        {
          connectionResult = serverInstance.CanConnect();
        }
      }

      // Only a Success result counts; every other result, including the failed retry, leaves Next
      // blocked.
      _seedInstanceConnectionSuccessful = connectionResult == ConnectionResultType.Success;
      // The result's Description text is shown next to the test button with a done or error icon.
      var errorProps = new ErrorProviderProperties(GetDescription(connectionResult))
      {
        Clear = true,
        ErrorIcon = _seedInstanceConnectionSuccessful ? Resources.MySQLInstallerConfig_DoneIcon : Resources.MySQLInstallerConfig_ErrorIcon
      };

      SeedInstanceConnectionResultProvider.SetProperties(TestSeedInstanceConnectionButton, errorProps);
      // Not restored if CanConnect throws, because there is no finally block.
      Cursor = Cursors.Default;
      UpdateButtons();
    }

    /// <summary>
    /// Occurs when the text of an <see cref="Control" /> changed.
    /// </summary>
    /// <param name="sender">Object sending this event.</param>
    /// <param name="e">Event arguments.</param>
    protected override void TextChangedHandler(object sender, EventArgs e)
    {
      base.TextChangedHandler(sender, e);
    }

    /// <summary>
    /// Occurs when an <see cref="Control" /> is done being validated.
    /// </summary>
    /// <param name="sender">Object sending this event.</param>
    /// <param name="e">Event arguments.</param>
    protected override void ValidatedHandler(object sender, EventArgs e)
    {
      base.ValidatedHandler(sender, e);
    }

    /// <summary>
    /// Validates txt controls in the page.
    /// </summary>
    /// <returns>Error message string if validation fails, null otherwise.</returns>
    protected override string ValidateFields()
    {
      var errorMessage = base.ValidateFields();
      // Trimming writes back into the control, so the value saved in Next has no surrounding
      // spaces. The password is kept as typed.
      if (ErrorProviderControl != ClusterAdminPasswordTextBox)
      {
        ErrorProviderControl.Text = ErrorProviderControl.Text.Trim();
      }

      var reconfigureConnectionParameters = false;
      switch (ErrorProviderControl.Name)
      {
        case "SeedInstanceAddressTextBox":
          errorMessage = MySqlServerInstance.ValidateHostNameOrIpAddress(ErrorProviderControl.Text);
          if (string.IsNullOrEmpty(errorMessage))
          {
            // A seed address that matches one of the local addresses is rejected, because the
            // local server cannot join its own cluster as seed.
            errorMessage = HostAddressComboBox.Items.Contains(SeedInstanceAddressTextBox.Text) ? Resources.InnoDbClusterSeedAndHostAddressAreTheSame : string.Empty;
          }

          reconfigureConnectionParameters = true;
          break;
        case "SeedInstancePortTextBox":
          errorMessage = MySqlServerInstance.ValidatePortNumber(ErrorProviderControl.Text, false);
          reconfigureConnectionParameters = true;
          break;
        case "ClusterAdminUserNameTextBox":
          errorMessage = MySqlServerInstance.ValidateUserName(ErrorProviderControl.Text);
          reconfigureConnectionParameters = true;
          break;
        // The password has no rule of its own, but changing it still makes the last connection
        // test stale.
        case "ClusterAdminPasswordTextBox":
          reconfigureConnectionParameters = true;
          break;
        case "ServerIdTextBox":
          // The server id is checked by a new instance built on the current controller each time
          // it is validated.
          errorMessage = new LocalServerInstance(_controller).ValidateServerId(ServerIdTextBox.Text);
          break;
      }

      // A change to any connection field clears the last test result so an old success cannot
      // unlock Next.
      if (reconfigureConnectionParameters)
      {
        ResetConnectionTest();
      }

      return errorMessage;
    }
  }
}
