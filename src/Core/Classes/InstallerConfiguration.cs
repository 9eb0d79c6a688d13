using System;
using System.IO;
using System.Xml.Serialization;

namespace MySql.Installer.Core.Classes
{
  /// <summary>
  /// The wizard's own settings, kept in a file from one start to the next.
  /// </summary>
  public static class InstallerConfiguration
  {
    /// <summary>
    /// The file that holds the settings.
    /// </summary>
    public static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ServerConfigWizard", "settings.xml");

    /// <summary>
    /// Gets the settings, read from <see cref="FilePath"/> where it exists.
    /// </summary>
    public static InstallerSettings Settings { get; } = Load();

    /// <summary>
    /// Writes the settings to <see cref="FilePath"/>.
    /// </summary>
    public static void Save()
    {
      Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
      using (var stream = File.Create(FilePath))
      {
        new XmlSerializer(typeof(InstallerSettings)).Serialize(stream, Settings);
      }
    }

    /// <summary>
    /// Reads the settings from <see cref="FilePath"/>.
    /// </summary>
    /// <returns>The settings read, or new ones where there is no file.</returns>
    private static InstallerSettings Load()
    {
      if (!File.Exists(FilePath))
      {
        return new InstallerSettings();
      }

      using (var stream = File.OpenRead(FilePath))
      {
        return (InstallerSettings)new XmlSerializer(typeof(InstallerSettings)).Deserialize(stream);
      }
    }
  }

  /// <summary>
  /// The settings that <see cref="InstallerConfiguration"/> keeps.
  /// </summary>
  public class InstallerSettings
  {
    /// <summary>
    /// Gets or sets the InnoDB cluster log verbosity level chosen last, or <c>null</c> before one is chosen.
    /// </summary>
    public int? InnoDbClusterLogLevel { get; set; }
  }
}
