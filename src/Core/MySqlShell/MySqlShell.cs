using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace MySql.Installer.Core.MySqlShell
{
  /// <summary>
  /// The shell program that sets up InnoDB clusters: whether it is installed.
  /// </summary>
  public static class MySqlShell
  {
    /// <summary>
    /// What the cluster options need.
    /// </summary>
    public const string Requirement = "MySQL Shell (the mysqlsh program)";

    /// <summary>
    /// Whether the requirement was found met, or <c>null</c> before it is checked.
    /// </summary>
    private static bool? _requirementMet;

    /// <summary>
    /// Gets a value indicating whether the shell program is installed: mysqlsh is found on PATH. It is checked once until <see cref="ResetRequirementMetStatus"/>.
    /// </summary>
    public static bool RequirementMet
    {
      get
      {
        if (_requirementMet == null)
        {
          _requirementMet = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator)
            .Where(folder => folder.Length > 0)
            .Any(folder => File.Exists(Path.Combine(folder, "mysqlsh")) || File.Exists(Path.Combine(folder, "mysqlsh.exe")));
        }

        return _requirementMet.Value;
      }
    }

    /// <summary>
    /// Makes the next read of <see cref="RequirementMet"/> check again.
    /// </summary>
    public static void ResetRequirementMetStatus()
    {
      _requirementMet = null;
    }
  }

  /// <summary>
  /// How much the shell's cluster administration logs.
  /// </summary>
  public enum MySqlShellAdminAPIVerbosityLevel
  {
    [Description("None")]
    None,

    [Description("Low")]
    Low,

    [Description("Medium")]
    Medium,

    [Description("High")]
    High
  }
}
