// Stand-in for the enumerations of the MySql.Utility library that the wizard's pages use.
using System.ComponentModel;

namespace MySql.Utility.Enums
{
  /// <summary>
  /// The outcomes of a connection try to a server.
  /// </summary>
  public enum ConnectionResultType
  {
    [Description("Connection succeeded.")]
    Success,

    [Description("Access denied: the user name or the password is wrong.")]
    AccessDenied,

    [Description("No server accepts connections at this address and port.")]
    ConnectionRefused,

    [Description("The host name cannot be resolved.")]
    UnknownHost,

    [Description("The connection failed.")]
    ConnectionFailed
  }

  /// <summary>
  /// The authentication plugins of a server account.
  /// </summary>
  public enum MySqlAuthenticationPluginType
  {
    CachingSha2Password,
    MysqlNativePassword
  }
}
