// Stand-in for part of the MySql.Utility library: the error provider properties, the extension methods and the
// operating system facts that the wizard's pages call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Utility.Classes
{
  /// <summary>
  /// Describes a message that an <see cref="ErrorProvider"/> shows beside a control.
  /// </summary>
  public class ErrorProviderProperties
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorProviderProperties"/> class.
    /// </summary>
    /// <param name="errorMessage">The message to show, empty for none.</param>
    public ErrorProviderProperties(string errorMessage)
    {
      ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the messages the provider shows on other controls are cleared first.
    /// </summary>
    public bool Clear { get; set; }

    /// <summary>
    /// Gets or sets the icon shown beside the control, or <c>null</c> to keep the provider's icon.
    /// </summary>
    public Icon ErrorIcon { get; set; }

    /// <summary>
    /// Gets or sets the message to show, empty for none.
    /// </summary>
    public string ErrorMessage { get; set; }
  }

  /// <summary>
  /// Extension methods for controls and strings.
  /// </summary>
  public static class ExtensionMethods
  {
    /// <summary>
    /// Fills a combo box with the members of an enumeration, shown by their Description texts, and selects one.
    /// </summary>
    /// <param name="comboBox">The combo box to fill.</param>
    /// <param name="selected">The member to select; its type gives the enumeration.</param>
    /// <param name="sortByDescription">Whether the items are sorted by their texts rather than kept in declaration order.</param>
    public static void InitializeComboBoxFromEnum(this ComboBox comboBox, Enum selected, bool sortByDescription = false)
    {
      var items = Enum.GetValues(selected.GetType()).Cast<Enum>()
        .Select(value => new KeyValuePair<Enum, string>(value, value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault()?.Description ?? value.ToString()));
      if (sortByDescription)
      {
        items = items.OrderBy(item => item.Value);
      }

      comboBox.DisplayMember = "Value";
      comboBox.ValueMember = "Key";
      comboBox.DataSource = items.ToList();
      comboBox.SelectedValue = selected;
    }

    /// <summary>
    /// Removes the control characters from a text, which a configuration step cannot hand on.
    /// </summary>
    /// <param name="text">The text to sanitize.</param>
    /// <returns>The text without control characters.</returns>
    public static string Sanitize(this string text)
    {
      return new string(text.Where(character => !char.IsControl(character)).ToArray());
    }

    /// <summary>
    /// Shows the message of the given properties beside a control.
    /// </summary>
    /// <param name="errorProvider">The error provider that shows the message.</param>
    /// <param name="control">The control beside which the message shows.</param>
    /// <param name="properties">The message, its icon and whether other messages are cleared first.</param>
    public static void SetProperties(this ErrorProvider errorProvider, Control control, ErrorProviderProperties properties)
    {
      if (properties.Clear)
      {
        errorProvider.Clear();
      }

      if (properties.ErrorIcon != null)
      {
        errorProvider.Icon = properties.ErrorIcon;
      }

      errorProvider.SetError(control, properties.ErrorMessage ?? string.Empty);
    }
  }

  /// <summary>
  /// Facts about the operating system.
  /// </summary>
  public static class Win32
  {
    /// <summary>
    /// Gets a value indicating whether the operating system is a 64-bit one.
    /// </summary>
    public static bool Is64BitOs => Environment.Is64BitOperatingSystem;
  }
}
