// Stand-in for DevExpress (DevExpress.UserSkins): not served here and not runnable on Mono. There are no extra
// skins to add, so registering them changes nothing.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
