/*
 * Full-screen, landscape-only activity with no header and no options menu. OnCreate finishes at
 * once when no root activity exists; otherwise it registers a sub activity with
 * smobile.ActivityRouter and inflates app_container_base. Finish undoes this in order: PreFinish,
 * PopSubActivity, the base finish, then OnPostResume on the activity that becomes current. Back
 * presses go to the top ScreenBase first and fall through to Navigator.Pop only when it does not
 * handle them.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
    [Activity(Label = "FullScreenActivity",
        WindowSoftInputMode = SoftInput.StateAlwaysHidden,
        ExcludeFromRecents = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        Theme = "@style/Theme.FullScreen"
    )]
    public class FullScreenActivity : BaseActivity
    {
		/// <summary>
		/// When true, Finish plays the push_in/push_out storyline transition.
		/// </summary>
		public bool animateFinish = true;

        FrameLayout BaseLayout;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			View contentView;
			base.OnCreate(savedInstanceState);
			Window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
			if (smobile.RootActivity == null)
			{
				// Pops the stack entry base.OnCreate pushed, then calls base.Finish directly so
				// the override's PopSubActivity is skipped, since PushSubActivity never ran.
				PreFinish();
				base.Finish();
				return;
			}
			smobile.ActivityRouter.PushSubActivity();
			contentView = LayoutInflater.Inflate(Resource.Layout.app_container_base, null, false);
			BaseLayout = contentView.FindViewById<FrameLayout>(Resource.Id.base_layout);
			SetContentView(contentView);
		}

		public override void Finish()
		{
			PreFinish();
			if (smobile.ActivityRouter.HasSubActivity)
			{
				smobile.ActivityRouter.PopSubActivity();
			}
			base.Finish();
			// Re-runs OnPostResume on the activity now current unless it is itself finishing or
			// destroyed.
			if (!smobile.CurrentActivity.IsFinishing && !smobile.CurrentActivity.IsDestroyed)
			{
				smobile.CurrentActivity.PostResume();
			}
			if (animateFinish)
			{
				OverridePendingTransition(Resource.Animation.push_in_storylines, Resource.Animation.push_out_storylines);
			}
		}

		internal override bool ShouldInterceptBack(ScreenBase vc)
		{
			return vc != null && vc.IsBlocked;
		}

		public override void OnBackPressed()
		{
			ScreenBase controller = smobile.ActivityRouter.Peek() as ScreenBase;
			if (controller != null)
			{
				// A blocked screen swallows the press; otherwise the screen may consume it through
				// BackButtonWasPressed.
				if (ShouldInterceptBack(controller))
				{
					return;
				}

				if (controller.BackButtonWasPressed())
				{
					return;
				}
			}

			// The IsFinishing check keeps a press during finishing from popping the navigator
			// again.
			if (!IsFinishing)
			{
				core2.smobile.Navigator.Pop(false);
			}
		}

		protected override void HandleScreenRotation()
		{
			RequestedOrientation = ScreenOrientation.SensorLandscape;
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Returns true without inflating anything, skipping the base toolbar item setup.
			return true;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			return true;
		}

		public override void AttachHeader()
		{
		}

		public override void DettachHeader()
		{
		}

		protected override void ResizeFragContainer()
		{
		}

		public override void HideHeader()
		{
		}

		public override void ShowHeader()
		{
		}
	}
}
