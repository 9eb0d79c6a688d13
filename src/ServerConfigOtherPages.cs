using MySql.Installer.Core.Enums;
using MySql.Installer.Core.Wizard;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// A server settings page whose own content is not part of this project: it holds its caption only.
  /// </summary>
  public abstract class ServerSettingsPage : ConfigWizardPage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ServerSettingsPage"/> class.
    /// </summary>
    /// <param name="caption">The page's caption.</param>
    protected ServerSettingsPage(string caption)
    {
      Caption = caption;
    }
  }

  /// <summary>
  /// The page of the server's type and network settings.
  /// </summary>
  public class ServerConfigLocalMachinePage : ServerSettingsPage
  {
    public ServerConfigLocalMachinePage() : base("Type and Networking")
    {
    }
  }

  /// <summary>
  /// The page of the server's accounts.
  /// </summary>
  public class ServerConfigUserAccountsPage : ServerSettingsPage
  {
    public ServerConfigUserAccountsPage() : base("Accounts and Roles")
    {
    }
  }

  /// <summary>
  /// The page of the server's service.
  /// </summary>
  public class ServerConfigServicePage : ServerSettingsPage
  {
    public ServerConfigServicePage() : base("Windows Service")
    {
    }
  }

  /// <summary>
  /// The page of the server's logs.
  /// </summary>
  public class ServerConfigLoggingOptionsPage : ServerSettingsPage
  {
    public ServerConfigLoggingOptionsPage() : base("Logging Options")
    {
    }
  }

  /// <summary>
  /// The page of the server's advanced options.
  /// </summary>
  public class ServerConfigAdvancedOptionsPage : ServerSettingsPage
  {
    public ServerConfigAdvancedOptionsPage() : base("Advanced Options")
    {
    }
  }

  /// <summary>
  /// The page of the server's data upgrade.
  /// </summary>
  public class ServerConfigUpgradePage : ServerSettingsPage
  {
    public ServerConfigUpgradePage() : base("Server Upgrade")
    {
    }
  }

  /// <summary>
  /// The page of a server's removal, which applies where the server was set up in an InnoDB cluster; its own content
  /// is not part of this project.
  /// </summary>
  public class ServerRemovePage : ConfigWizardPage
  {
    public ServerRemovePage()
    {
      Caption = "Remove Server";
    }

    /// <summary>
    /// Shows the page for a server in an InnoDB cluster, and hides it for a standalone one.
    /// </summary>
    /// <param name="clusterType">How the server is set up for high availability.</param>
    public void UpdatePageVisibility(InnoDbClusterType clusterType)
    {
      PageVisible = clusterType != InnoDbClusterType.Standalone;
    }
  }
}
