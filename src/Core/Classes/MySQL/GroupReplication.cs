namespace MySql.Installer.Core.Classes.MySQL
{
  /// <summary>
  /// A server's role in a group replication group.
  /// </summary>
  public enum GroupReplicationMemberRoleType
  {
    /// <summary>
    /// The server is no member of a group.
    /// </summary>
    None,
    Primary,
    Secondary
  }

  /// <summary>
  /// What a reconfiguration does with a server that belongs to an InnoDB cluster.
  /// </summary>
  public enum GroupReplicationMemberRemovalType
  {
    /// <summary>
    /// The instance leaves the cluster.
    /// </summary>
    RemoveInstance,

    /// <summary>
    /// The instance is removed from the cluster's metadata only.
    /// </summary>
    RemoveInstanceFromMetadata,

    /// <summary>
    /// The cluster's metadata is removed: the cluster is dissolved.
    /// </summary>
    RemoveMetadata
  }
}
