using MySql.Installer.Core.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      InstructionsLabel = new Label();
      AddLocalInstanceTitleLabel = new Label();
      SeedInstanceAddressLabel = new Label();
      SeedInstanceAddressTextBox = new TextBox();
      SeedInstancePortLabel = new Label();
      SeedInstancePortTextBox = new TextBox();
      ClusterAdminsUserNameLabel = new Label();
      ClusterAdminUserNameTextBox = new TextBox();
      ClusterAdminPasswordLabel = new Label();
      ClusterAdminPasswordTextBox = new TextBox();
      TestSeedInstanceConnectionButton = new Button();
      HostAddressLabel = new Label();
      HostAddressComboBox = new LocalIpAddressesComboBox();
      ServerIdLabel = new Label();
      ServerIdTextBox = new TextBox();
      AdditionalNotesLabel = new Label();
      SeedInstanceConnectionResultProvider = new ErrorProvider(components);
      ((ISupportInitialize)ValidationsErrorProvider).BeginInit();
      ((ISupportInitialize)SeedInstanceConnectionResultProvider).BeginInit();
      SuspendLayout();
      //
      // captionLabel
      //
      captionLabel.Size = new Size(310, 25);
      captionLabel.Text = "Add Local Instance to an InnoDB Cluster";
      //
      // subCaptionLabel
      //
      subCaptionLabel.Visible = false;
      //
      // InstructionsLabel
      //
      InstructionsLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InstructionsLabel.Location = new Point(27, 40);
      InstructionsLabel.Name = "InstructionsLabel";
      InstructionsLabel.Size = new Size(510, 34);
      InstructionsLabel.TabIndex = 0;
      InstructionsLabel.Text = "Enter the address of an instance of the InnoDB cluster (its seed instance) and the credentials of a cluster admin account, then test the connection to it.";
      //
      // AddLocalInstanceTitleLabel
      //
      AddLocalInstanceTitleLabel.AutoSize = true;
      AddLocalInstanceTitleLabel.Font = new Font("Segoe UI", 9.5F);
      AddLocalInstanceTitleLabel.Location = new Point(27, 84);
      AddLocalInstanceTitleLabel.Name = "AddLocalInstanceTitleLabel";
      AddLocalInstanceTitleLabel.Size = new Size(90, 17);
      AddLocalInstanceTitleLabel.TabIndex = 1;
      AddLocalInstanceTitleLabel.Text = "Seed Instance";
      //
      // SeedInstanceAddressLabel
      //
      SeedInstanceAddressLabel.AutoSize = true;
      SeedInstanceAddressLabel.Location = new Point(45, 116);
      SeedInstanceAddressLabel.Name = "SeedInstanceAddressLabel";
      SeedInstanceAddressLabel.Size = new Size(131, 15);
      SeedInstanceAddressLabel.TabIndex = 2;
      SeedInstanceAddressLabel.Text = "Seed Instance Address:";
      //
      // SeedInstanceAddressTextBox
      //
      SeedInstanceAddressTextBox.AccessibleName = "Seed Instance Address";
      SeedInstanceAddressTextBox.Location = new Point(230, 113);
      SeedInstanceAddressTextBox.Name = "SeedInstanceAddressTextBox";
      SeedInstanceAddressTextBox.Size = new Size(220, 23);
      SeedInstanceAddressTextBox.TabIndex = 3;
      SeedInstanceAddressTextBox.TextChanged += TextChangedHandler;
      SeedInstanceAddressTextBox.Validated += ValidatedHandler;
      //
      // SeedInstancePortLabel
      //
      SeedInstancePortLabel.AutoSize = true;
      SeedInstancePortLabel.Location = new Point(45, 148);
      SeedInstancePortLabel.Name = "SeedInstancePortLabel";
      SeedInstancePortLabel.Size = new Size(110, 15);
      SeedInstancePortLabel.TabIndex = 4;
      SeedInstancePortLabel.Text = "Seed Instance Port:";
      //
      // SeedInstancePortTextBox
      //
      SeedInstancePortTextBox.AccessibleName = "Seed Instance Port";
      SeedInstancePortTextBox.Location = new Point(230, 145);
      SeedInstancePortTextBox.Name = "SeedInstancePortTextBox";
      SeedInstancePortTextBox.Size = new Size(80, 23);
      SeedInstancePortTextBox.TabIndex = 5;
      SeedInstancePortTextBox.TextChanged += TextChangedHandler;
      SeedInstancePortTextBox.Validated += ValidatedHandler;
      //
      // ClusterAdminsUserNameLabel
      //
      ClusterAdminsUserNameLabel.AutoSize = true;
      ClusterAdminsUserNameLabel.Location = new Point(45, 180);
      ClusterAdminsUserNameLabel.Name = "ClusterAdminsUserNameLabel";
      ClusterAdminsUserNameLabel.Size = new Size(146, 15);
      ClusterAdminsUserNameLabel.TabIndex = 6;
      ClusterAdminsUserNameLabel.Text = "Cluster Admin User Name:";
      //
      // ClusterAdminUserNameTextBox
      //
      ClusterAdminUserNameTextBox.AccessibleName = "Cluster Admin User Name";
      ClusterAdminUserNameTextBox.Location = new Point(230, 177);
      ClusterAdminUserNameTextBox.Name = "ClusterAdminUserNameTextBox";
      ClusterAdminUserNameTextBox.Size = new Size(220, 23);
      ClusterAdminUserNameTextBox.TabIndex = 7;
      ClusterAdminUserNameTextBox.TextChanged += TextChangedHandler;
      ClusterAdminUserNameTextBox.Validated += ValidatedHandler;
      //
      // ClusterAdminPasswordLabel
      //
      ClusterAdminPasswordLabel.AutoSize = true;
      ClusterAdminPasswordLabel.Location = new Point(45, 212);
      ClusterAdminPasswordLabel.Name = "ClusterAdminPasswordLabel";
      ClusterAdminPasswordLabel.Size = new Size(138, 15);
      ClusterAdminPasswordLabel.TabIndex = 8;
      ClusterAdminPasswordLabel.Text = "Cluster Admin Password:";
      //
      // ClusterAdminPasswordTextBox
      //
      ClusterAdminPasswordTextBox.AccessibleName = "Cluster Admin Password";
      ClusterAdminPasswordTextBox.Location = new Point(230, 209);
      ClusterAdminPasswordTextBox.Name = "ClusterAdminPasswordTextBox";
      ClusterAdminPasswordTextBox.Size = new Size(220, 23);
      ClusterAdminPasswordTextBox.TabIndex = 9;
      ClusterAdminPasswordTextBox.UseSystemPasswordChar = true;
      ClusterAdminPasswordTextBox.TextChanged += TextChangedHandler;
      ClusterAdminPasswordTextBox.Validated += ValidatedHandler;
      //
      // TestSeedInstanceConnectionButton
      //
      TestSeedInstanceConnectionButton.AccessibleName = "Test Connection";
      TestSeedInstanceConnectionButton.Enabled = false;
      TestSeedInstanceConnectionButton.Location = new Point(230, 243);
      TestSeedInstanceConnectionButton.Name = "TestSeedInstanceConnectionButton";
      TestSeedInstanceConnectionButton.Size = new Size(120, 27);
      TestSeedInstanceConnectionButton.TabIndex = 10;
      TestSeedInstanceConnectionButton.Text = "Test Connection";
      TestSeedInstanceConnectionButton.UseVisualStyleBackColor = true;
      TestSeedInstanceConnectionButton.Click += TestSeedInstanceConnectionButton_Click;
      //
      // HostAddressLabel
      //
      HostAddressLabel.AutoSize = true;
      HostAddressLabel.Location = new Point(45, 296);
      HostAddressLabel.Name = "HostAddressLabel";
      HostAddressLabel.Size = new Size(81, 15);
      HostAddressLabel.TabIndex = 11;
      HostAddressLabel.Text = "Host Address:";
      //
      // HostAddressComboBox
      //
      HostAddressComboBox.AccessibleName = "Host Address";
      HostAddressComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      HostAddressComboBox.Location = new Point(230, 293);
      HostAddressComboBox.Name = "HostAddressComboBox";
      HostAddressComboBox.Size = new Size(220, 23);
      HostAddressComboBox.TabIndex = 12;
      HostAddressComboBox.SelectionChangeCommitted += HostAddressComboBox_SelectionChangeCommitted;
      //
      // ServerIdLabel
      //
      ServerIdLabel.AutoSize = true;
      ServerIdLabel.Location = new Point(45, 328);
      ServerIdLabel.Name = "ServerIdLabel";
      ServerIdLabel.Size = new Size(58, 15);
      ServerIdLabel.TabIndex = 13;
      ServerIdLabel.Text = "Server ID:";
      //
      // ServerIdTextBox
      //
      ServerIdTextBox.AccessibleName = "Server ID";
      ServerIdTextBox.Location = new Point(230, 325);
      ServerIdTextBox.Name = "ServerIdTextBox";
      ServerIdTextBox.Size = new Size(100, 23);
      ServerIdTextBox.TabIndex = 14;
      ServerIdTextBox.TextChanged += TextChangedHandler;
      ServerIdTextBox.Validated += ValidatedHandler;
      //
      // AdditionalNotesLabel
      //
      AdditionalNotesLabel.ForeColor = Color.FromArgb(102, 102, 102);
      AdditionalNotesLabel.Location = new Point(27, 373);
      AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      AdditionalNotesLabel.Size = new Size(510, 48);
      AdditionalNotesLabel.TabIndex = 15;
      AdditionalNotesLabel.Text = "The host address is the address that the other instances of the cluster use to reach this server. The cluster admin account must exist on the seed instance.";
      //
      // SeedInstanceConnectionResultProvider
      //
      SeedInstanceConnectionResultProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      SeedInstanceConnectionResultProvider.ContainerControl = this;
      //
      // ServerConfigAddToClusterPage
      //
      AccessibleName = "Add To Cluster Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Caption = "Add Local Instance to an InnoDB Cluster";
      Controls.Add(InstructionsLabel);
      Controls.Add(AddLocalInstanceTitleLabel);
      Controls.Add(SeedInstanceAddressLabel);
      Controls.Add(SeedInstanceAddressTextBox);
      Controls.Add(SeedInstancePortLabel);
      Controls.Add(SeedInstancePortTextBox);
      Controls.Add(ClusterAdminsUserNameLabel);
      Controls.Add(ClusterAdminUserNameTextBox);
      Controls.Add(ClusterAdminPasswordLabel);
      Controls.Add(ClusterAdminPasswordTextBox);
      Controls.Add(TestSeedInstanceConnectionButton);
      Controls.Add(HostAddressLabel);
      Controls.Add(HostAddressComboBox);
      Controls.Add(ServerIdLabel);
      Controls.Add(ServerIdTextBox);
      Controls.Add(AdditionalNotesLabel);
      Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "ServerConfigAddToClusterPage";
      ((ISupportInitialize)ValidationsErrorProvider).EndInit();
      ((ISupportInitialize)SeedInstanceConnectionResultProvider).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
