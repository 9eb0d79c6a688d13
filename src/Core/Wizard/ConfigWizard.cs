using MySql.Installer.Core.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Core.Wizard
{
  /// <summary>
  /// The wizard window: it shows, one at a time with Back and Next, the pages that are visible and valid for the configuration type.
  /// </summary>
  public class ConfigWizard : Form
  {
    /// <summary>
    /// The configuration type that decides which pages are valid.
    /// </summary>
    private readonly ConfigurationType _configurationType;

    /// <summary>
    /// All pages in their order, shown or not.
    /// </summary>
    private readonly List<ConfigWizardPage> _pages;

    /// <summary>
    /// The index of the page shown, -1 before the first one.
    /// </summary>
    private int _currentIndex = -1;

    private readonly Button BackButton;
    private readonly Button NextButton;

    /// <summary>
    /// Initializes a new instance of the <see cref="ConfigWizard"/> class.
    /// </summary>
    /// <param name="pages">The pages in their order.</param>
    /// <param name="configurationType">The configuration type that decides which pages are valid.</param>
    public ConfigWizard(IEnumerable<ConfigWizardPage> pages, ConfigurationType configurationType)
    {
      _pages = pages.ToList();
      _configurationType = configurationType;
      var pagePanel = new Panel { Name = "PagePanel", Location = new Point(12, 12), Size = new Size(566, 510) };
      foreach (var page in _pages)
      {
        page.Visible = false;
        page.Dock = DockStyle.Fill;
        pagePanel.Controls.Add(page);
      }

      BackButton = new Button { Name = "BackButton", Text = "< Back", Location = new Point(392, 534), Size = new Size(88, 27) };
      NextButton = new Button { Name = "NextButton", Location = new Point(490, 534), Size = new Size(88, 27) };
      BackButton.Click += (sender, e) => MoveTo(-1);
      NextButton.Click += NextButton_Click;
      Controls.Add(pagePanel);
      Controls.Add(BackButton);
      Controls.Add(NextButton);
      ClientSize = new Size(590, 573);
      Font = new Font("Segoe UI", 9F);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      Name = "ConfigWizard";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Server Configuration";
    }

    /// <summary>
    /// Occurs when the user clicks Finish on the last page.
    /// </summary>
    public event EventHandler Finished;

    /// <summary>
    /// Gets the page shown, or <c>null</c> before the first one.
    /// </summary>
    public ConfigWizardPage CurrentPage => _currentIndex >= 0 ? _pages[_currentIndex] : null;

    /// <summary>
    /// Enables Back where a page comes before and Next where the page shown allows it; Next reads Finish on the last page.
    /// </summary>
    public void UpdateButtons()
    {
      if (CurrentPage == null)
      {
        return;
      }

      BackButton.Enabled = FindPage(-1) >= 0;
      NextButton.Enabled = CurrentPage.NextOk;
      NextButton.Text = FindPage(1) >= 0 ? "Next >" : "Finish";
    }

    /// <summary>
    /// Shows the first page.
    /// </summary>
    /// <param name="e">Event arguments.</param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      MoveTo(1);
    }

    /// <summary>
    /// Finds the nearest page in a direction that the wizard shows.
    /// </summary>
    /// <param name="step">1 to look forward, -1 to look back.</param>
    /// <returns>The index of the page, or -1 when there is none.</returns>
    private int FindPage(int step)
    {
      for (var index = _currentIndex + step; index >= 0 && index < _pages.Count; index += step)
      {
        if (IsShown(_pages[index]))
        {
          return index;
        }
      }

      return -1;
    }

    /// <summary>
    /// Tells whether the wizard shows a page: it is visible and valid for the configuration type.
    /// </summary>
    /// <param name="page">The page.</param>
    /// <returns><c>true</c> when the page is shown, <c>false</c> otherwise.</returns>
    private bool IsShown(ConfigWizardPage page)
    {
      return page.PageVisible && (page.ValidConfigureTypes & _configurationType) != 0;
    }

    /// <summary>
    /// Shows and activates the nearest page in a direction; a page that hides itself when it activates is passed.
    /// </summary>
    /// <param name="step">1 to move forward, -1 to move back.</param>
    private void MoveTo(int step)
    {
      for (var index = FindPage(step); index >= 0; index = FindPage(step))
      {
        if (CurrentPage != null)
        {
          CurrentPage.Visible = false;
        }

        _currentIndex = index;
        CurrentPage.Visible = true;
        CurrentPage.Activate();
        if (IsShown(CurrentPage))
        {
          break;
        }
      }

      UpdateButtons();
    }

    /// <summary>
    /// Moves on when the page shown accepts it, or finishes the wizard on the last page.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void NextButton_Click(object sender, EventArgs e)
    {
      if (!CurrentPage.Next())
      {
        return;
      }

      if (FindPage(1) >= 0)
      {
        MoveTo(1);
        return;
      }

      DialogResult = DialogResult.OK;
      Finished?.Invoke(this, EventArgs.Empty);
      Close();
    }
  }
}
