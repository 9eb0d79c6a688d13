using MySql.Installer;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Server;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerConfigWizard.Tests
{
  /// <summary>
  /// The wizard window as the start builds it, shown, and driven as a user does.
  /// </summary>
  public sealed class WizardDriver : IDisposable
  {
    /// <summary>
    /// The port of the MariaDB server that the test run starts, standing in for the local server and a cluster's seed.
    /// </summary>
    public static readonly uint ServerPort = new ServerSettings().Port;

    public WizardDriver(params string[] args) : this(Program.CreateController(args))
    {
    }

    public WizardDriver(ServerConfigurationController controller)
    {
      Controller = controller;
      Window = Program.CreateWizard(controller);
      Window.Show();
    }

    public ServerConfigurationController Controller { get; }

    public ConfigWizard Window { get; }

    public Button NextButton => (Button)Window.Controls.Find("NextButton", true).Single();

    public void Back() => ((Button)Window.Controls.Find("BackButton", true).Single()).PerformClick();

    public void Click(string name)
    {
      var control = Find<Control>(name);
      if (control is RadioButton radioButton)
      {
        radioButton.PerformClick();
        return;
      }

      ((Button)control).PerformClick();
    }

    /// <summary>
    /// Raises a combo box's SelectionChangeCommitted, as a user's choice in its list does.
    /// </summary>
    public void Commit(string comboBoxName, int index)
    {
      var comboBox = Find<ComboBox>(comboBoxName);
      comboBox.SelectedIndex = index;
      typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(comboBox, new object[] { EventArgs.Empty });
    }

    public void Dispose() => Window.Dispose();

    public string Error(string name) => Window.CurrentPage.ValidationsErrorProvider.GetError(Find<Control>(name));

    /// <summary>
    /// Finds a control of the page shown by name.
    /// </summary>
    public T Find<T>(string name) where T : Control => (T)Window.CurrentPage.Controls.Find(name, true).Single();

    /// <summary>
    /// Clicks Next on the last page and returns what Finish writes.
    /// </summary>
    public string Finish()
    {
      Assert.Equal("Finish", NextButton.Text);
      var output = new StringWriter();
      var standardOutput = Console.Out;
      Console.SetOut(output);
      try
      {
        Next();
      }
      finally
      {
        Console.SetOut(standardOutput);
      }

      return output.ToString();
    }

    public void Next()
    {
      Assert.True(NextButton.Enabled, $"Next is disabled on {Window.CurrentPage.Name}");
      NextButton.PerformClick();
    }

    public void Type(string name, string text) => Find<TextBox>(name).Text = text;
  }
}
