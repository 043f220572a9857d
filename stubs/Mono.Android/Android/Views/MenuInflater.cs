// Stand-in for Android.Views.MenuInflater (Android host, not available here): builds options menus; the host shows no options menu, so nothing is added.
namespace Android.Views
{
    public class MenuInflater : Java.Lang.Object
    {
        public void Inflate(int menuRes, IMenu menu)
        {
        }
    }
}
