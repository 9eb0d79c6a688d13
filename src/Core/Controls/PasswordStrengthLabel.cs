using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Core.Controls
{
  /// <summary>
  /// A label that shows how strong a password is.
  /// </summary>
  public class PasswordStrengthLabel : Label
  {
    /// <summary>
    /// Shows the strength of a password: weak below 8 characters or with one kind of character, strong with 3 kinds
    /// of lowercase letters, uppercase letters, digits and other characters, medium otherwise.
    /// </summary>
    /// <param name="password">The password.</param>
    public void ShowStrength(string password)
    {
      if (string.IsNullOrEmpty(password))
      {
        Text = string.Empty;
        return;
      }

      var kinds = new Func<char, bool>[] { char.IsLower, char.IsUpper, char.IsDigit, character => !char.IsLetterOrDigit(character) }.Count(kind => password.Any(kind));
      var strength = password.Length < 8 || kinds < 2 ? "Weak" : kinds < 3 ? "Medium" : "Strong";
      Text = $"Password strength: {strength}";
      ForeColor = strength == "Weak" ? Color.Firebrick : strength == "Medium" ? Color.DarkOrange : Color.ForestGreen;
    }
  }
}
