using MySql.Installer.Core.Enums;
using MySql.Utility.Enums;
using System;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// The settings of a server configuration that the pages collect.
  /// </summary>
  public class ServerSettings
  {
    /// <summary>
    /// Gets or sets the authentication plugin of the accounts the configuration uses.
    /// </summary>
    public MySqlAuthenticationPluginType DefaultAuthenticationPlugin { get; set; }

    /// <summary>
    /// Gets or sets the name of the InnoDB cluster.
    /// </summary>
    public string InnoDbClusterName { get; set; }

    /// <summary>
    /// Gets or sets the password of the cluster admin account.
    /// </summary>
    public string InnoDbClusterPassword { get; set; }

    /// <summary>
    /// Gets or sets the number of sandbox instances of a sandbox cluster.
    /// </summary>
    public int InnoDbClusterSandboxInstancesCount { get; set; }

    /// <summary>
    /// Gets or sets the host of the cluster's seed instance.
    /// </summary>
    public string InnoDbClusterSeedInstanceHost { get; set; }

    /// <summary>
    /// Gets or sets the port of the cluster's seed instance.
    /// </summary>
    public uint InnoDbClusterSeedInstancePort { get; set; } = 3306;

    /// <summary>
    /// Gets or sets how the server is set up for high availability.
    /// </summary>
    public InnoDbClusterType InnoDbClusterType { get; set; }

    /// <summary>
    /// Gets or sets the name of the cluster admin account.
    /// </summary>
    public string InnoDbClusterUsername { get; set; }

    /// <summary>
    /// Gets or sets the port of the local server, taken from the client setting MYSQL_TCP_PORT where it is set.
    /// </summary>
    public uint Port { get; set; } = uint.TryParse(Environment.GetEnvironmentVariable("MYSQL_TCP_PORT"), out var port) ? port : 3306;

    /// <summary>
    /// Gets or sets the address that the server reports to the other members of its cluster.
    /// </summary>
    public string ReportHost { get; set; }

    /// <summary>
    /// Gets or sets the server id.
    /// </summary>
    public uint? ServerId { get; set; }

    /// <summary>
    /// Gets or sets the port that the server reports to the other members of its cluster.
    /// </summary>
    public uint? SlaveReportPort { get; set; }
  }
}
