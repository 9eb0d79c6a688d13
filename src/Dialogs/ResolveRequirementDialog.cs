using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Dialogs
{
  /// <summary>
  /// A modal dialog that says which requirement is missing and how to get it.
  /// </summary>
  public class ResolveRequirementDialog : Form
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ResolveRequirementDialog"/> class.
    /// </summary>
    /// <param name="requirement">The missing requirement.</param>
    public ResolveRequirementDialog(string requirement)
    {
      var requirementLabel = new Label
      {
        Name = "RequirementLabel",
        Location = new Point(15, 15),
        Size = new Size(390, 100),
        Text = $"This option needs {requirement}, which is not installed on this computer.\n\nInstall it and make sure that its folder is on the PATH, then close this dialog: the requirement is checked again."
      };
      var closeButton = new Button { Name = "CloseButton", Text = "Close", DialogResult = DialogResult.OK, Location = new Point(320, 125), Size = new Size(85, 27) };
      Controls.Add(requirementLabel);
      Controls.Add(closeButton);
      AcceptButton = closeButton;
      ClientSize = new Size(420, 165);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Missing Requirement";
    }
  }
}
