using MySql.Installer.Core.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  partial class ServerConfigSandboxSetupPage
  {
    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ClusterSandboxSetupLabel = new Label();
      ClusterNameLabel = new Label();
      ClusterNameValueLabel = new Label();
      ClusterSizeLabel = new Label();
      ClusterSizeComboBox = new ComboBox();
      RootPasswordLabel = new Label();
      RootPasswordTextBox = new TextBox();
      RepeatPasswordLabel = new Label();
      RepeatPasswordTextBox = new TextBox();
      PasswordStrengthLabel = new PasswordStrengthLabel();
      AdditionalNotesTitleLabel = new Label();
      AdditionalNotes1Label = new Label();
      InnoDbClusterMainLinkLabel = new LinkLabel();
      AdditionalNotes2Label = new Label();
      InnoDbClusterRestartLinkLabel = new LinkLabel();
      ((ISupportInitialize)ValidationsErrorProvider).BeginInit();
      SuspendLayout();
      //
      // subCaptionLabel
      //
      subCaptionLabel.Visible = false;
      //
      // ClusterSandboxSetupLabel
      //
      ClusterSandboxSetupLabel.ForeColor = Color.FromArgb(102, 102, 102);
      ClusterSandboxSetupLabel.Location = new Point(27, 40);
      ClusterSandboxSetupLabel.Name = "ClusterSandboxSetupLabel";
      ClusterSandboxSetupLabel.Size = new Size(510, 34);
      ClusterSandboxSetupLabel.TabIndex = 0;
      ClusterSandboxSetupLabel.Text = "Choose how many sandbox instances the test cluster has, and the password of the root account of each instance.";
      //
      // ClusterNameLabel
      //
      ClusterNameLabel.AutoSize = true;
      ClusterNameLabel.Location = new Point(45, 90);
      ClusterNameLabel.Name = "ClusterNameLabel";
      ClusterNameLabel.Size = new Size(125, 15);
      ClusterNameLabel.TabIndex = 1;
      ClusterNameLabel.Text = "InnoDB Cluster Name:";
      //
      // ClusterNameValueLabel
      //
      ClusterNameValueLabel.AutoSize = true;
      ClusterNameValueLabel.Location = new Point(230, 90);
      ClusterNameValueLabel.Name = "ClusterNameValueLabel";
      ClusterNameValueLabel.Size = new Size(103, 15);
      ClusterNameValueLabel.TabIndex = 2;
      ClusterNameValueLabel.Text = "sandboxCluster";
      //
      // ClusterSizeLabel
      //
      ClusterSizeLabel.AutoSize = true;
      ClusterSizeLabel.Location = new Point(45, 122);
      ClusterSizeLabel.Name = "ClusterSizeLabel";
      ClusterSizeLabel.Size = new Size(116, 15);
      ClusterSizeLabel.TabIndex = 3;
      ClusterSizeLabel.Text = "InnoDB Cluster Size:";
      //
      // ClusterSizeComboBox
      //
      ClusterSizeComboBox.AccessibleName = "Cluster Size";
      ClusterSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      ClusterSizeComboBox.Location = new Point(230, 119);
      ClusterSizeComboBox.Name = "ClusterSizeComboBox";
      ClusterSizeComboBox.Size = new Size(250, 23);
      ClusterSizeComboBox.TabIndex = 4;
      //
      // RootPasswordLabel
      //
      RootPasswordLabel.AutoSize = true;
      RootPasswordLabel.Location = new Point(45, 154);
      RootPasswordLabel.Name = "RootPasswordLabel";
      RootPasswordLabel.Size = new Size(86, 15);
      RootPasswordLabel.TabIndex = 5;
      RootPasswordLabel.Text = "Root Password:";
      //
      // RootPasswordTextBox
      //
      RootPasswordTextBox.AccessibleName = "Root Password";
      RootPasswordTextBox.Location = new Point(230, 151);
      RootPasswordTextBox.Name = "RootPasswordTextBox";
      RootPasswordTextBox.Size = new Size(220, 23);
      RootPasswordTextBox.TabIndex = 6;
      RootPasswordTextBox.UseSystemPasswordChar = true;
      RootPasswordTextBox.TextChanged += TextChangedHandler;
      RootPasswordTextBox.Validated += ValidatedHandler;
      //
      // RepeatPasswordLabel
      //
      RepeatPasswordLabel.AutoSize = true;
      RepeatPasswordLabel.Location = new Point(45, 186);
      RepeatPasswordLabel.Name = "RepeatPasswordLabel";
      RepeatPasswordLabel.Size = new Size(101, 15);
      RepeatPasswordLabel.TabIndex = 7;
      RepeatPasswordLabel.Text = "Repeat Password:";
      //
      // RepeatPasswordTextBox
      //
      RepeatPasswordTextBox.AccessibleName = "Repeat Password";
      RepeatPasswordTextBox.Location = new Point(230, 183);
      RepeatPasswordTextBox.Name = "RepeatPasswordTextBox";
      RepeatPasswordTextBox.Size = new Size(220, 23);
      RepeatPasswordTextBox.TabIndex = 8;
      RepeatPasswordTextBox.UseSystemPasswordChar = true;
      RepeatPasswordTextBox.TextChanged += TextChangedHandler;
      RepeatPasswordTextBox.Validated += ValidatedHandler;
      //
      // PasswordStrengthLabel
      //
      PasswordStrengthLabel.Location = new Point(230, 210);
      PasswordStrengthLabel.Name = "PasswordStrengthLabel";
      PasswordStrengthLabel.Size = new Size(220, 15);
      PasswordStrengthLabel.TabIndex = 9;
      //
      // AdditionalNotesTitleLabel
      //
      AdditionalNotesTitleLabel.AutoSize = true;
      AdditionalNotesTitleLabel.Font = new Font("Segoe UI", 9.5F);
      AdditionalNotesTitleLabel.Location = new Point(27, 250);
      AdditionalNotesTitleLabel.Name = "AdditionalNotesTitleLabel";
      AdditionalNotesTitleLabel.Size = new Size(105, 17);
      AdditionalNotesTitleLabel.TabIndex = 10;
      AdditionalNotesTitleLabel.Text = "Additional Notes";
      //
      // AdditionalNotes1Label
      //
      AdditionalNotes1Label.ForeColor = Color.FromArgb(102, 102, 102);
      AdditionalNotes1Label.Location = new Point(45, 276);
      AdditionalNotes1Label.Name = "AdditionalNotes1Label";
      AdditionalNotes1Label.Size = new Size(490, 32);
      AdditionalNotes1Label.TabIndex = 11;
      AdditionalNotes1Label.Text = "The sandbox instances run on this computer for testing only: a sandbox cluster is not fit for production.";
      //
      // InnoDbClusterMainLinkLabel
      //
      InnoDbClusterMainLinkLabel.AccessibleName = "InnoDB Cluster User Guide Link";
      InnoDbClusterMainLinkLabel.LinkArea = new LinkArea(9, 25);
      InnoDbClusterMainLinkLabel.Location = new Point(45, 310);
      InnoDbClusterMainLinkLabel.Name = "InnoDbClusterMainLinkLabel";
      InnoDbClusterMainLinkLabel.Size = new Size(490, 18);
      InnoDbClusterMainLinkLabel.TabIndex = 12;
      InnoDbClusterMainLinkLabel.TabStop = true;
      InnoDbClusterMainLinkLabel.Text = "Read the InnoDB Cluster User Guide to learn more.";
      InnoDbClusterMainLinkLabel.UseCompatibleTextRendering = true;
      InnoDbClusterMainLinkLabel.LinkClicked += InnoDbClusterMainLinkLabel_LinkClicked;
      //
      // AdditionalNotes2Label
      //
      AdditionalNotes2Label.ForeColor = Color.FromArgb(102, 102, 102);
      AdditionalNotes2Label.Location = new Point(45, 342);
      AdditionalNotes2Label.Name = "AdditionalNotes2Label";
      AdditionalNotes2Label.Size = new Size(490, 32);
      AdditionalNotes2Label.TabIndex = 13;
      AdditionalNotes2Label.Text = "The sandbox instances do not start again on their own when this computer restarts: the cluster must then be rebooted.";
      //
      // InnoDbClusterRestartLinkLabel
      //
      InnoDbClusterRestartLinkLabel.AccessibleName = "InnoDB Cluster Reboot Link";
      InnoDbClusterRestartLinkLabel.LinkArea = new LinkArea(5, 47);
      InnoDbClusterRestartLinkLabel.Location = new Point(45, 376);
      InnoDbClusterRestartLinkLabel.Name = "InnoDbClusterRestartLinkLabel";
      InnoDbClusterRestartLinkLabel.Size = new Size(490, 18);
      InnoDbClusterRestartLinkLabel.TabIndex = 14;
      InnoDbClusterRestartLinkLabel.TabStop = true;
      InnoDbClusterRestartLinkLabel.Text = "Read how to reboot a cluster after a complete outage.";
      InnoDbClusterRestartLinkLabel.UseCompatibleTextRendering = true;
      InnoDbClusterRestartLinkLabel.LinkClicked += InnoDbClusterRestartLinkLabel_LinkClicked;
      //
      // ServerConfigSandboxSetupPage
      //
      AccessibleName = "Sandbox Setup Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Controls.Add(ClusterSandboxSetupLabel);
      Controls.Add(ClusterNameLabel);
      Controls.Add(ClusterNameValueLabel);
      Controls.Add(ClusterSizeLabel);
      Controls.Add(ClusterSizeComboBox);
      Controls.Add(RootPasswordLabel);
      Controls.Add(RootPasswordTextBox);
      Controls.Add(RepeatPasswordLabel);
      Controls.Add(RepeatPasswordTextBox);
      Controls.Add(PasswordStrengthLabel);
      Controls.Add(AdditionalNotesTitleLabel);
      Controls.Add(AdditionalNotes1Label);
      Controls.Add(InnoDbClusterMainLinkLabel);
      Controls.Add(AdditionalNotes2Label);
      Controls.Add(InnoDbClusterRestartLinkLabel);
      Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "ServerConfigSandboxSetupPage";
      ((ISupportInitialize)ValidationsErrorProvider).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
