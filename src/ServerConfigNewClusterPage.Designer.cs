using MySql.Installer.Core.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  partial class ServerConfigNewClusterPage
  {
    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      InstructionsLabel = new Label();
      NewClusterLabel = new Label();
      ClusterNameLabel = new Label();
      ClusterNameTextBox = new TextBox();
      ClusterAdminUsernameLabel = new Label();
      ClusterAdminUsernameTextBox = new TextBox();
      ClusterAdminPasswordLabel = new Label();
      ClusterAdminPasswordTextBox = new TextBox();
      ClusterAdminRepeatPasswordLabel = new Label();
      ClusterAdminRepeatPasswordTextbox = new TextBox();
      PasswordStrengthLabel = new PasswordStrengthLabel();
      PublicAddressLabel = new Label();
      HostAddressComboBox = new LocalIpAddressesComboBox();
      ServerIdLabel = new Label();
      ServerIdTextBox = new TextBox();
      AdditionalNotesLabel = new Label();
      ((ISupportInitialize)ValidationsErrorProvider).BeginInit();
      SuspendLayout();
      //
      // captionLabel
      //
      captionLabel.Size = new Size(258, 25);
      captionLabel.Text = "Create a New InnoDB Cluster";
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
      InstructionsLabel.Text = "Enter the settings of the new InnoDB cluster. This server becomes its first instance, the seed that the other instances join.";
      //
      // NewClusterLabel
      //
      NewClusterLabel.AutoSize = true;
      NewClusterLabel.Font = new Font("Segoe UI", 9.5F);
      NewClusterLabel.Location = new Point(27, 84);
      NewClusterLabel.Name = "NewClusterLabel";
      NewClusterLabel.Size = new Size(170, 17);
      NewClusterLabel.TabIndex = 1;
      NewClusterLabel.Text = "InnoDB Cluster Settings";
      //
      // ClusterNameLabel
      //
      ClusterNameLabel.AutoSize = true;
      ClusterNameLabel.Location = new Point(45, 116);
      ClusterNameLabel.Name = "ClusterNameLabel";
      ClusterNameLabel.Size = new Size(125, 15);
      ClusterNameLabel.TabIndex = 2;
      ClusterNameLabel.Text = "InnoDB Cluster Name:";
      //
      // ClusterNameTextBox
      //
      ClusterNameTextBox.AccessibleName = "Cluster Name";
      ClusterNameTextBox.Location = new Point(230, 113);
      ClusterNameTextBox.Name = "ClusterNameTextBox";
      ClusterNameTextBox.Size = new Size(220, 23);
      ClusterNameTextBox.TabIndex = 3;
      ClusterNameTextBox.TextChanged += TextChangedHandler;
      ClusterNameTextBox.Validated += ValidatedHandler;
      //
      // ClusterAdminUsernameLabel
      //
      ClusterAdminUsernameLabel.AutoSize = true;
      ClusterAdminUsernameLabel.Location = new Point(45, 148);
      ClusterAdminUsernameLabel.Name = "ClusterAdminUsernameLabel";
      ClusterAdminUsernameLabel.Size = new Size(146, 15);
      ClusterAdminUsernameLabel.TabIndex = 4;
      ClusterAdminUsernameLabel.Text = "Cluster Admin User Name:";
      //
      // ClusterAdminUsernameTextBox
      //
      ClusterAdminUsernameTextBox.AccessibleName = "Cluster Admin User Name";
      ClusterAdminUsernameTextBox.Location = new Point(230, 145);
      ClusterAdminUsernameTextBox.Name = "ClusterAdminUsernameTextBox";
      ClusterAdminUsernameTextBox.Size = new Size(220, 23);
      ClusterAdminUsernameTextBox.TabIndex = 5;
      ClusterAdminUsernameTextBox.TextChanged += TextChangedHandler;
      ClusterAdminUsernameTextBox.Validated += ValidatedHandler;
      //
      // ClusterAdminPasswordLabel
      //
      ClusterAdminPasswordLabel.AutoSize = true;
      ClusterAdminPasswordLabel.Location = new Point(45, 180);
      ClusterAdminPasswordLabel.Name = "ClusterAdminPasswordLabel";
      ClusterAdminPasswordLabel.Size = new Size(138, 15);
      ClusterAdminPasswordLabel.TabIndex = 6;
      ClusterAdminPasswordLabel.Text = "Cluster Admin Password:";
      //
      // ClusterAdminPasswordTextBox
      //
      ClusterAdminPasswordTextBox.AccessibleName = "Cluster Admin Password";
      ClusterAdminPasswordTextBox.Location = new Point(230, 177);
      ClusterAdminPasswordTextBox.Name = "ClusterAdminPasswordTextBox";
      ClusterAdminPasswordTextBox.Size = new Size(220, 23);
      ClusterAdminPasswordTextBox.TabIndex = 7;
      ClusterAdminPasswordTextBox.UseSystemPasswordChar = true;
      ClusterAdminPasswordTextBox.TextChanged += TextChangedHandler;
      ClusterAdminPasswordTextBox.Validated += ValidatedHandler;
      //
      // ClusterAdminRepeatPasswordLabel
      //
      ClusterAdminRepeatPasswordLabel.AutoSize = true;
      ClusterAdminRepeatPasswordLabel.Location = new Point(45, 212);
      ClusterAdminRepeatPasswordLabel.Name = "ClusterAdminRepeatPasswordLabel";
      ClusterAdminRepeatPasswordLabel.Size = new Size(101, 15);
      ClusterAdminRepeatPasswordLabel.TabIndex = 8;
      ClusterAdminRepeatPasswordLabel.Text = "Repeat Password:";
      //
      // ClusterAdminRepeatPasswordTextbox
      //
      ClusterAdminRepeatPasswordTextbox.AccessibleName = "Repeat Password";
      ClusterAdminRepeatPasswordTextbox.Location = new Point(230, 209);
      ClusterAdminRepeatPasswordTextbox.Name = "ClusterAdminRepeatPasswordTextbox";
      ClusterAdminRepeatPasswordTextbox.Size = new Size(220, 23);
      ClusterAdminRepeatPasswordTextbox.TabIndex = 9;
      ClusterAdminRepeatPasswordTextbox.UseSystemPasswordChar = true;
      ClusterAdminRepeatPasswordTextbox.TextChanged += TextChangedHandler;
      ClusterAdminRepeatPasswordTextbox.Validated += ValidatedHandler;
      //
      // PasswordStrengthLabel
      //
      PasswordStrengthLabel.Location = new Point(230, 236);
      PasswordStrengthLabel.Name = "PasswordStrengthLabel";
      PasswordStrengthLabel.Size = new Size(220, 15);
      PasswordStrengthLabel.TabIndex = 10;
      //
      // PublicAddressLabel
      //
      PublicAddressLabel.AutoSize = true;
      PublicAddressLabel.Location = new Point(45, 268);
      PublicAddressLabel.Name = "PublicAddressLabel";
      PublicAddressLabel.Size = new Size(81, 15);
      PublicAddressLabel.TabIndex = 11;
      PublicAddressLabel.Text = "Host Address:";
      //
      // HostAddressComboBox
      //
      HostAddressComboBox.AccessibleName = "Host Address";
      HostAddressComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      HostAddressComboBox.Location = new Point(230, 265);
      HostAddressComboBox.Name = "HostAddressComboBox";
      HostAddressComboBox.Size = new Size(220, 23);
      HostAddressComboBox.TabIndex = 12;
      HostAddressComboBox.SelectionChangeCommitted += HostAddressComboBox_SelectionChangeCommitted;
      //
      // ServerIdLabel
      //
      ServerIdLabel.AutoSize = true;
      ServerIdLabel.Location = new Point(45, 300);
      ServerIdLabel.Name = "ServerIdLabel";
      ServerIdLabel.Size = new Size(58, 15);
      ServerIdLabel.TabIndex = 13;
      ServerIdLabel.Text = "Server ID:";
      //
      // ServerIdTextBox
      //
      ServerIdTextBox.AccessibleName = "Server ID";
      ServerIdTextBox.Location = new Point(230, 297);
      ServerIdTextBox.Name = "ServerIdTextBox";
      ServerIdTextBox.Size = new Size(100, 23);
      ServerIdTextBox.TabIndex = 14;
      ServerIdTextBox.TextChanged += TextChangedHandler;
      ServerIdTextBox.Validated += ValidatedHandler;
      //
      // AdditionalNotesLabel
      //
      AdditionalNotesLabel.ForeColor = Color.FromArgb(102, 102, 102);
      AdditionalNotesLabel.Location = new Point(27, 345);
      AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      AdditionalNotesLabel.Size = new Size(510, 64);
      AdditionalNotesLabel.TabIndex = 15;
      AdditionalNotesLabel.Text = "The cluster admin account is created on this server with the user name and password given here. The host address is the address that the other instances of the cluster use to reach this server.";
      //
      // ServerConfigNewClusterPage
      //
      AccessibleName = "New Cluster Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Caption = "Create a New InnoDB Cluster";
      Controls.Add(InstructionsLabel);
      Controls.Add(NewClusterLabel);
      Controls.Add(ClusterNameLabel);
      Controls.Add(ClusterNameTextBox);
      Controls.Add(ClusterAdminUsernameLabel);
      Controls.Add(ClusterAdminUsernameTextBox);
      Controls.Add(ClusterAdminPasswordLabel);
      Controls.Add(ClusterAdminPasswordTextBox);
      Controls.Add(ClusterAdminRepeatPasswordLabel);
      Controls.Add(ClusterAdminRepeatPasswordTextbox);
      Controls.Add(PasswordStrengthLabel);
      Controls.Add(PublicAddressLabel);
      Controls.Add(HostAddressComboBox);
      Controls.Add(ServerIdLabel);
      Controls.Add(ServerIdTextBox);
      Controls.Add(AdditionalNotesLabel);
      Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "ServerConfigNewClusterPage";
      ((ISupportInitialize)ValidationsErrorProvider).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
