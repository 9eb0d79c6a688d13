using MySql.Installer.Core.Classes.MySQL;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.Wizard;
using System.Windows.Forms;
using MySql.Installer.Plugins.Properties;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// A configuration wizard page used when a server to configure already belongs to a InnoDB cluster.
  /// </summary>
  public partial class ServerReconfigClusterInstancePage : ConfigWizardPage
  {
    /// <summary>
    /// Reference to the current <see cref="ServerConfigurationController"/>
    /// </summary>
    private readonly ServerConfigurationController _controller;

    /// <summary>
    /// Reference to the current <see cref="LocalServerInstance"/>.
    /// </summary>
    private LocalServerInstance _instance;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerReconfigClusterInstancePage"/> class.
    /// </summary>
    public ServerReconfigClusterInstancePage(ServerConfigurationController controller)
    {
      // Restricts this page to reconfiguration runs.
      ValidConfigureTypes = ConfigurationType.Reconfigure;
      InitializeComponent();
      _controller = controller;
    }

    /// <summary>
    /// Gets a value indicating whether wizard allows moving on or not.
    /// </summary>
    public override bool NextOk => MasterInstancePanel.Visible ? MasterRemoveInstanceRadioButton.Checked || MasterDissolveClusterRadioButton.Checked : SlaveRemoveInstanceCheckBox.Checked;

    /// <summary>
    /// Activates this pages and its managed controls.
    /// </summary>
    public override void Activate()
    {
      // The base activation runs before this page's state is rebuilt, so that state is computed
      // after it.
      base.Activate();
      // The instance is recreated on each activation so the member role reflects the server at
      // that moment.
      _instance = new LocalServerInstance(_controller);
      // The page is shown only for primary or secondary group replication members; any other role
      // hides it.
      PageVisible = _instance.GroupReplicationMemberRole == GroupReplicationMemberRoleType.Primary || _instance.GroupReplicationMemberRole == GroupReplicationMemberRoleType.Secondary;
      MasterInstancePanel.Visible = _instance.GroupReplicationMemberRole == GroupReplicationMemberRoleType.Primary;
      SlaveInstancePanel.Visible = _instance.GroupReplicationMemberRole == GroupReplicationMemberRoleType.Secondary;
      // Both instance-removal actions count as removing; any other saved action makes the primary
      // default to dissolving the cluster.
      var instanceWillBeRemoved = _controller.ClusterInstanceRemovalAction == GroupReplicationMemberRemovalType.RemoveInstance || _controller.ClusterInstanceRemovalAction == GroupReplicationMemberRemovalType.RemoveInstanceFromMetadata;
      if (MasterInstancePanel.Visible)
      {
        MasterRemoveInstanceRadioButton.Checked = instanceWillBeRemoved;
        MasterDissolveClusterRadioButton.Checked = !instanceWillBeRemoved;
      }
      else if (SlaveInstancePanel.Visible)
      {
        SlaveRemoveInstanceCheckBox.Checked = instanceWillBeRemoved;
      }
    }

    /// <summary>
    /// Brings the user to the next page.
    /// </summary>
    /// <returns>Returns true if the user can move forward to more pages.</returns>
    public override bool Next()
    {
      // A primary picks between leaving the cluster and dissolving it; a secondary that does not
      // tick the box is recorded as RemoveInstanceFromMetadata rather than as no action.
      _controller.ClusterInstanceRemovalAction = MasterInstancePanel.Visible
          ? (MasterRemoveInstanceRadioButton.Checked ? GroupReplicationMemberRemovalType.RemoveInstance : GroupReplicationMemberRemovalType.RemoveMetadata)
          : (SlaveRemoveInstanceCheckBox.Checked ? GroupReplicationMemberRemovalType.RemoveInstance : GroupReplicationMemberRemovalType.RemoveInstanceFromMetadata);
      return base.Next();
    }
  }
}
