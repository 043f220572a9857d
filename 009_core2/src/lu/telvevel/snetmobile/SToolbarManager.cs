/*
 * Returns the toolbar for a display mode. The current toolbar is kept when it is compatible;
 * otherwise it is detached, and the variant for the mode is found or inflated, attached and
 * followed by a menu rebuild. Cancelled maps to the master-detail toolbar and Completed to the
 * large toolbar. Any other mode uses the normal toolbar, which is looked up in the layout and
 * never inflated.
 */
using Android.App;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Creates the <see cref="SToolbar"/> matching a display mode and attaches it to a <see cref="BaseActivity"/>.
    /// </summary>
    public class SToolbarManager
    {
        internal static SToolbar ApplyToolbar(BaseActivity activity, DisplayMode mode, string title = "")
        {
            if(activity == null)
            {
                return null;
            }
            View view;
            SToolbar toolbar = activity.ToolBar;
            // A compatible toolbar is returned at once, so no inflation, reattachment or menu
            // rebuild happens.
            if(toolbar != null && toolbar.IsCompatibleWith(mode))
            {
                return toolbar;
            }
            // The old toolbar is detached before the new one is chosen.
            toolbar?.Dettach();
            switch (mode)
            {
                case DisplayMode.Cancelled:
                    // An existing master-detail toolbar is reused, and the title is applied only
                    // when one is newly inflated.
                    toolbar = activity.FindViewById<SToolbar>(Resource.Id.vToolbarMasterDetail);
                    if(toolbar == null)
                    {
                        SToolbarMasterDetail masterDetail = activity.LayoutInflater.Inflate(Resource.Layout._toolbarMasterDetail, null) as SToolbarMasterDetail;
                        // The new toolbar is added to the activity's fl container.
                        activity.FindViewById<ViewGroup>(Resource.Id.fl).AddView(masterDetail);
                        masterDetail.ShowTitle(title);
                        toolbar = masterDetail;
                    }
                    break;

                case DisplayMode.Completed:
                    toolbar = activity.FindViewById<SToolbar>(Resource.Id.vToolbarLarge);
                    if(toolbar == null)
                    {
                        // The large toolbar's layout is inflated whole. The toolbar is found
                        // inside it, and the whole view is added to the container.
                        view = activity.LayoutInflater.Inflate(Resource.Layout._toolbarLarge, null);
                        SToolbarLarge large = view.FindViewById<SToolbarLarge>(Resource.Id.vToolbarLarge);
                        activity.FindViewById<ViewGroup>(Resource.Id.fl).AddView(view);
                        large.Title = title;
                        toolbar = large;
                    }
                    break;
                default:
                    toolbar = activity.FindViewById<SToolbar>(Resource.Id.vToolbarNormal);
                    break;
            }
            toolbar.Attach(activity);
            // The options menu is rebuilt so its items follow the newly attached toolbar.
            activity.InvalidateOptionsMenu();
            return toolbar;
        }
    }
}
