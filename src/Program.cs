using MySql.Installer.Core.Enums;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Server;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer
{
  /// <summary>
  /// The start: opens the server configuration wizard.
  /// </summary>
  public static class Program
  {
    /// <summary>
    /// The server version configured when none is given.
    /// </summary>
    private static readonly Version DefaultServerVersion = new Version(8, 0, 40);

    /// <summary>
    /// Creates the controller of a server configuration.
    /// </summary>
    /// <param name="args">The server version (8.0 and newer when none is given), then <c>reconfigure</c> for a reconfiguration.</param>
    /// <returns>The controller, with its pages.</returns>
    public static ServerConfigurationController CreateController(string[] args)
    {
      var serverVersion = args.Length > 0 && Version.TryParse(args[0], out var version) ? version : DefaultServerVersion;
      return new ServerConfigurationController(serverVersion, args.Contains("reconfigure") ? ConfigurationType.Reconfigure : ConfigurationType.New);
    }

    /// <summary>
    /// Creates the wizard window with a controller's pages; Finish writes the configuration to standard output.
    /// </summary>
    /// <param name="controller">The controller of the configuration.</param>
    /// <returns>The wizard window.</returns>
    public static ConfigWizard CreateWizard(ServerConfigurationController controller)
    {
      var wizard = new ConfigWizard(controller.Pages, controller.ConfigurationType);
      wizard.Finished += (sender, e) => controller.WriteConfiguration(Console.Out);
      return wizard;
    }

    /// <summary>
    /// Opens the wizard.
    /// </summary>
    /// <param name="args">The server version (8.0 and newer when none is given), then <c>reconfigure</c> for a reconfiguration.</param>
    [STAThread]
    public static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.Run(CreateWizard(CreateController(args)));
    }
  }
}
