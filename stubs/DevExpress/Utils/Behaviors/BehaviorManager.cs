// Stand-in for DevExpress (DevExpress.Utils.Behaviors): not served here and not runnable on Mono. Attaches no behaviour.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }

        public BehaviorManager(IContainer container) { container?.Add(this); }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
