// Stand-in for the message dialog of the MySql.Utility library: a plain modal window with the texts and an OK button.
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Utility.Forms
{
  /// <summary>
  /// A modal dialog that shows a title, a detail text and optional further texts.
  /// </summary>
  public class InfoDialog : Form
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="InfoDialog"/> class.
    /// </summary>
    /// <param name="properties">The texts to show.</param>
    private InfoDialog(InfoDialogProperties properties)
    {
      Text = properties.Title;
      ClientSize = new Size(420, 190);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      var detailLabel = new Label { Name = "DetailLabel", Location = new Point(15, 15), Size = new Size(390, 125), Text = string.Join("\n\n", properties.Detail, properties.SubDetail, properties.MoreInfo).Trim() };
      var okButton = new Button { Name = "OkButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(320, 150), Size = new Size(85, 27) };
      Controls.Add(detailLabel);
      Controls.Add(okButton);
      AcceptButton = okButton;
    }

    /// <summary>
    /// Shows a modal dialog with the given texts.
    /// </summary>
    /// <param name="properties">The texts to show.</param>
    /// <returns>How the dialog was closed.</returns>
    public static DialogResult ShowDialog(InfoDialogProperties properties)
    {
      using (var dialog = new InfoDialog(properties))
      {
        return dialog.ShowDialog();
      }
    }
  }

  /// <summary>
  /// The texts that an <see cref="InfoDialog"/> shows.
  /// </summary>
  public class InfoDialogProperties
  {
    /// <summary>
    /// Gets the main text.
    /// </summary>
    public string Detail { get; private set; }

    /// <summary>
    /// Gets a text with more information, or <c>null</c>.
    /// </summary>
    public string MoreInfo { get; private set; }

    /// <summary>
    /// Gets a text below the main one, or <c>null</c>.
    /// </summary>
    public string SubDetail { get; private set; }

    /// <summary>
    /// Gets the window title.
    /// </summary>
    public string Title { get; private set; }

    /// <summary>
    /// Gets the texts of a warning.
    /// </summary>
    /// <param name="title">The window title, shown after "Warning".</param>
    /// <param name="detail">The main text.</param>
    /// <param name="subDetail">A text below the main one, or <c>null</c>.</param>
    /// <param name="moreInfo">A text with more information, or <c>null</c>.</param>
    /// <returns>The texts of the warning dialog.</returns>
    public static InfoDialogProperties GetWarningDialogProperties(string title, string detail, string subDetail = null, string moreInfo = null)
    {
      return new InfoDialogProperties { Title = $"Warning - {title}", Detail = detail, SubDetail = subDetail, MoreInfo = moreInfo };
    }
  }
}
