using System.Drawing;
using System.Resources;

namespace MySql.Installer.Plugins.Properties
{
  /// <summary>
  /// The strings, icons and images of Resources.resx.
  /// </summary>
  internal static class Resources
  {
    /// <summary>
    /// The resource manager that reads Resources.resx.
    /// </summary>
    private static ResourceManager _resourceManager;

    internal static string InnoDbClusterConfiguration32BitErrorDetailText => GetString(nameof(InnoDbClusterConfiguration32BitErrorDetailText));

    internal static string InnoDbClusterConfigurationText => GetString(nameof(InnoDbClusterConfigurationText));

    internal static string InnoDbClusterSeedAndHostAddressAreTheSame => GetString(nameof(InnoDbClusterSeedAndHostAddressAreTheSame));

    internal static Icon MySQLInstallerConfig_DoneIcon => (Icon)ResourceManager.GetObject(nameof(MySQLInstallerConfig_DoneIcon));

    internal static Icon MySQLInstallerConfig_ErrorIcon => (Icon)ResourceManager.GetObject(nameof(MySQLInstallerConfig_ErrorIcon));

    internal static Bitmap MySQLInstaller_InnoDB_Cluster_Diagram => (Bitmap)ResourceManager.GetObject(nameof(MySQLInstaller_InnoDB_Cluster_Diagram));

    internal static string ServerConfigNewInnoDBClusterTitle => GetString(nameof(ServerConfigNewInnoDBClusterTitle));

    internal static string ServerConfigServerIdDuringInnoDbClusterReconfigurationNotSupported => GetString(nameof(ServerConfigServerIdDuringInnoDbClusterReconfigurationNotSupported));

    internal static string ServerConfigServerIdDuringInnoDbClusterReconfigurationSupported => GetString(nameof(ServerConfigServerIdDuringInnoDbClusterReconfigurationSupported));

    internal static string ServerConfigUserNameIsRoot => GetString(nameof(ServerConfigUserNameIsRoot));

    /// <summary>
    /// Gets the resource manager that reads Resources.resx.
    /// </summary>
    internal static ResourceManager ResourceManager => _resourceManager ?? (_resourceManager = new ResourceManager("MySql.Installer.Plugins.Properties.Resources", typeof(Resources).Assembly));

    /// <summary>
    /// Gets a string resource.
    /// </summary>
    /// <param name="name">The resource name.</param>
    /// <returns>The string.</returns>
    private static string GetString(string name)
    {
      return ResourceManager.GetString(name);
    }
  }
}
