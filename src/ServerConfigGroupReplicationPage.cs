/*
 * Lets the user choose a standalone server or one of three InnoDB cluster modes, and applies that
 * choice to the shared controller's settings and to which other wizard pages are visible. Activate
 * calls UpdateSettings(true), which restores the radio buttons from the saved cluster type and
 * fills the verbosity combo box. Each radio-button handler then runs UpdateSettings again. That
 * method resets the cluster fields, checks whether the cluster option is available, hides the
 * three setup pages and shows only the one that matches, and toggles the other configuration pages
 * through the controller. Next commits ports, group replication settings and the chosen log level,
 * saving the level to the installer configuration before advancing.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Controls;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Dialogs;
using MySql.Utility.Classes;
using MySql.Utility.Forms;
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// This page provides the user with server Standalone and Group replication options.
  /// </summary>
  public class ServerConfigGroupReplicationPage : ConfigWizardPage
  {
    /// <summary>
    /// The <see cref="ServerConfigurationController"/> instance.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigGroupReplicationPage"/> class.
    /// </summary>
    /// <param name="controller">The <see cref="ServerConfigurationController"/> instance.</param>
    public ServerConfigGroupReplicationPage(ServerConfigurationController controller)
    {
      // The designer call must come first, because it creates every control used by the lines
      // below and by UpdateSettings.
      InitializeComponent();
      _controller = controller;
      this.StandaloneServerRadioButton.Checked = true;
      // Starts the controller's cluster fields from the previous settings, or from zero and empty
      // strings when there are none.
      ResetInnoDbClusterSettings();
    }
    #endregion

    /// <summary>
    /// Gets a value indicating whether the configuration can advance to the next step.
    /// </summary>
    public override bool NextOk
    {
      // Standalone is always enough. With InnoDB Cluster checked, one of its three sub-options
      // must also be checked before the wizard may move on.
      get { return StandaloneServerRadioButton.Checked || (InnoDbClusterRadioButton.Checked && (SandboxClusterRadioButton.Checked || NewProductionClusterRadioButton.Checked || ExistingProductionClusterRadioButton.Checked)); }
    }

    /// <summary>
    /// Activates this instance.
    /// </summary>
    public override void Activate()
    {
      // Runs before the base activation so the radio buttons, combo box and page visibility
      // already reflect the saved InnoDbClusterType.
      UpdateSettings(true);
      base.Activate();
    }

    /// <summary>
    /// Displays the other serer configuration panels setup panels.
    /// </summary>
    /// <param name="visible"><c>true</c> to show the other server configuration panels, <c>false</c> to hide them.</param>
    private void DisplayOtherServerConfigPanels(bool visible)
    {
      // Only these six page types are toggled. The sandbox, new-cluster and add-to-cluster pages
      // are handled separately in UpdateSettings.
      foreach (ConfigWizardPage page in _controller.Pages.Where(page => page is ServerConfigLoggingOptionsPage || page is ServerConfigAdvancedOptionsPage || page is ServerConfigLocalMachinePage || page is ServerConfigServicePage || page is ServerConfigUserAccountsPage || page is ServerConfigUpgradePage))
      {
        page.PageVisible = visible;
      }

      // Lets the controller recompute its cluster configuration steps after the visibility of
      // these pages has changed.
      _controller.UpdateInnoDbClusterConfigSteps();
    }

    /// <summary>
    /// Navigates to next page.
    /// </summary>
    /// <returns>true if page could advance, false otherwise.</returns>
    public override bool Next()
    {
      // Ports and group replication settings are pushed into the controller before the base
      // navigation runs.
      _controller.SetPorts();
      _controller.SetGroupReplicationServerSettings();

      // Save the log level and persist it.
      _controller.AdminAPIVerbosityLevel = (MySqlShellAdminAPIVerbosityLevel)InnoDbClusterLogVerbosityLevelComboBox.SelectedValue;
      // The enum is stored as its integer value in the installer settings.
      InstallerConfiguration.Settings.InnoDbClusterLogLevel = (int)_controller.AdminAPIVerbosityLevel;
      InstallerConfiguration.Save();

      return base.Next();
    }

    /// <summary>
    /// Event handler for any InnoDB Cluster type option radio box check changed event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void InnoDbClusterOptionsCheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires both for the button being unchecked and for the one being checked.
      // Ignoring the unchecked one means UpdateSettings runs once per switch.
      var radioButton = sender as RadioButton;
      if (radioButton == null || !radioButton.Checked)
      {
        return;
      }

      // The diagram panel is disabled whenever a cluster option is chosen.
      InnoDbClusterDiagramPanel.Enabled = !InnoDbClusterRadioButton.Checked;
      UpdateSettings();
    }

    /// <summary>
    /// Event handler for standalone server / Innodb cluster check change event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void StandaloneServerRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // This handler is wired to both the Standalone and InnoDB Cluster buttons, so the same guard
      // keeps it to one run per switch.
      var radioButton = sender as RadioButton;
      if (radioButton == null || !radioButton.Checked)
      {
        return;
      }

      // Enable / Disable cluster options; the diagram panel, disabled while a cluster option was
      // checked, is enabled again for Standalone.
      InnoDbClusterOptionsPanel.Enabled = InnoDbClusterRadioButton.Checked;
      InnoDbClusterDiagramPanel.Enabled = !InnoDbClusterRadioButton.Checked;
      UpdateSettings();
    }

    /// <summary>
    /// Resets InnoDB Cluster settings.
    /// </summary>
    private void ResetInnoDbClusterSettings()
    {
      // Each call overwrites these five Settings fields with the old values, or defaults when
      // OldSettings is null. Any change made to them since the old settings were captured is lost
      // on every option switch.
      _controller.Settings.InnoDbClusterSandboxInstancesCount = _controller.OldSettings?.InnoDbClusterSandboxInstancesCount ?? 0;
      _controller.Settings.InnoDbClusterName = _controller.OldSettings?.InnoDbClusterName ?? string.Empty;
      _controller.Settings.InnoDbClusterPassword = _controller.OldSettings?.InnoDbClusterPassword ?? string.Empty;
      _controller.Settings.InnoDbClusterSeedInstanceHost = _controller.OldSettings?.InnoDbClusterSeedInstanceHost ?? string.Empty;
      _controller.Settings.InnoDbClusterUsername = _controller.OldSettings?.InnoDbClusterUsername ?? string.Empty;
    }

    /// <summary>
    /// Updates the Innodb cluster options panel.
    /// </summary>
    private void UpdateInnoDbClusterOptionsPanel()
    {
      // Both panels sit at the same location (30,134), so exactly one of them is shown at a time.
      bool clusterSelected = InnoDbClusterRadioButton.Checked;
      InnoDbClusterOptionsPanel.Visible = clusterSelected;
      InnoDbClusterDiagramPanel.Visible = !clusterSelected;
    }

    /// <summary>
    /// Updates the InnoDB cluster settings.
    /// </summary>
    /// <param name="initialSet">Determines if this is the first time setting the options or if it's updating values.</param>
    private void UpdateSettings(bool initialSet = false)
    {
      // Runs before the radio buttons are read, so cluster fields always start from the old or
      // default values.
      ResetInnoDbClusterSettings();
      if (initialSet)
      {
        // Checking a button here can raise its CheckedChanged handler, which runs UpdateSettings
        // again without initialSet. A type not listed leaves the buttons as they are.
        switch (_controller.Settings.InnoDbClusterType)
        {
          case InnoDbClusterType.Standalone:
            StandaloneServerRadioButton.Checked = true;
            break;
          case InnoDbClusterType.Sandbox:
            InnoDbClusterRadioButton.Checked = true;
            SandboxClusterRadioButton.Checked = true;
            break;
          case InnoDbClusterType.ProductionNew:
            InnoDbClusterRadioButton.Checked = true;
            NewProductionClusterRadioButton.Checked = true;
            break;
          case InnoDbClusterType.ProductionExisting:
            InnoDbClusterRadioButton.Checked = true;
            ExistingProductionClusterRadioButton.Checked = true;
            break;
        }

        // Setup combo box
        InnoDbClusterLogVerbosityLevelComboBox.InitializeComboBoxFromEnum(_controller.AdminAPIVerbosityLevel, false);
        // The combo box is filled from the verbosity enum first, then the controller's current
        // level is selected.
        InnoDbClusterLogVerbosityLevelComboBox.SelectedValue = _controller.AdminAPIVerbosityLevel;
      }

      // The cluster option needs both a 64-bit OS and a met MySQL Shell requirement. The
      // explanation link is shown only while the option is disabled.
      InnoDbClusterRadioButton.Enabled = Win32.Is64BitOs && MySqlShell.RequirementMet;
      ResolveRequirementLlinkLabel.Visible = !InnoDbClusterRadioButton.Enabled;
      // A cluster choice restored from settings, or still checked from before, falls back to
      // Standalone once the option becomes unavailable.
      if (InnoDbClusterRadioButton.Checked && !InnoDbClusterRadioButton.Enabled)
      {
        InnoDbClusterRadioButton.Checked = false;
        StandaloneServerRadioButton.Checked = true;
      }

      // Update page navigation
      var sandboxPage = _controller.Pages.OfType<ServerConfigSandboxSetupPage>().FirstOrDefault();
      // All three setup pages are hidden first. The branch below shows back at most the single
      // page that matches the chosen option.
      if (sandboxPage != null)
      {
        sandboxPage.PageVisible = false;
      }

      var newClusterSetupPage = _controller.Pages.OfType<ServerConfigNewClusterPage>().FirstOrDefault();
      if (newClusterSetupPage != null)
      {
        newClusterSetupPage.PageVisible = false;
      }

      var addClusterSetupPage = _controller.Pages.OfType<ServerConfigAddToClusterPage>().FirstOrDefault();
      if (addClusterSetupPage != null)
      {
        addClusterSetupPage.PageVisible = false;
      }

      var serverRemovePage = _controller.Pages.OfType<ServerRemovePage>().FirstOrDefault();
      // Maps the checked button to a cluster type for the remove page. If InnoDB Cluster is
      // checked with no sub-option, Standalone is used.
      serverRemovePage?.UpdatePageVisibility(StandaloneServerRadioButton.Checked ? InnoDbClusterType.Standalone :
          SandboxClusterRadioButton.Checked ? InnoDbClusterType.Sandbox :
          NewProductionClusterRadioButton.Checked ? InnoDbClusterType.ProductionNew : ExistingProductionClusterRadioButton.Checked ? InnoDbClusterType.ProductionExisting : InnoDbClusterType.Standalone);
      // Standalone and both production options keep the other configuration pages visible. Only
      // Sandbox hides them.
      if (StandaloneServerRadioButton.Checked)
      {
        _controller.Settings.InnoDbClusterType = InnoDbClusterType.Standalone;
        DisplayOtherServerConfigPanels(true);
      }
      else if (InnoDbClusterRadioButton.Checked)
      {
        if (SandboxClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.Sandbox;
          DisplayOtherServerConfigPanels(false);
          if (sandboxPage != null)
          {
            sandboxPage.PageVisible = true;
          }
        }
        else if (NewProductionClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.ProductionNew;
          DisplayOtherServerConfigPanels(true);
          if (newClusterSetupPage != null)
          {
            newClusterSetupPage.PageVisible = true;
          }
        }
        else if (ExistingProductionClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.ProductionExisting;
          DisplayOtherServerConfigPanels(true);
          if (addClusterSetupPage != null)
          {
            addClusterSetupPage.PageVisible = true;
          }
        }
      }

      // Panels, layout and buttons are refreshed last because NextOk depends on the radio states
      // set above.
      UpdateInnoDbClusterOptionsPanel();
      Parent.Refresh();
      UpdateButtons();
    }

    /// <summary>
    /// Event delegate method fired when the <see cref="ResolveRequirementLlinkLabel"/> is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void ResolveRequirementLlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // On a 32-bit OS the requirement cannot be resolved from here, so only a warning is shown.
      if (!Win32.Is64BitOs)
      {
        // Display message.
        InfoDialog.ShowDialog(InfoDialogProperties.GetWarningDialogProperties(Properties.Resources.InnoDbClusterConfigurationText, Properties.Resources.InnoDbClusterConfiguration32BitErrorDetailText, null, null));
        return;
      }

      if (!MySqlShell.RequirementMet)
      {
        // The dialog is disposed by the using block once it closes.
        using (var resolveRequirementDialog = new ResolveRequirementDialog(MySqlShell.Requirement))
        {
          resolveRequirementDialog.ShowDialog();
        }

        // After the dialog, the requirement status is reset and UpdateSettings reads
        // MySqlShell.RequirementMet again, enabling the cluster option if it is now met.
        MySqlShell.ResetRequirementMetStatus();
        UpdateSettings();
      }
    }

    /// <summary>
    /// Event delegate method fired when the <see cref="SandboxClusterDescriptionLinkLabel"/> is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void SandboxClusterDescriptionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens the sandbox deployment documentation in the browser.
      Utilities.OpenBrowser("https://dev.mysql.com/doc/refman/en/mysql-innodb-cluster-sandbox-deployment.html");
    }

    /// <summary>
    /// Event delegate method fired when the <see cref="InnoDbClusterNotesLinkLabel"/> is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void InnoDbClusterNotesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens the InnoDB cluster user guide in the browser.
      Utilities.OpenBrowser("https://dev.mysql.com/doc/refman/en/mysql-innodb-cluster-userguide.html");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">if set to <c>true</c> [disposing].</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container, when it exists, only on an explicit dispose.
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(ServerConfigGroupReplicationPage));
      InnoDbClusterOptionsPanel = new Panel();
      InnoDBClusterCategoryLabel = new Label();
      SandboxCategoryLabel = new Label();
      InnoDbClusterLogVerbosityLevelDetailLabel = new Label();
      InnoDbClusterLogVerbosityLevelComboBox = new LocalIpAddressesComboBox();
      InnoDbClusterLogVerbosityLevelLabel = new Label();
      ExistingProductionClusterDescriptionLabel = new Label();
      SandboxClusterRadioButton = new RadioButton();
      NewProductionClusterDescriptionLabel = new Label();
      NewProductionClusterRadioButton = new RadioButton();
      SandboxClusterDescriptionLinkLabel = new LinkLabel();
      ExistingProductionClusterRadioButton = new RadioButton();
      InnoDbClusterDescriptionLabel = new Label();
      StandaloneServerDescriptionLabel = new Label();
      InnoDbClusterRadioButton = new RadioButton();
      StandaloneServerRadioButton = new RadioButton();
      GroupReplicationPanel = new Panel();
      ResolveRequirementLlinkLabel = new LinkLabel();
      InnoDbClusterDiagramPanel = new Panel();
      InnoDbClusterNotesLinkLabel = new LinkLabel();
      InnoDbClusterPictureBox = new PictureBox();
      ((ISupportInitialize)ValidationsErrorProvider).BeginInit();
      InnoDbClusterOptionsPanel.SuspendLayout();
      GroupReplicationPanel.SuspendLayout();
      InnoDbClusterDiagramPanel.SuspendLayout();
      ((ISupportInitialize)InnoDbClusterPictureBox).BeginInit();
      SuspendLayout();
      //
      // subCaptionLabel
      //
      subCaptionLabel.Enabled = false;
      subCaptionLabel.Location = new Point(476, 0);
      subCaptionLabel.Size = new Size(90, 15);
      subCaptionLabel.Visible = false;
      //
      // captionLabel
      //
      captionLabel.Size = new Size(149, 25);
      captionLabel.Text = "High Availability";
      //
      // InnoDbClusterOptionsPanel
      //
      InnoDbClusterOptionsPanel.AccessibleDescription = "A panel containing controls about InnoDB cluster";
      InnoDbClusterOptionsPanel.AccessibleName = "Cluster Group";
      InnoDbClusterOptionsPanel.Controls.Add(InnoDBClusterCategoryLabel);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxCategoryLabel);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelDetailLabel);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelComboBox);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelLabel);
      InnoDbClusterOptionsPanel.Controls.Add(ExistingProductionClusterDescriptionLabel);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxClusterRadioButton);
      InnoDbClusterOptionsPanel.Controls.Add(NewProductionClusterDescriptionLabel);
      InnoDbClusterOptionsPanel.Controls.Add(NewProductionClusterRadioButton);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxClusterDescriptionLinkLabel);
      InnoDbClusterOptionsPanel.Controls.Add(ExistingProductionClusterRadioButton);
      InnoDbClusterOptionsPanel.Enabled = false;
      InnoDbClusterOptionsPanel.Location = new Point(30, 134);
      InnoDbClusterOptionsPanel.Name = "InnoDbClusterOptionsPanel";
      InnoDbClusterOptionsPanel.Size = new Size(526, 311);
      InnoDbClusterOptionsPanel.TabIndex = 8;
      //
      // InnoDBClusterCategoryLabel
      //
      InnoDBClusterCategoryLabel.AccessibleDescription = "A label to group InnoDB cluster related options";
      InnoDBClusterCategoryLabel.AccessibleName = "InnoDB Cluster Title";
      InnoDBClusterCategoryLabel.AutoSize = true;
      InnoDBClusterCategoryLabel.Font = new Font("Segoe UI", 9.5F);
      InnoDBClusterCategoryLabel.Location = new Point(4, 119);
      InnoDBClusterCategoryLabel.Name = "InnoDBClusterCategoryLabel";
      InnoDBClusterCategoryLabel.Size = new Size(197, 17);
      InnoDBClusterCategoryLabel.TabIndex = 26;
      InnoDBClusterCategoryLabel.Text = "Create or Join an InnoDB Cluster";
      //
      // SandboxCategoryLabel
      //
      SandboxCategoryLabel.AccessibleDescription = "A label to group Sandbox related options";
      SandboxCategoryLabel.AccessibleName = "Sandbox Cluster Title";
      SandboxCategoryLabel.AutoSize = true;
      SandboxCategoryLabel.Font = new Font("Segoe UI", 9.5F);
      SandboxCategoryLabel.Location = new Point(3, 12);
      SandboxCategoryLabel.Name = "SandboxCategoryLabel";
      SandboxCategoryLabel.Size = new Size(273, 17);
      SandboxCategoryLabel.TabIndex = 25;
      SandboxCategoryLabel.Text = "Set Up a Local Server Cluster for Testing Only";
      //
      // InnoDbClusterLogVerbosityLevelDetailLabel
      //
      InnoDbClusterLogVerbosityLevelDetailLabel.Font = new Font("Segoe UI", 8.25F);
      InnoDbClusterLogVerbosityLevelDetailLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterLogVerbosityLevelDetailLabel.Location = new Point(17, 288);
      InnoDbClusterLogVerbosityLevelDetailLabel.Name = "InnoDbClusterLogVerbosityLevelDetailLabel";
      InnoDbClusterLogVerbosityLevelDetailLabel.Size = new Size(261, 18);
      InnoDbClusterLogVerbosityLevelDetailLabel.TabIndex = 24;
      InnoDbClusterLogVerbosityLevelDetailLabel.Text = "The log level for InnoDB cluster configuration.";
      //
      // InnoDbClusterLogVerbosityLevelComboBox
      //
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleDescription = "A combo box to select the InnoDB cluster log verbosity level";
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleName = "InnoDB Cluster Log Verbosity Level";
      InnoDbClusterLogVerbosityLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      InnoDbClusterLogVerbosityLevelComboBox.FormattingEnabled = true;
      InnoDbClusterLogVerbosityLevelComboBox.Location = new Point(292, 285);
      InnoDbClusterLogVerbosityLevelComboBox.Name = "InnoDbClusterLogVerbosityLevelComboBox";
      InnoDbClusterLogVerbosityLevelComboBox.Size = new Size(82, 23);
      InnoDbClusterLogVerbosityLevelComboBox.TabIndex = 15;
      //
      // InnoDbClusterLogVerbosityLevelLabel
      //
      InnoDbClusterLogVerbosityLevelLabel.AutoSize = true;
      InnoDbClusterLogVerbosityLevelLabel.Font = new Font("Segoe UI", 9.5F);
      InnoDbClusterLogVerbosityLevelLabel.Location = new Point(4, 267);
      InnoDbClusterLogVerbosityLevelLabel.Name = "InnoDbClusterLogVerbosityLevelLabel";
      InnoDbClusterLogVerbosityLevelLabel.Size = new Size(210, 17);
      InnoDbClusterLogVerbosityLevelLabel.TabIndex = 23;
      InnoDbClusterLogVerbosityLevelLabel.Text = "InnoDB Cluster Log Verbosity Level";
      //
      // ExistingProductionClusterDescriptionLabel
      //
      ExistingProductionClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about the option to add a server instance to a cluster";
      ExistingProductionClusterDescriptionLabel.AccessibleName = "Add Server Instance To Cluster Help";
      ExistingProductionClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      ExistingProductionClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      ExistingProductionClusterDescriptionLabel.Location = new Point(34, 219);
      ExistingProductionClusterDescriptionLabel.Name = "ExistingProductionClusterDescriptionLabel";
      ExistingProductionClusterDescriptionLabel.Size = new Size(437, 31);
      ExistingProductionClusterDescriptionLabel.TabIndex = 14;
      ExistingProductionClusterDescriptionLabel.Text = "This option installs a MySQL server instance locally and adds it to an existing InnoDB cluster setup on the network.";
      //
      // SandboxClusterRadioButton
      //
      SandboxClusterRadioButton.AccessibleDescription = "An option to create a sandbox cluster";
      SandboxClusterRadioButton.AccessibleName = "Sandbox Cluster";
      SandboxClusterRadioButton.AutoSize = true;
      SandboxClusterRadioButton.Checked = true;
      SandboxClusterRadioButton.Font = new Font("Segoe UI", 9F);
      SandboxClusterRadioButton.Location = new Point(17, 35);
      SandboxClusterRadioButton.Name = "SandboxClusterRadioButton";
      SandboxClusterRadioButton.Size = new Size(322, 19);
      SandboxClusterRadioButton.TabIndex = 9;
      SandboxClusterRadioButton.TabStop = true;
      SandboxClusterRadioButton.Text = "Create a Sandbox InnoDB Cluster Setup (for testing only)";
      SandboxClusterRadioButton.UseVisualStyleBackColor = true;
      SandboxClusterRadioButton.CheckedChanged += InnoDbClusterOptionsCheckedChanged;
      //
      // NewProductionClusterDescriptionLabel
      //
      NewProductionClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about the option to create a new cluster";
      NewProductionClusterDescriptionLabel.AccessibleName = "Create New Cluster Help";
      NewProductionClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      NewProductionClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      NewProductionClusterDescriptionLabel.Location = new Point(35, 161);
      NewProductionClusterDescriptionLabel.Name = "NewProductionClusterDescriptionLabel";
      NewProductionClusterDescriptionLabel.Size = new Size(437, 31);
      NewProductionClusterDescriptionLabel.TabIndex = 12;
      NewProductionClusterDescriptionLabel.Text = "This option installs a MySQL server instance locally and configures it as the first instance of a new InnoDB cluster.";
      //
      // NewProductionClusterRadioButton
      //
      NewProductionClusterRadioButton.AccessibleDescription = "An option to create a new cluster with the server instance as primary";
      NewProductionClusterRadioButton.AccessibleName = "Create New Cluster";
      NewProductionClusterRadioButton.AutoSize = true;
      NewProductionClusterRadioButton.Font = new Font("Segoe UI", 9F);
      NewProductionClusterRadioButton.Location = new Point(19, 141);
      NewProductionClusterRadioButton.Name = "NewProductionClusterRadioButton";
      NewProductionClusterRadioButton.Size = new Size(177, 19);
      NewProductionClusterRadioButton.TabIndex = 11;
      NewProductionClusterRadioButton.Text = "Create a New InnoDB Cluster";
      NewProductionClusterRadioButton.UseVisualStyleBackColor = true;
      NewProductionClusterRadioButton.CheckedChanged += InnoDbClusterOptionsCheckedChanged;
      //
      // SandboxClusterDescriptionLinkLabel
      //
      SandboxClusterDescriptionLinkLabel.AccessibleDescription = "A link label displaying help text about the option to create a sandbox cluster";
      SandboxClusterDescriptionLinkLabel.AccessibleName = "Sandbox Cluster Help";
      SandboxClusterDescriptionLinkLabel.Font = new Font("Segoe UI", 8.25F);
      SandboxClusterDescriptionLinkLabel.ForeColor = Color.FromArgb(102, 102, 102);
      SandboxClusterDescriptionLinkLabel.LinkArea = new LinkArea(136, 36);
      SandboxClusterDescriptionLinkLabel.Location = new Point(34, 55);
      SandboxClusterDescriptionLinkLabel.Name = "SandboxClusterDescriptionLinkLabel";
      SandboxClusterDescriptionLinkLabel.Size = new Size(464, 49);
      SandboxClusterDescriptionLinkLabel.TabIndex = 10;
      SandboxClusterDescriptionLinkLabel.TabStop = true;
      SandboxClusterDescriptionLinkLabel.Text = "This option enables you to test an InnoDB cluster setup on your local computer using several MySQL Server sandbox instances. Read about Sandbox Deployment of InnoDB Cluster to learn more.";
      SandboxClusterDescriptionLinkLabel.UseCompatibleTextRendering = true;
      SandboxClusterDescriptionLinkLabel.LinkClicked += SandboxClusterDescriptionLinkLabel_LinkClicked;
      //
      // ExistingProductionClusterRadioButton
      //
      ExistingProductionClusterRadioButton.AccessibleDescription = "An option to add a server instance to an existing cluster";
      ExistingProductionClusterRadioButton.AccessibleName = "Add Server Instance To Cluster";
      ExistingProductionClusterRadioButton.AutoSize = true;
      ExistingProductionClusterRadioButton.Font = new Font("Segoe UI", 9F);
      ExistingProductionClusterRadioButton.Location = new Point(19, 199);
      ExistingProductionClusterRadioButton.Name = "ExistingProductionClusterRadioButton";
      ExistingProductionClusterRadioButton.Size = new Size(313, 19);
      ExistingProductionClusterRadioButton.TabIndex = 13;
      ExistingProductionClusterRadioButton.Text = "Add Local MySQL Server Instance to an InnoDB Cluster";
      ExistingProductionClusterRadioButton.UseVisualStyleBackColor = true;
      ExistingProductionClusterRadioButton.CheckedChanged += InnoDbClusterOptionsCheckedChanged;
      //
      // InnoDbClusterDescriptionLabel
      //
      InnoDbClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about options related to InnoDB cluster";
      InnoDbClusterDescriptionLabel.AccessibleName = "Cluster Help";
      InnoDbClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      InnoDbClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterDescriptionLabel.Location = new Point(43, 105);
      InnoDbClusterDescriptionLabel.Name = "InnoDbClusterDescriptionLabel";
      InnoDbClusterDescriptionLabel.Size = new Size(513, 34);
      InnoDbClusterDescriptionLabel.TabIndex = 7;
      InnoDbClusterDescriptionLabel.Text = "The InnoDB cluster technology provides an out-of-the-box high availability (HA) solution for MySQL using Group Replication.";
      //
      // StandaloneServerDescriptionLabel
      //
      StandaloneServerDescriptionLabel.AccessibleDescription = "A label containing help text about the standalone server option";
      StandaloneServerDescriptionLabel.AccessibleName = "Standalone Server Help";
      StandaloneServerDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      StandaloneServerDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      StandaloneServerDescriptionLabel.Location = new Point(42, 29);
      StandaloneServerDescriptionLabel.Name = "StandaloneServerDescriptionLabel";
      StandaloneServerDescriptionLabel.Size = new Size(486, 54);
      StandaloneServerDescriptionLabel.TabIndex = 5;
      StandaloneServerDescriptionLabel.Text = resources.GetString("StandaloneServerDescriptionLabel.Text");
      //
      // InnoDbClusterRadioButton
      //
      InnoDbClusterRadioButton.AccessibleDescription = "An option to display InnoDB cluster related options";
      InnoDbClusterRadioButton.AccessibleName = "InnoDB Cluster";
      InnoDbClusterRadioButton.AutoSize = true;
      InnoDbClusterRadioButton.Font = new Font("Segoe UI", 9F);
      InnoDbClusterRadioButton.Location = new Point(27, 84);
      InnoDbClusterRadioButton.Name = "InnoDbClusterRadioButton";
      InnoDbClusterRadioButton.Size = new Size(104, 19);
      InnoDbClusterRadioButton.TabIndex = 6;
      InnoDbClusterRadioButton.Text = "InnoDB Cluster";
      InnoDbClusterRadioButton.UseVisualStyleBackColor = true;
      InnoDbClusterRadioButton.CheckedChanged += StandaloneServerRadioButton_CheckedChanged;
      //
      // StandaloneServerRadioButton
      //
      StandaloneServerRadioButton.AccessibleDescription = "An option to show the standalone server configuration pages";
      StandaloneServerRadioButton.AccessibleName = "Standalone Server";
      StandaloneServerRadioButton.AutoSize = true;
      StandaloneServerRadioButton.Checked = true;
      StandaloneServerRadioButton.Font = new Font("Segoe UI", 9F);
      StandaloneServerRadioButton.Location = new Point(27, 8);
      StandaloneServerRadioButton.Name = "StandaloneServerRadioButton";
      StandaloneServerRadioButton.Size = new Size(310, 19);
      StandaloneServerRadioButton.TabIndex = 4;
      StandaloneServerRadioButton.TabStop = true;
      StandaloneServerRadioButton.Text = "Standalone MySQL Server / Classic MySQL Replication";
      StandaloneServerRadioButton.UseVisualStyleBackColor = true;
      StandaloneServerRadioButton.CheckedChanged += StandaloneServerRadioButton_CheckedChanged;
      //
      // GroupReplicationPanel
      //
      GroupReplicationPanel.AccessibleDescription = "A panel containing controls about group replication";
      GroupReplicationPanel.AccessibleName = "Group Replication Group";
      GroupReplicationPanel.Controls.Add(ResolveRequirementLlinkLabel);
      GroupReplicationPanel.Controls.Add(InnoDbClusterDiagramPanel);
      GroupReplicationPanel.Controls.Add(StandaloneServerRadioButton);
      GroupReplicationPanel.Controls.Add(InnoDbClusterOptionsPanel);
      GroupReplicationPanel.Controls.Add(InnoDbClusterRadioButton);
      GroupReplicationPanel.Controls.Add(InnoDbClusterDescriptionLabel);
      GroupReplicationPanel.Controls.Add(StandaloneServerDescriptionLabel);
      GroupReplicationPanel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      GroupReplicationPanel.Location = new Point(0, 58);
      GroupReplicationPanel.Name = "GroupReplicationPanel";
      GroupReplicationPanel.Size = new Size(566, 445);
      GroupReplicationPanel.TabIndex = 3;
      //
      // ResolveRequirementLlinkLabel
      //
      ResolveRequirementLlinkLabel.AutoSize = true;
      ResolveRequirementLlinkLabel.Location = new Point(137, 86);
      ResolveRequirementLlinkLabel.Name = "ResolveRequirementLlinkLabel";
      ResolveRequirementLlinkLabel.Size = new Size(154, 15);
      ResolveRequirementLlinkLabel.TabIndex = 21;
      ResolveRequirementLlinkLabel.TabStop = true;
      ResolveRequirementLlinkLabel.Text = "Why is this option disabled?";
      ResolveRequirementLlinkLabel.LinkClicked += ResolveRequirementLlinkLabel_LinkClicked;
      //
      // InnoDbClusterDiagramPanel
      //
      InnoDbClusterDiagramPanel.Controls.Add(InnoDbClusterNotesLinkLabel);
      InnoDbClusterDiagramPanel.Controls.Add(InnoDbClusterPictureBox);
      InnoDbClusterDiagramPanel.Location = new Point(30, 134);
      InnoDbClusterDiagramPanel.Name = "InnoDbClusterDiagramPanel";
      InnoDbClusterDiagramPanel.Size = new Size(510, 248);
      InnoDbClusterDiagramPanel.TabIndex = 20;
      //
      // InnoDbClusterNotesLinkLabel
      //
      InnoDbClusterNotesLinkLabel.AccessibleDescription = "A label displaying information about InnoDB cluster requirements";
      InnoDbClusterNotesLinkLabel.AccessibleName = "InnoDB Cluster Requirements";
      InnoDbClusterNotesLinkLabel.Font = new Font("Segoe UI", 9F);
      InnoDbClusterNotesLinkLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterNotesLinkLabel.LinkArea = new LinkArea(6, 14);
      InnoDbClusterNotesLinkLabel.Location = new Point(17, 179);
      InnoDbClusterNotesLinkLabel.Name = "InnoDbClusterNotesLinkLabel";
      InnoDbClusterNotesLinkLabel.Size = new Size(481, 53);
      InnoDbClusterNotesLinkLabel.TabIndex = 17;
      InnoDbClusterNotesLinkLabel.TabStop = true;
      InnoDbClusterNotesLinkLabel.Text = resources.GetString("InnoDbClusterNotesLinkLabel.Text");
      InnoDbClusterNotesLinkLabel.UseCompatibleTextRendering = true;
      InnoDbClusterNotesLinkLabel.LinkClicked += InnoDbClusterNotesLinkLabel_LinkClicked;
      //
      // InnoDbClusterPictureBox
      //
      InnoDbClusterPictureBox.AccessibleDescription = "A picture box containing a figure visually representing a data flow involving a cluster";
      InnoDbClusterPictureBox.AccessibleName = "Cluster Figure";
      InnoDbClusterPictureBox.Image = Properties.Resources.MySQLInstaller_InnoDB_Cluster_Diagram;
      InnoDbClusterPictureBox.Location = new Point(29, 19);
      InnoDbClusterPictureBox.Name = "InnoDbClusterPictureBox";
      InnoDbClusterPictureBox.Size = new Size(433, 138);
      InnoDbClusterPictureBox.TabIndex = 16;
      InnoDbClusterPictureBox.TabStop = false;
      //
      // ServerConfigGroupReplicationPage
      //
      AccessibleDescription = "A configuration wizard page to setup group replication using InnoDB cluster";
      AccessibleName = "Group Replication Setup Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Caption = "High Availability";
      Controls.Add(GroupReplicationPanel);
      Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "ServerConfigGroupReplicationPage";
      Controls.SetChildIndex(GroupReplicationPanel, 0);
      Controls.SetChildIndex(captionLabel, 0);
      Controls.SetChildIndex(subCaptionLabel, 0);
      ((ISupportInitialize)ValidationsErrorProvider).EndInit();
      InnoDbClusterOptionsPanel.ResumeLayout(false);
      InnoDbClusterOptionsPanel.PerformLayout();
      GroupReplicationPanel.ResumeLayout(false);
      GroupReplicationPanel.PerformLayout();
      InnoDbClusterDiagramPanel.ResumeLayout(false);
      ((ISupportInitialize)InnoDbClusterPictureBox).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;

    private Panel InnoDbClusterOptionsPanel;
    private Label ExistingProductionClusterDescriptionLabel;
    private RadioButton SandboxClusterRadioButton;
    private Label NewProductionClusterDescriptionLabel;
    private RadioButton NewProductionClusterRadioButton;
    private LinkLabel SandboxClusterDescriptionLinkLabel;
    private RadioButton ExistingProductionClusterRadioButton;
    private Label InnoDbClusterDescriptionLabel;
    private Label StandaloneServerDescriptionLabel;
    private RadioButton InnoDbClusterRadioButton;
    private RadioButton StandaloneServerRadioButton;
    private Panel GroupReplicationPanel;
    private Label InnoDbClusterLogVerbosityLevelLabel;
    /// <summary>
    /// Filled from the verbosity enum by UpdateSettings(true) and read back as that enum in Next.
    /// </summary>
    private LocalIpAddressesComboBox InnoDbClusterLogVerbosityLevelComboBox;
    private Label InnoDbClusterLogVerbosityLevelDetailLabel;
    private Panel InnoDbClusterDiagramPanel;
    private LinkLabel InnoDbClusterNotesLinkLabel;
    private PictureBox InnoDbClusterPictureBox;
    private Label SandboxCategoryLabel;
    private Label InnoDBClusterCategoryLabel;
    /// <summary>
    /// Visible only while the InnoDB Cluster option is disabled. Clicking it explains or resolves
    /// the requirement.
    /// </summary>
    private LinkLabel ResolveRequirementLlinkLabel;
  }
}
