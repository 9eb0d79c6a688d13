namespace MySql.Installer.Plugins.Server
{
  partial class ServerConfigAddToClusterPage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox SeedInstanceAddressTextBox;
    private System.Windows.Forms.Label AddLocalInstanceTitleLabel;
    private System.Windows.Forms.Label SeedInstanceAddressLabel;
    private System.Windows.Forms.Label AdditionalNotesLabel;
    private System.Windows.Forms.Label InstructionsLabel;
    private System.Windows.Forms.Label SeedInstancePortLabel;
    private System.Windows.Forms.TextBox ClusterAdminUserNameTextBox;
    private System.Windows.Forms.Label ClusterAdminsUserNameLabel;
    private System.Windows.Forms.TextBox ClusterAdminPasswordTextBox;
    private System.Windows.Forms.Label ClusterAdminPasswordLabel;
    private System.Windows.Forms.TextBox SeedInstancePortTextBox;
    private MySql.Installer.Core.Controls.LocalIpAddressesComboBox HostAddressComboBox;
    private System.Windows.Forms.Label HostAddressLabel;
    private System.Windows.Forms.TextBox ServerIdTextBox;
    private System.Windows.Forms.Label ServerIdLabel;
    private System.Windows.Forms.Button TestSeedInstanceConnectionButton;
    private System.Windows.Forms.ErrorProvider SeedInstanceConnectionResultProvider;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
