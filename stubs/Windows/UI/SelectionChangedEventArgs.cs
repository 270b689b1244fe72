// Stand-in for Windows.UI.Xaml.Controls.SelectionChangedEventArgs (WinRT XAML): the parameter type of a
// list-view handler left in ctrlBluetoothTiming.UserActions.cs. It carries nothing.
namespace Windows.UI.Xaml.Controls
{
    public class SelectionChangedEventArgs : System.EventArgs
    {
    }
}
