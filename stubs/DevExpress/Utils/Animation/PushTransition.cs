// Stand-in for DevExpress (DevExpress.Utils.Animation): not served here and not runnable on Mono. No animation.
namespace DevExpress.Utils.Animation
{
    public class PushTransition
    {
    }
}
