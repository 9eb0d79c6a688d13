// Stand-in for the server classes of the MySql.Utility library: a connection try through MySqlConnector and the
// checks of the values that the wizard's pages collect.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using MySql.Utility.Enums;
using MySqlConnector;

namespace MySql.Utility.Classes.MySql
{
  /// <summary>
  /// A server instance reached at a port of the host of a <see cref="ServerUser"/>.
  /// </summary>
  public class MySqlServerInstance
  {
    /// <summary>
    /// The port the server listens at.
    /// </summary>
    private readonly uint _port;

    /// <summary>
    /// The account that connects, whose host is the server's host.
    /// </summary>
    private readonly ServerUser _user;

    /// <summary>
    /// Initializes a new instance of the <see cref="MySqlServerInstance"/> class.
    /// </summary>
    /// <param name="port">The port the server listens at.</param>
    /// <param name="user">The account that connects, whose host is the server's host.</param>
    public MySqlServerInstance(uint port, ServerUser user)
    {
      _port = port;
      _user = user;
    }

    /// <summary>
    /// Tries a connection to the server with the user's host, name and password as they stand now.
    /// </summary>
    /// <returns>The outcome of the try.</returns>
    public ConnectionResultType CanConnect()
    {
      var builder = new MySqlConnectionStringBuilder { Server = _user.Host, Port = _port, UserID = _user.UserName, Password = _user.Password, Pooling = false, ConnectionTimeout = 10 };
      try
      {
        using (var connection = new MySqlConnection(builder.ConnectionString))
        {
          connection.Open();
        }

        return ConnectionResultType.Success;
      }
      catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.AccessDenied)
      {
        return ConnectionResultType.AccessDenied;
      }
      catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.UnableToConnectToHost)
      {
        // The driver gives one error for both; a host name that does not resolve tells them apart.
        return Resolves(_user.Host) ? ConnectionResultType.ConnectionRefused : ConnectionResultType.UnknownHost;
      }
      catch (MySqlException)
      {
        return ConnectionResultType.ConnectionFailed;
      }
    }

    /// <summary>
    /// Checks a cluster name.
    /// </summary>
    /// <param name="clusterName">The cluster name.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the name is good.</returns>
    public static string ValidateClusterName(string clusterName)
    {
      if (string.IsNullOrEmpty(clusterName))
      {
        return "A cluster name is required.";
      }

      if (clusterName.Length > 40)
      {
        return "A cluster name can have at most 40 characters.";
      }

      return Regex.IsMatch(clusterName, "^[A-Za-z_][A-Za-z0-9_]*$")
        ? string.Empty
        : "A cluster name starts with a letter or an underscore and holds only letters, digits and underscores.";
    }

    /// <summary>
    /// Checks a host name or an IP address.
    /// </summary>
    /// <param name="hostNameOrIpAddress">The host name or IP address.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the value is good.</returns>
    public static string ValidateHostNameOrIpAddress(string hostNameOrIpAddress)
    {
      if (string.IsNullOrWhiteSpace(hostNameOrIpAddress))
      {
        return "A host name or IP address is required.";
      }

      return Uri.CheckHostName(hostNameOrIpAddress) == UriHostNameType.Unknown ? "This is not a valid host name or IP address." : string.Empty;
    }

    /// <summary>
    /// Checks a port number.
    /// </summary>
    /// <param name="portNumber">The port number.</param>
    /// <param name="checkLocalUse">Whether a port that a program on this computer listens at is refused.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the port is good.</returns>
    public static string ValidatePortNumber(string portNumber, bool checkLocalUse)
    {
      if (!uint.TryParse(portNumber, NumberStyles.None, CultureInfo.InvariantCulture, out var port) || port < 1 || port > 65535)
      {
        return "The port must be a whole number from 1 to 65535.";
      }

      return checkLocalUse && IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endPoint => endPoint.Port == port)
        ? $"Port {port} is already in use on this computer."
        : string.Empty;
    }

    /// <summary>
    /// Checks a user name.
    /// </summary>
    /// <param name="userName">The user name.</param>
    /// <param name="restrictCharacters">Whether only letters, digits and underscores are allowed, as in an account that the configuration creates.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the name is good.</returns>
    public static string ValidateUserName(string userName, bool restrictCharacters = false)
    {
      if (string.IsNullOrEmpty(userName))
      {
        return "A user name is required.";
      }

      if (userName.Length > 32)
      {
        return "A user name can have at most 32 characters.";
      }

      return restrictCharacters && !Regex.IsMatch(userName, "^[A-Za-z0-9_]+$") ? "A user name holds only letters, digits and underscores." : string.Empty;
    }

    /// <summary>
    /// Tells whether a host name resolves to an address.
    /// </summary>
    /// <param name="hostName">The host name or IP address.</param>
    /// <returns><c>true</c> when it resolves, <c>false</c> otherwise.</returns>
    private static bool Resolves(string hostName)
    {
      try
      {
        return Dns.GetHostAddresses(hostName).Length > 0;
      }
      catch (SocketException)
      {
        return false;
      }
    }
  }

  /// <summary>
  /// A role that a server account holds.
  /// </summary>
  public class Role
  {
  }

  /// <summary>
  /// A server account and the host it connects to.
  /// </summary>
  public class ServerUser
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ServerUser"/> class.
    /// </summary>
    /// <param name="userName">The account name.</param>
    /// <param name="password">The account password.</param>
    /// <param name="authenticationPlugin">The account's authentication plugin; the driver negotiates it, so it is not kept.</param>
    /// <param name="host">The host of the server.</param>
    /// <param name="role">The account's role, which a connection try does not need, so it is not kept.</param>
    public ServerUser(string userName, string password, MySqlAuthenticationPluginType authenticationPlugin, string host, Role role)
    {
      UserName = userName;
      Password = password;
      Host = host;
    }

    /// <summary>
    /// Gets or sets the host of the server.
    /// </summary>
    public string Host { get; set; }

    /// <summary>
    /// Gets the account password.
    /// </summary>
    public string Password { get; }

    /// <summary>
    /// Gets the account name.
    /// </summary>
    public string UserName { get; }
  }
}
