using MySql.Installer.Core.Enums;
using MySql.Utility.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Core.Wizard
{
  /// <summary>
  /// The base of every page that a <see cref="ConfigWizard"/> shows: its captions, the validation of its text boxes and its state in the wizard.
  /// </summary>
  public class ConfigWizardPage : UserControl
  {
    /// <summary>
    /// The label that shows the page's caption.
    /// </summary>
    protected Label captionLabel;

    /// <summary>
    /// The label that shows the page's sub caption.
    /// </summary>
    protected Label subCaptionLabel;

    /// <summary>
    /// Initializes a new instance of the <see cref="ConfigWizardPage"/> class.
    /// </summary>
    public ConfigWizardPage()
    {
      captionLabel = new Label { Name = "captionLabel", AutoSize = true, Font = new Font("Segoe UI", 14.25F), Location = new Point(24, 4), Size = new Size(200, 25) };
      subCaptionLabel = new Label { Name = "subCaptionLabel", Font = new Font("Segoe UI", 9F), Location = new Point(27, 34), Size = new Size(495, 15) };
      Controls.Add(captionLabel);
      Controls.Add(subCaptionLabel);
      ValidationsErrorProvider = new ErrorProvider(this) { BlinkStyle = ErrorBlinkStyle.NeverBlink };
      ErrorProperties = new ErrorProviderProperties(string.Empty);
      ToolTip = new ToolTip();
      PageVisible = true;
      ValidConfigureTypes = ConfigurationType.New | ConfigurationType.Reconfigure;
      Size = new Size(566, 510);
    }

    /// <summary>
    /// Gets or sets the page's caption.
    /// </summary>
    public string Caption
    {
      get => captionLabel.Text;
      set => captionLabel.Text = value;
    }

    /// <summary>
    /// Gets a value indicating whether the wizard can move on from this page: no text box or combo box on it shows a validation error.
    /// </summary>
    /// <remarks>The controls are listed before they are read: under Mono the error provider adds its own icon controls to the page as it reads them.</remarks>
    public virtual bool NextOk => AllControls(this).Where(control => control is TextBoxBase || control is ComboBox).ToList().All(control => string.IsNullOrEmpty(ValidationsErrorProvider.GetError(control)));

    /// <summary>
    /// Gets or sets a value indicating whether the wizard shows this page.
    /// </summary>
    public bool PageVisible { get; set; }

    /// <summary>
    /// Gets or sets the page's sub caption.
    /// </summary>
    public string SubCaption
    {
      get => subCaptionLabel.Text;
      set => subCaptionLabel.Text = value;
    }

    /// <summary>
    /// Gets or sets the configuration types in which the wizard shows this page.
    /// </summary>
    public ConfigurationType ValidConfigureTypes { get; set; }

    /// <summary>
    /// Gets the tool tip of the page's controls.
    /// </summary>
    public ToolTip ToolTip { get; }

    /// <summary>
    /// Gets the error provider that shows the validation errors of the page's controls.
    /// </summary>
    public ErrorProvider ValidationsErrorProvider { get; }

    /// <summary>
    /// Gets or sets the control being validated; <see cref="ValidateFields"/> may point it at the control that shows the message.
    /// </summary>
    protected Control ErrorProviderControl { get; set; }

    /// <summary>
    /// Gets the properties a page can reuse to show a message with <see cref="ValidationsErrorProvider"/>.
    /// </summary>
    protected ErrorProviderProperties ErrorProperties { get; }

    /// <summary>
    /// Performs page-specific operations when the wizard shows the page.
    /// </summary>
    public virtual void Activate()
    {
      UpdateButtons();
    }

    /// <summary>
    /// Called when the user clicks Next on this page.
    /// </summary>
    /// <returns><c>true</c> when the wizard may move on, <c>false</c> otherwise.</returns>
    public virtual bool Next()
    {
      return NextOk;
    }

    /// <summary>
    /// Validates every text box on the page and shows its message.
    /// </summary>
    /// <param name="validateInvisible">Whether hidden text boxes are validated too; otherwise their messages are cleared.</param>
    /// <param name="validateDisabled">Whether disabled text boxes are validated too; otherwise their messages are cleared.</param>
    protected virtual void FireAllValidations(bool validateInvisible = false, bool validateDisabled = false)
    {
      foreach (var textBox in AllControls(this).OfType<TextBoxBase>().ToList())
      {
        if ((textBox.Visible || validateInvisible) && (textBox.Enabled || validateDisabled))
        {
          Validate(textBox);
        }
        else
        {
          ValidationsErrorProvider.SetError(textBox, string.Empty);
        }
      }

      UpdateButtons();
    }

    /// <summary>
    /// Validates a control whose text changed and updates the wizard's buttons.
    /// </summary>
    /// <param name="sender">The control whose text changed.</param>
    /// <param name="e">Event arguments.</param>
    protected virtual void TextChangedHandler(object sender, EventArgs e)
    {
      Validate(sender as Control);
      UpdateButtons();
    }

    /// <summary>
    /// Enables the wizard's Next button where <see cref="NextOk"/> allows it.
    /// </summary>
    protected virtual void UpdateButtons()
    {
      (ParentForm as ConfigWizard)?.UpdateButtons();
    }

    /// <summary>
    /// Validates a control that lost the focus and updates the wizard's buttons.
    /// </summary>
    /// <param name="sender">The validated control.</param>
    /// <param name="e">Event arguments.</param>
    protected virtual void ValidatedHandler(object sender, EventArgs e)
    {
      Validate(sender as Control);
      UpdateButtons();
    }

    /// <summary>
    /// Validates <see cref="ErrorProviderControl"/>.
    /// </summary>
    /// <returns>The error message, or <see cref="string.Empty"/> when the value is good.</returns>
    protected virtual string ValidateFields()
    {
      return string.Empty;
    }

    /// <summary>
    /// Gets a control's descendants.
    /// </summary>
    /// <param name="parent">The control.</param>
    /// <returns>Every control within it.</returns>
    private static IEnumerable<Control> AllControls(Control parent)
    {
      return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(AllControls(control)));
    }

    /// <summary>
    /// Validates a control and shows the message on the control that <see cref="ValidateFields"/> leaves in <see cref="ErrorProviderControl"/>.
    /// </summary>
    /// <param name="control">The control to validate.</param>
    private void Validate(Control control)
    {
      ErrorProviderControl = control;
      var errorMessage = ValidateFields();
      ValidationsErrorProvider.SetError(ErrorProviderControl, errorMessage ?? string.Empty);
    }
  }
}
