// Stand-in for DevExpress (DevExpress.Utils): not served here and not runnable on Mono.
// A ToolTip whose text for a control is asked for through GetActiveObjectInfo when the mouse rests on the control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text)
        {
            Object = @object;
            Text = text;
        }

        public object Object { get; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : ToolTip
    {
        public ToolTipController() { }

        public ToolTipController(IContainer container) : base(container) { }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        // Called by the controls that use this controller while the mouse moves over them.
        public void ShowFor(Control control, Point location)
        {
            ToolTipControllerGetActiveObjectInfoEventArgs e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, location);
            GetActiveObjectInfo?.Invoke(this, e);
            string text = e.Info?.Text;
            if (GetToolTip(control) != (text ?? string.Empty))
                SetToolTip(control, text);
        }
    }
}
