using System;

namespace MySql.Installer.Core.Enums
{
  /// <summary>
  /// The kinds of a server configuration; a page's valid types combine them.
  /// </summary>
  [Flags]
  public enum ConfigurationType
  {
    /// <summary>
    /// The first configuration of a server.
    /// </summary>
    New = 1,

    /// <summary>
    /// A new configuration of a server configured before.
    /// </summary>
    Reconfigure = 2
  }

  /// <summary>
  /// The ways a server can be set up for high availability.
  /// </summary>
  public enum InnoDbClusterType
  {
    Standalone,
    Sandbox,
    ProductionNew,
    ProductionExisting
  }
}
