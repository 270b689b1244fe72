// Stand-in for DevExpress (DevExpress.Utils.DragDrop): not served here and not runnable on Mono.
using System.ComponentModel;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }

        public DragDropEvents(IContainer container) { container?.Add(this); }
    }
}
