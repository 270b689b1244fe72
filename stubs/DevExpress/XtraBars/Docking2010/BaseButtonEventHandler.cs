// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010): not served here and not runnable on Mono.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
