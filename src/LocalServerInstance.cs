using MySql.Installer.Core.Classes.MySQL;
using MySqlConnector;
using System.Globalization;
using System.Linq;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// The server being configured, reached on this machine at the controller's port.
  /// </summary>
  public class LocalServerInstance
  {
    /// <summary>
    /// The controller whose settings give the server's port.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    /// <summary>
    /// The server's group replication role, or <c>null</c> before it is asked.
    /// </summary>
    private GroupReplicationMemberRoleType? _groupReplicationMemberRole;

    /// <summary>
    /// Initializes a new instance of the <see cref="LocalServerInstance"/> class.
    /// </summary>
    /// <param name="controller">The controller whose settings give the server's port.</param>
    public LocalServerInstance(ServerConfigurationController controller)
    {
      _controller = controller;
    }

    /// <summary>
    /// Gets the server's group replication role, asked of the server the first time it is read.
    /// </summary>
    public GroupReplicationMemberRoleType GroupReplicationMemberRole
    {
      get
      {
        if (_groupReplicationMemberRole == null)
        {
          _groupReplicationMemberRole = ReadGroupReplicationMemberRole();
        }

        return _groupReplicationMemberRole.Value;
      }
    }

    /// <summary>
    /// Checks a server id.
    /// </summary>
    /// <param name="serverId">The server id as typed.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the id is a whole number from 1 to 4294967295.</returns>
    public string ValidateServerId(string serverId)
    {
      if (string.IsNullOrEmpty(serverId) || !serverId.All(character => character >= '0' && character <= '9'))
      {
        return "The server ID must be a whole number.";
      }

      return ulong.TryParse(serverId, NumberStyles.None, CultureInfo.InvariantCulture, out var id) && id >= 1 && id <= uint.MaxValue
        ? string.Empty
        : "The server ID must be from 1 to 4294967295.";
    }

    /// <summary>
    /// Asks the server, as root, for its role in its group replication group.
    /// </summary>
    /// <returns>The role; <see cref="GroupReplicationMemberRoleType.None"/> for a server that is no member, has no group replication or cannot be reached.</returns>
    private GroupReplicationMemberRoleType ReadGroupReplicationMemberRole()
    {
      var builder = new MySqlConnectionStringBuilder { Server = "localhost", Port = _controller.Settings.Port, UserID = "root", Pooling = false };
      try
      {
        using (var connection = new MySqlConnection(builder.ConnectionString))
        using (var command = new MySqlCommand("SELECT MEMBER_ROLE FROM performance_schema.replication_group_members WHERE MEMBER_ID = @@server_uuid", connection))
        {
          connection.Open();
          switch (command.ExecuteScalar() as string)
          {
            case "PRIMARY":
              return GroupReplicationMemberRoleType.Primary;
            case "SECONDARY":
              return GroupReplicationMemberRoleType.Secondary;
            default:
              return GroupReplicationMemberRoleType.None;
          }
        }
      }
      catch (MySqlException)
      {
        return GroupReplicationMemberRoleType.None;
      }
    }
  }
}
