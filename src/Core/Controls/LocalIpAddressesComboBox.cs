using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MySql.Installer.Core.Controls
{
  /// <summary>
  /// A combo box that can list this machine's host name and IPv4 addresses.
  /// </summary>
  public class LocalIpAddressesComboBox : ComboBox
  {
    /// <summary>
    /// Fills the list with this machine's host name and its IPv4 addresses, loopback addresses left out.
    /// </summary>
    public void LoadLocalIpAddresses()
    {
      Items.Clear();
      Items.Add(Dns.GetHostName());
      Items.AddRange(NetworkInterface.GetAllNetworkInterfaces()
        .SelectMany(networkInterface => networkInterface.GetIPProperties().UnicastAddresses)
        .Select(unicastAddress => unicastAddress.Address)
        .Where(address => address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address))
        .Select(address => (object)address.ToString())
        .Distinct()
        .ToArray());
    }
  }
}
