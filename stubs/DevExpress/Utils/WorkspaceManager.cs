// Stand-in for DevExpress (DevExpress.Utils): not served here and not runnable on Mono.
// Workspaces (saved layouts) are not kept; the manager only holds its settings.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }

        public WorkspaceManager(IContainer container) { container?.Add(this); }

        public Control TargetControl { get; set; }
        public object TransitionType { get; set; }
    }
}
