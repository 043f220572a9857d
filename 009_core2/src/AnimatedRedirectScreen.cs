/*
 * Shows a Lottie action screen with one button that sends the page to its redirect action. The
 * screen loads no data of its own.
 */
using System;
using System.Web;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V7.Widget;
using Android.Widget;
using Object = Java.Lang.Object;
using String = System.String;
using Exception = System.Exception;

using core2;
using Android.Support.V4.View;


using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Support.V4.Widget;

using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Newtonsoft.Json;

using Com.Airbnb.Lottie;
using Task = System.Threading.Tasks.Task;
using Android.Text;

class AnimatedRedirectScreen : SequentialPage<SimpleFeatureScreen>, FeatureModel, IViewPresenter
{
    LottieAnimationView animationView;

    protected override void ManageData() { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The layout is inflated without being attached to container, which only supplies layout
        // parameters, and the result is kept in ScreenView.
        ScreenView = inflater.Inflate(Resource.Layout.lottie_action_screen, container, false);
        // Each newly inflated view gets its own handler, so a rebuilt screen still routes taps to
        // RedirectToAction.
        ScreenView.FindViewById(Resource.Id.action_button).Click += OnActionClicked;
    }

    private void OnActionClicked(object sender, System.EventArgs e) => this.Page.RedirectToAction();
}
