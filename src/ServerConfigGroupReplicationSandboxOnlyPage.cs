 /*
  * Lets the user choose between a standalone server and a local sandbox InnoDB cluster in the
  * server configuration wizard, and records that choice along with an Admin API log verbosity
  * level. On activation, UpdateSettings loads the current cluster type and verbosity from the
  * controller. It enables the sandbox option only on a 64-bit OS with the MySQL Shell requirement
  * met, then shows or hides the controller's other pages to match. Radio button changes and the
  * requirement-resolution link rerun the same refresh. Next writes the choice back to the
  * controller, persists the verbosity to the installer configuration and then defers to the base
  * navigation.
  */
 using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Classes.MySQL;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Dialogs;
using MySql.Installer.Plugins.Properties;
using MySql.Utility.Classes;
using MySql.Utility.Forms;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Represents the page where the user chooses between a standalone server and a sandbox InnoDB cluster setup.
  /// </summary>
  public class ServerConfigGroupReplicationSandboxOnlyPage : ConfigWizardPage
  {
    #region Fields

    /// <summary>
    /// The controller handling the server configuration.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    #endregion Fields

    #region Constructors

    public ServerConfigGroupReplicationSandboxOnlyPage(ServerConfigurationController controller)
    {
      InitializeComponent();

      // _controller is still null while InitializeComponent runs; this is harmless because the
      // designer sets StandaloneServerRadioButton.Checked before attaching
      // OptionRadioCheckedChanged, so UpdateSettings is not reached during construction.
      _controller = controller;
    }

    #endregion Constructors

    #region ConfigWizardPage Overrides

    /// <summary>
    /// Gets a value indicating whether the Next operation is currently valid.
    /// </summary>
    public override bool NextOk
    {
      get
      {
        // The standalone option starts checked, and UpdateSettings moves a disabled sandbox choice
        // back to standalone, so this is normally true.
        return StandaloneServerRadioButton.Checked || SandboxClusterRadioButton.Checked;
      }
    }

    /// <summary>
    /// When overridden in a derived class, performs page-specific operations when the wizard page is activated.
    /// </summary>
    public override void Activate()
    {
      // Settings are reloaded before the base activation so the radio buttons, the combo box and
      // page visibility reflect the controller state each time the page is shown.
      UpdateSettings(true);
      base.Activate();
    }

    #endregion ConfigWizardPage Overrides

    #region Methods

    /// <summary>
    /// Updates the settings on the page when a change occurs.
    /// </summary>
    /// <param name="initialSet">Flag indicating if this is the initial set of values for the page.</param>
    private void UpdateSettings(bool initialSet)
    {
      if (initialSet)
      {
        // Any other cluster type leaves the radio buttons unchanged. Checking a button that was
        // unchecked raises OptionRadioCheckedChanged, so UpdateSettings(false) runs nested here,
        // before the combo box is filled.
        switch (_controller.Settings.InnoDbClusterType)
        {
          case InnoDbClusterType.Standalone:
            StandaloneServerRadioButton.Checked = true;
            break;
          case InnoDbClusterType.Sandbox:
            SandboxClusterRadioButton.Checked = true;
            break;
        }

        // Initialize InnoDB cluster log verbosity level combo box.
        InnoDbClusterLogVerbosityLevelComboBox.InitializeComboBoxFromEnum(_controller.AdminAPIVerbosityLevel);
        // The value is assigned after the combo box is filled from the enum, so a matching item
        // exists to select.
        InnoDbClusterLogVerbosityLevelComboBox.SelectedValue = _controller.AdminAPIVerbosityLevel;
      }

      // Sandbox needs both conditions; for example, a 64-bit OS without the Shell requirement
      // disables the option and shows the link explaining why.
      SandboxClusterRadioButton.Enabled = Win32.Is64BitOs && MySqlShell.RequirementMet;
      ResolveRequirementLlinkLabel.Visible = !SandboxClusterRadioButton.Enabled;
      // A sandbox selection that is no longer allowed is switched to standalone, so Next never
      // stores Sandbox for a disabled option. Checking standalone here raises the change handler,
      // which reruns UpdateSettings(false) once more.
      if (SandboxClusterRadioButton.Checked && !SandboxClusterRadioButton.Enabled)
      {
        SandboxClusterRadioButton.Checked = false;
        StandaloneServerRadioButton.Checked = true;
      }

      UpdateConfigurationPages();
      UpdateButtons();
    }

    /// <summary>
    /// Updates the visible pages based on the state of the controls on this page.
    /// </summary>
    private void UpdateConfigurationPages()
    {
      // Show the standalone configuration pages.
      foreach (var page in _controller.Pages.Where(page => page is ServerConfigLocalMachinePage
                                            || page is ServerConfigServicePage
                                            || page is ServerConfigUserAccountsPage
                                            || page is ServerConfigUpgradePage))
      {
        // Local machine, service, user accounts and upgrade pages are shown exactly when
        // standalone is selected.
        page.PageVisible = StandaloneServerRadioButton.Checked;
      }

      // Show logging and advanced option pages to the user.
      foreach (var page in _controller.Pages.Where(page => page is ServerConfigLoggingOptionsPage
                                            || page is ServerConfigAdvancedOptionsPage))
      {
        // These pages also need ShowAdvancedOptions; for example, standalone with that flag false
        // hides both.
        page.PageVisible = StandaloneServerRadioButton.Checked && _controller.ShowAdvancedOptions;
      }

      // Set sandbox configuration pages.
      var sandboxSetupPage = _controller.Pages.OfType<ServerConfigSandboxSetupPage>().FirstOrDefault();
      // If no sandbox setup page is registered with the controller, only the standalone pages are
      // toggled.
      if (sandboxSetupPage != null)
      {
        sandboxSetupPage.PageVisible = SandboxClusterRadioButton.Checked;
      }

      // Parent is used without a null check, so this must run only after the page has been placed
      // in a container.
      Parent.Refresh();
    }

    /// <summary>
    /// Called when the user clicks the next button.
    /// </summary>
    /// <returns>True if validation passes, false to not move to the next page.</returns>
    public override bool Next()
    {
      // Anything other than standalone is stored as Sandbox, and the cluster steps are rebuilt
      // from this new value before navigation.
      _controller.Settings.InnoDbClusterType = StandaloneServerRadioButton.Checked ? InnoDbClusterType.Standalone : InnoDbClusterType.Sandbox;
      _controller.UpdateInnoDbClusterConfigSteps(false);

      // Get configured log verbosity level for InnoDB cluster configuration.
      _controller.AdminAPIVerbosityLevel = (MySqlShellAdminAPIVerbosityLevel)InnoDbClusterLogVerbosityLevelComboBox.SelectedValue;
      // The level is stored as its integer value and saved immediately, regardless of whether
      // base.Next then allows navigation.
      InstallerConfiguration.Settings.InnoDbClusterLogLevel = (int?)_controller.AdminAPIVerbosityLevel;
      InstallerConfiguration.Save();

      return base.Next();
    }

    /// <summary>
    /// Event delegate that is executed when the state of the radio buttons change.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments</param>
    private void OptionRadioCheckedChanged(object sender, EventArgs e)
    {
      var radioButton = sender as RadioButton;
      // CheckedChanged fires both for the button losing the check and the one gaining it; only the
      // newly checked one proceeds, so one switch triggers one refresh.
      if (radioButton == null || !radioButton.Checked)
      {
        return;
      }

      UpdateSettings(false);
    }

    /// <summary>
    /// Event delegate that is executed whenever the link label for the InnoDB cluster documentation is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments</param>
    private void InnoDbClusterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Utilities.OpenBrowser("https://dev.mysql.com/doc/refman/en/mysql-innodb-cluster-userguide.html");
    }

    /// <summary>
    /// Event delegate that is executed whenever the link label for InnoDB cluster sandbox deployment documentation is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments</param>
    private void InnoDbClusterSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Utilities.OpenBrowser("https://dev.mysql.com/doc/refman/en/mysql-innodb-cluster-sandbox-deployment.html");
    }

    /// <summary>
    /// Executed when the Resolve requirement label is clicked.
    /// </summary>
    /// <param name="sender">Object that sends this event.</param>
    /// <param name="e">Additional event information.</param>
    private void ResolveRequirementLlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // On a 32-bit OS the requirement dialog cannot help, so only a warning is shown.
      if (!Win32.Is64BitOs)
      {
        InfoDialog.ShowDialog(InfoDialogProperties.GetWarningDialogProperties(Properties.Resources.InnoDbClusterConfigurationText, Properties.Resources.InnoDbClusterConfiguration32BitErrorDetailText));
        return;
      }

      if (!MySqlShell.RequirementMet)
      {
        using (var dlg = new ResolveRequirementDialog(MySqlShell.Requirement))
        {
          // The dialog is modal; the requirement status is re-read only after it closes.
          dlg.ShowDialog();
        }

        // Reset static flag so the dependencies are read again.
        MySqlShell.ResetRequirementMetStatus();
        // With the cached status cleared, UpdateSettings re-evaluates RequirementMet and may now
        // enable the sandbox option.
        UpdateSettings(false);
      }
    }

    #endregion Methods

    #region Designer Generated Code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; child controls are disposed by base.Dispose
      // through the Controls collection.
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(ServerConfigGroupReplicationSandboxOnlyPage));
      StandaloneServerRadioButton = new RadioButton();
      StandaloneServerLabel = new Label();
      SandboxClusterRadioButton = new RadioButton();
      InnoDbClusterLinkLabel = new LinkLabel();
      InnoDbSandboxDetailLabel = new Label();
      ResolveRequirementLlinkLabel = new LinkLabel();
      InnoDbClusterPictureBox = new PictureBox();
      SandboxClusterDescriptionLinkLabel = new LinkLabel();
      InnoDbClusterLogVerbosityLevelDetailLabel = new Label();
      InnoDbClusterLogVerbosityLevelComboBox = new Core.Controls.LocalIpAddressesComboBox();
      InnoDbClusterLogVerbosityLevelLabel = new Label();
      ((ISupportInitialize)InnoDbClusterPictureBox).BeginInit();
      SuspendLayout();
      // 
      // subCaptionLabel
      // 
      subCaptionLabel.Enabled = false;
      subCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 7.2F);
      subCaptionLabel.Location = new System.Drawing.Point(476, 0);
      subCaptionLabel.Size = new System.Drawing.Size(90, 15);
      subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      captionLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      captionLabel.Size = new System.Drawing.Size(149, 25);
      captionLabel.Text = "High Availability";
      // 
      // StandaloneServerRadioButton
      // 
      StandaloneServerRadioButton.AccessibleDescription = "An option to show the standalone server configuration pages";
      StandaloneServerRadioButton.AccessibleName = "Standalone Server";
      StandaloneServerRadioButton.AutoSize = true;
      StandaloneServerRadioButton.Checked = true;
      StandaloneServerRadioButton.Font = new System.Drawing.Font("Segoe UI", 9F);
      StandaloneServerRadioButton.Location = new System.Drawing.Point(30, 71);
      StandaloneServerRadioButton.Name = "StandaloneServerRadioButton";
      StandaloneServerRadioButton.Size = new System.Drawing.Size(310, 19);
      StandaloneServerRadioButton.TabIndex = 6;
      StandaloneServerRadioButton.TabStop = true;
      StandaloneServerRadioButton.Text = "Standalone MySQL Server / Classic MySQL Replication";
      StandaloneServerRadioButton.UseVisualStyleBackColor = true;
      StandaloneServerRadioButton.CheckedChanged += OptionRadioCheckedChanged;
      // 
      // StandaloneServerLabel
      // 
      StandaloneServerLabel.AccessibleDescription = "A label containing help text about the standalone server option";
      StandaloneServerLabel.AccessibleName = "Standalone Server Help";
      StandaloneServerLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      StandaloneServerLabel.ForeColor = System.Drawing.Color.FromArgb(((byte)(102)), ((byte)(102)), ((byte)(102)));
      StandaloneServerLabel.Location = new System.Drawing.Point(47, 93);
      StandaloneServerLabel.Name = "StandaloneServerLabel";
      StandaloneServerLabel.Size = new System.Drawing.Size(493, 53);
      StandaloneServerLabel.TabIndex = 7;
      StandaloneServerLabel.Text = resources.GetString("StandaloneServerLabel.Text");
      // 
      // SandboxClusterRadioButton
      // 
      SandboxClusterRadioButton.AccessibleDescription = "An option to show the sandbox cluster configuration pages";
      SandboxClusterRadioButton.AccessibleName = "Sandbox Cluster Setup";
      SandboxClusterRadioButton.AutoSize = true;
      SandboxClusterRadioButton.Font = new System.Drawing.Font("Segoe UI", 9F);
      SandboxClusterRadioButton.Location = new System.Drawing.Point(30, 149);
      SandboxClusterRadioButton.Name = "SandboxClusterRadioButton";
      SandboxClusterRadioButton.Size = new System.Drawing.Size(276, 19);
      SandboxClusterRadioButton.TabIndex = 10;
      SandboxClusterRadioButton.TabStop = true;
      SandboxClusterRadioButton.Text = "Sandbox InnoDB Cluster Setup (for testing only)";
      SandboxClusterRadioButton.UseVisualStyleBackColor = true;
      SandboxClusterRadioButton.CheckedChanged += OptionRadioCheckedChanged;
      // 
      // InnoDbClusterLinkLabel
      // 
      InnoDbClusterLinkLabel.AccessibleDescription = "A link label to open a web page with documentation about InnoDB cluster";
      InnoDbClusterLinkLabel.AccessibleName = "Cluster Documentation Link";
      InnoDbClusterLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      InnoDbClusterLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((byte)(102)), ((byte)(102)), ((byte)(102)));
      InnoDbClusterLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(4, 14);
      InnoDbClusterLinkLabel.Location = new System.Drawing.Point(50, 171);
      InnoDbClusterLinkLabel.Margin = new System.Windows.Forms.Padding(0);
      InnoDbClusterLinkLabel.Name = "InnoDbClusterLinkLabel";
      InnoDbClusterLinkLabel.Size = new System.Drawing.Size(474, 33);
      InnoDbClusterLinkLabel.TabIndex = 11;
      InnoDbClusterLinkLabel.TabStop = true;
      InnoDbClusterLinkLabel.Text = "The InnoDB cluster technology provides an out-of-the-box HA (high availability) s" +
    "olution for MySQL using Group Replication.";
      InnoDbClusterLinkLabel.UseCompatibleTextRendering = true;
      InnoDbClusterLinkLabel.LinkClicked += InnoDbClusterLinkLabel_LinkClicked;
      // 
      // InnoDbSandboxDetailLabel
      // 
      InnoDbSandboxDetailLabel.AccessibleDescription = "A label displaying a disclaimer about setting up a production cluster";
      InnoDbSandboxDetailLabel.AccessibleName = "Production Cluster Disclaimer";
      InnoDbSandboxDetailLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      InnoDbSandboxDetailLabel.ForeColor = System.Drawing.Color.FromArgb(((byte)(102)), ((byte)(102)), ((byte)(102)));
      InnoDbSandboxDetailLabel.Location = new System.Drawing.Point(50, 409);
      InnoDbSandboxDetailLabel.Name = "InnoDbSandboxDetailLabel";
      InnoDbSandboxDetailLabel.Size = new System.Drawing.Size(487, 46);
      InnoDbSandboxDetailLabel.TabIndex = 16;
      InnoDbSandboxDetailLabel.Text = "To setup and configure a real-world production InnoDB cluster use the Create a Ne" +
    "w InnoDB Cluster or Add Local MySQL Server Instance to an InnoDB Cluster options " +
    "available for MySQL Server 8.0.";
      // 
      // ResolveRequirementLlinkLabel
      // 
      ResolveRequirementLlinkLabel.AccessibleDescription = "A link label to open a dialog explaining why the sandbox cluster option is disable" +
    "d and how to attempt to enable it";
      ResolveRequirementLlinkLabel.AccessibleName = "Sandbox Cluster Disabled Link";
      ResolveRequirementLlinkLabel.AutoSize = true;
      ResolveRequirementLlinkLabel.Location = new System.Drawing.Point(339, 152);
      ResolveRequirementLlinkLabel.Name = "ResolveRequirementLlinkLabel";
      ResolveRequirementLlinkLabel.Size = new System.Drawing.Size(153, 13);
      ResolveRequirementLlinkLabel.TabIndex = 19;
      ResolveRequirementLlinkLabel.TabStop = true;
      ResolveRequirementLlinkLabel.Text = "Why is this option disabled?";
      ResolveRequirementLlinkLabel.LinkClicked += ResolveRequirementLlinkLabel_LinkClicked;
      // 
      // InnoDbClusterPictureBox
      // 
      InnoDbClusterPictureBox.AccessibleDescription = "A picture box containing a figure visually representing a data flow involving a c" +
    "luster";
      InnoDbClusterPictureBox.AccessibleName = "Cluster Figure";
      InnoDbClusterPictureBox.Image = Properties.Resources.MySQLInstaller_InnoDB_Cluster_Diagram;
      InnoDbClusterPictureBox.Location = new System.Drawing.Point(51, 264);
      InnoDbClusterPictureBox.Name = "InnoDbClusterPictureBox";
      InnoDbClusterPictureBox.Size = new System.Drawing.Size(433, 138);
      InnoDbClusterPictureBox.TabIndex = 20;
      InnoDbClusterPictureBox.TabStop = false;
      // 
      // SandboxClusterDescriptionLinkLabel
      // 
      SandboxClusterDescriptionLinkLabel.AccessibleDescription = "A link label displaying help text about the option to create a sandbox cluster";
      SandboxClusterDescriptionLinkLabel.AccessibleName = "Sandbox Cluster Help";
      SandboxClusterDescriptionLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      SandboxClusterDescriptionLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((byte)(102)), ((byte)(102)), ((byte)(102)));
      SandboxClusterDescriptionLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(136, 36);
      SandboxClusterDescriptionLinkLabel.Location = new System.Drawing.Point(50, 211);
      SandboxClusterDescriptionLinkLabel.Name = "SandboxClusterDescriptionLinkLabel";
      SandboxClusterDescriptionLinkLabel.Size = new System.Drawing.Size(474, 49);
      SandboxClusterDescriptionLinkLabel.TabIndex = 21;
      SandboxClusterDescriptionLinkLabel.TabStop = true;
      SandboxClusterDescriptionLinkLabel.Text = "This option enables you to test an InnoDB cluster setup on your local computer usi" +
    "ng several MySQL Server sandbox instances. Read about Sandbox Deployment of Inno" +
    "DB Cluster to learn more.";
      SandboxClusterDescriptionLinkLabel.UseCompatibleTextRendering = true;
      SandboxClusterDescriptionLinkLabel.LinkClicked += InnoDbClusterSetupLinkLabel_LinkClicked;
      // 
      // InnoDbClusterLogVerbosityLevelDetailLabel
      // 
      InnoDbClusterLogVerbosityLevelDetailLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      InnoDbClusterLogVerbosityLevelDetailLabel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
      InnoDbClusterLogVerbosityLevelDetailLabel.Location = new System.Drawing.Point(50, 485);
      InnoDbClusterLogVerbosityLevelDetailLabel.Name = "InnoDbClusterLogVerbosityLevelDetailLabel";
      InnoDbClusterLogVerbosityLevelDetailLabel.Size = new System.Drawing.Size(261, 18);
      InnoDbClusterLogVerbosityLevelDetailLabel.TabIndex = 27;
      InnoDbClusterLogVerbosityLevelDetailLabel.Text = "The log level for InnoDB cluster configuration.";
      // 
      // InnoDbClusterLogVerbosityLevelComboBox
      // 
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleDescription = "A combo box to select the InnoDB cluster log verbosity level";
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleName = "InnoDB Cluster Log Verbosity Level";
      InnoDbClusterLogVerbosityLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      InnoDbClusterLogVerbosityLevelComboBox.FormattingEnabled = true;
      InnoDbClusterLogVerbosityLevelComboBox.Location = new System.Drawing.Point(324, 482);
      InnoDbClusterLogVerbosityLevelComboBox.Name = "InnoDbClusterLogVerbosityLevelComboBox";
      InnoDbClusterLogVerbosityLevelComboBox.Size = new System.Drawing.Size(82, 21);
      InnoDbClusterLogVerbosityLevelComboBox.TabIndex = 25;
      // 
      // InnoDbClusterLogVerbosityLevelLabel
      // 
      InnoDbClusterLogVerbosityLevelLabel.AutoSize = true;
      InnoDbClusterLogVerbosityLevelLabel.Font = new System.Drawing.Font("Segoe UI", 9.5F);
      InnoDbClusterLogVerbosityLevelLabel.Location = new System.Drawing.Point(36, 464);
      InnoDbClusterLogVerbosityLevelLabel.Name = "InnoDbClusterLogVerbosityLevelLabel";
      InnoDbClusterLogVerbosityLevelLabel.Size = new System.Drawing.Size(211, 17);
      InnoDbClusterLogVerbosityLevelLabel.TabIndex = 26;
      InnoDbClusterLogVerbosityLevelLabel.Text = "InnoDB Cluster Log Verbosity Level";
      // 
      // ServerConfigGroupReplicationSandboxOnlyPage
      // 
      AccessibleDescription = "A configuration wizard page to setup group replication using InnoDB cluster";
      AccessibleName = "Group Replication Setup Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Caption = "High Availability";
      Controls.Add(InnoDbClusterLogVerbosityLevelDetailLabel);
      Controls.Add(InnoDbClusterLogVerbosityLevelComboBox);
      Controls.Add(InnoDbClusterLogVerbosityLevelLabel);
      Controls.Add(SandboxClusterDescriptionLinkLabel);
      Controls.Add(InnoDbClusterPictureBox);
      Controls.Add(ResolveRequirementLlinkLabel);
      Controls.Add(InnoDbSandboxDetailLabel);
      Controls.Add(InnoDbClusterLinkLabel);
      Controls.Add(SandboxClusterRadioButton);
      Controls.Add(StandaloneServerRadioButton);
      Controls.Add(StandaloneServerLabel);
      Name = "ServerConfigGroupReplicationSandboxOnlyPage";
      Controls.SetChildIndex(StandaloneServerLabel, 0);
      Controls.SetChildIndex(StandaloneServerRadioButton, 0);
      Controls.SetChildIndex(captionLabel, 0);
      Controls.SetChildIndex(subCaptionLabel, 0);
      Controls.SetChildIndex(SandboxClusterRadioButton, 0);
      Controls.SetChildIndex(InnoDbClusterLinkLabel, 0);
      Controls.SetChildIndex(InnoDbSandboxDetailLabel, 0);
      Controls.SetChildIndex(ResolveRequirementLlinkLabel, 0);
      Controls.SetChildIndex(InnoDbClusterPictureBox, 0);
      Controls.SetChildIndex(SandboxClusterDescriptionLinkLabel, 0);
      Controls.SetChildIndex(InnoDbClusterLogVerbosityLevelLabel, 0);
      Controls.SetChildIndex(InnoDbClusterLogVerbosityLevelComboBox, 0);
      Controls.SetChildIndex(InnoDbClusterLogVerbosityLevelDetailLabel, 0);
      ((ISupportInitialize)InnoDbClusterPictureBox).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    private RadioButton StandaloneServerRadioButton;
    private Label StandaloneServerLabel;
    private RadioButton SandboxClusterRadioButton;
    private LinkLabel InnoDbClusterLinkLabel;
    private Label InnoDbSandboxDetailLabel;
    private LinkLabel ResolveRequirementLlinkLabel;
    private PictureBox InnoDbClusterPictureBox;
    private LinkLabel SandboxClusterDescriptionLinkLabel;
    private Label InnoDbClusterLogVerbosityLevelDetailLabel;
    private Core.Controls.LocalIpAddressesComboBox InnoDbClusterLogVerbosityLevelComboBox;
    private Label InnoDbClusterLogVerbosityLevelLabel;
    /// <summary>
    /// InitializeComponent never assigns this field, so the null check in Dispose skips it.
    /// </summary>
    private IContainer components;

    #endregion Designer Generated Code
  }
}
