// Stand-in for DevExpress (DevExpress.LookAndFeel): not served here and not runnable on Mono.
// It keeps the chosen skin name; it paints nothing.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
