// Stand-in for DevExpress (DevExpress.Utils): not served here and not runnable on Mono.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
