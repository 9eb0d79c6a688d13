using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Classes.MySQL;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Wizard;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Handles the configuration of a server: its settings, its pages and the steps that apply the configuration.
  /// </summary>
  public class ServerConfigurationController
  {
    /// <summary>
    /// The port of the first sandbox instance; the others follow it.
    /// </summary>
    public const uint FirstSandboxInstancePort = 3310;

    /// <summary>
    /// The first server version whose server id can be changed while reconfiguring an InnoDB cluster instance.
    /// </summary>
    private static readonly Version ServerIdUpdateInClusterReconfigurationVersion = new Version(8, 0, 11);

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigurationController"/> class and creates its pages.
    /// </summary>
    /// <param name="serverVersion">The version of the server being configured.</param>
    /// <param name="configurationType">The kind of the configuration.</param>
    public ServerConfigurationController(Version serverVersion, ConfigurationType configurationType)
    {
      ServerVersion = serverVersion;
      ConfigurationType = configurationType;
      Settings = new ServerSettings();
      OldSettings = configurationType == ConfigurationType.Reconfigure ? new ServerSettings() : null;
      AdminAPIVerbosityLevel = (MySqlShellAdminAPIVerbosityLevel)(InstallerConfiguration.Settings.InnoDbClusterLogLevel ?? (int)MySqlShellAdminAPIVerbosityLevel.Low);
      Pages = new List<ConfigWizardPage>
      {
        serverVersion >= new Version(8, 0) ? new ServerConfigGroupReplicationPage(this) : (ConfigWizardPage)new ServerConfigGroupReplicationSandboxOnlyPage(this),
        new ServerReconfigClusterInstancePage(this),
        new ServerConfigSandboxSetupPage(this),
        new ServerConfigNewClusterPage(this),
        new ServerConfigAddToClusterPage(this),
        new ServerConfigLocalMachinePage(),
        new ServerConfigUserAccountsPage(),
        new ServerConfigServicePage(),
        new ServerConfigLoggingOptionsPage(),
        new ServerConfigAdvancedOptionsPage(),
        new ServerConfigUpgradePage()
      };
    }

    /// <summary>
    /// Gets or sets how much the shell's cluster administration logs.
    /// </summary>
    public MySqlShellAdminAPIVerbosityLevel AdminAPIVerbosityLevel { get; set; }

    /// <summary>
    /// Gets or sets what a reconfiguration does with a server that belongs to an InnoDB cluster, or <c>null</c> for nothing.
    /// </summary>
    public GroupReplicationMemberRemovalType? ClusterInstanceRemovalAction { get; set; }

    /// <summary>
    /// Gets the steps that applying the configuration takes.
    /// </summary>
    public List<string> ConfigurationSteps { get; } = new List<string>();

    /// <summary>
    /// Gets the kind of the configuration.
    /// </summary>
    public ConfigurationType ConfigurationType { get; }

    /// <summary>
    /// Gets a value indicating whether the server id can be changed: always in a first configuration, in a reconfiguration from the server version that allows it.
    /// </summary>
    public bool IsUpdateServerIdSupported => ConfigurationType != ConfigurationType.Reconfigure || ServerVersion >= ServerIdUpdateInClusterReconfigurationVersion;

    /// <summary>
    /// Gets the settings of the earlier configuration, or <c>null</c> in a first one.
    /// </summary>
    public ServerSettings OldSettings { get; }

    /// <summary>
    /// Gets the configuration's pages in their order.
    /// </summary>
    public List<ConfigWizardPage> Pages { get; }

    /// <summary>
    /// Gets the version of the server being configured.
    /// </summary>
    public Version ServerVersion { get; }

    /// <summary>
    /// Gets the settings that the pages collect.
    /// </summary>
    public ServerSettings Settings { get; }

    /// <summary>
    /// Gets or sets a value indicating whether the logging and advanced options pages are shown.
    /// </summary>
    public bool ShowAdvancedOptions { get; set; }

    /// <summary>
    /// Sets the group replication settings of the server: a server in a production cluster needs a server id, any other reports no host or port to a group.
    /// </summary>
    public void SetGroupReplicationServerSettings()
    {
      if (Settings.InnoDbClusterType == InnoDbClusterType.ProductionNew || Settings.InnoDbClusterType == InnoDbClusterType.ProductionExisting)
      {
        Settings.ServerId = Settings.ServerId ?? 1;
        return;
      }

      Settings.ReportHost = null;
      Settings.SlaveReportPort = null;
    }

    /// <summary>
    /// Sets the ports of the chosen cluster type: a sandbox cluster's seed is its first sandbox instance, a new
    /// cluster's seed is this server, and a production instance reports this server's port.
    /// </summary>
    public void SetPorts()
    {
      switch (Settings.InnoDbClusterType)
      {
        case InnoDbClusterType.Sandbox:
          Settings.InnoDbClusterSeedInstancePort = FirstSandboxInstancePort;
          break;
        case InnoDbClusterType.ProductionNew:
          Settings.InnoDbClusterSeedInstancePort = Settings.Port;
          Settings.SlaveReportPort = Settings.Port;
          break;
        case InnoDbClusterType.ProductionExisting:
          Settings.SlaveReportPort = Settings.Port;
          break;
      }
    }

    /// <summary>
    /// Rebuilds the configuration steps: one for each server settings page shown, then those of the chosen cluster type.
    /// </summary>
    /// <param name="sandboxInstancesSet">Whether the number of sandbox instances is chosen, so that each instance gets its step.</param>
    public void UpdateInnoDbClusterConfigSteps(bool sandboxInstancesSet = false)
    {
      ConfigurationSteps.Clear();
      ConfigurationSteps.AddRange(Pages.OfType<ServerSettingsPage>().Where(page => page.PageVisible).Select(page => $"Apply the {page.Caption} settings"));
      switch (Settings.InnoDbClusterType)
      {
        case InnoDbClusterType.Sandbox:
          var count = Settings.InnoDbClusterSandboxInstancesCount;
          ConfigurationSteps.AddRange(sandboxInstancesSet
            ? Enumerable.Range(0, count).Select(index => $"Deploy sandbox instance {index + 1} of {count} at port {FirstSandboxInstancePort + index}")
            : new[] { "Deploy the sandbox instances" });
          ConfigurationSteps.Add("Create the sandbox InnoDB cluster");
          break;
        case InnoDbClusterType.ProductionNew:
          ConfigurationSteps.Add("Prepare this instance for InnoDB cluster");
          ConfigurationSteps.Add("Create the InnoDB cluster with this instance as its seed");
          break;
        case InnoDbClusterType.ProductionExisting:
          ConfigurationSteps.Add("Prepare this instance for InnoDB cluster");
          ConfigurationSteps.Add("Add this instance to the InnoDB cluster of the seed instance");
          break;
      }
    }

    /// <summary>
    /// Writes the settings and the configuration steps, one "Name: value" per line, where they are handed on to be applied.
    /// </summary>
    /// <param name="writer">Where they are written.</param>
    public void WriteConfiguration(TextWriter writer)
    {
      foreach (var property in typeof(ServerSettings).GetProperties())
      {
        writer.WriteLine($"{property.Name}: {property.GetValue(Settings)}");
      }

      writer.WriteLine($"AdminAPIVerbosityLevel: {AdminAPIVerbosityLevel}");
      writer.WriteLine($"ClusterInstanceRemovalAction: {ClusterInstanceRemovalAction}");
      foreach (var step in ConfigurationSteps)
      {
        writer.WriteLine($"ConfigurationStep: {step}");
      }
    }
  }
}
