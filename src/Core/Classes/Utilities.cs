using MySql.Installer.Core.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace MySql.Installer.Core.Classes
{
  /// <summary>
  /// Helpers that the configuration pages share.
  /// </summary>
  public static class Utilities
  {
    /// <summary>
    /// Gets the first IPv4 address of a host.
    /// </summary>
    /// <param name="hostName">The host name or IP address.</param>
    /// <returns>The IPv4 address, or <c>null</c> when the host has none or cannot be resolved.</returns>
    public static string GetIPv4ForHostName(string hostName)
    {
      try
      {
        return Dns.GetHostAddresses(hostName).FirstOrDefault(address => address.AddressFamily == AddressFamily.InterNetwork)?.ToString();
      }
      catch (Exception ex) when (ex is SocketException || ex is ArgumentException)
      {
        return null;
      }
    }

    /// <summary>
    /// Opens a web page in the default browser.
    /// </summary>
    /// <param name="url">The address of the page.</param>
    public static void OpenBrowser(string url)
    {
      try
      {
        Process.Start(url);
      }
      catch (Win32Exception)
      {
        // The machine has no browser: the wizard goes on without the page.
      }
    }

    /// <summary>
    /// Checks a password and its repetition, and shows the password's strength.
    /// </summary>
    /// <param name="password">The password.</param>
    /// <param name="repeatPassword">The password typed again.</param>
    /// <param name="strengthLabel">The label that shows the password's strength.</param>
    /// <returns>An error message, or <see cref="string.Empty"/> when the passwords are good.</returns>
    public static string ValidatePasswords(string password, string repeatPassword, PasswordStrengthLabel strengthLabel)
    {
      strengthLabel.ShowStrength(password);
      if (string.IsNullOrEmpty(password))
      {
        return "A password is required.";
      }

      return password == repeatPassword ? string.Empty : "The passwords do not match.";
    }
  }
}
