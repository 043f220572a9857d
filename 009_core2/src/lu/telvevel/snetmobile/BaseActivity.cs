/*
 * Base class for the app's activities. OnCreate sets window flags, locks the orientation, pushes
 * the activity onto smobile.activityStack, and attaches an unhandled-exception logger and a
 * keyboard listener. OnResume and OnStop keep VisibleOnce current and report lifecycle changes to
 * the shared GlobalActivity. Toolbar taps are routed through smobile.ActivityRouter to the top
 * screen, activity results go out as EActivityResult events, and permission results go to
 * smobile.Helper. Subclasses supply header handling and ResizeFragContainer, and must call
 * PreFinish before finishing so the stack entry pushed in OnCreate is removed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Webkit;
using core2;

namespace lu.telvevel.snetmobile
{
	public abstract class BaseActivity : AppCompatActivity, IHeaderContainer
	{
		/// <summary>
		/// Shared by every activity; lifecycle changes are reported to it only while it is
		/// non-null.
		/// </summary>
		internal static smobile GlobalActivity { get; set; }
		/// <summary>
		/// Cleared by PreFinish when the activity finishes.
		/// </summary>
		internal List<Android.Support.V4.App.Fragment> queuedFragments = new List<Android.Support.V4.App.Fragment>();

		/// <summary>
		/// False after OnResume and true after OnStop, so true means stopped since the last resume;
		/// OnStop of any activity reads this on the root and current activities.
		/// </summary>
		internal bool VisibleOnce
		{ get; private set; } = false;

		/// <summary>
		/// Null until SetBackArrow runs; HideToolbar, ShowToolbar and OnPrepareOptionsMenu
		/// dereference it.
		/// </summary>
		public SToolbar ToolBar { get; private set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			Window.ClearFlags(WindowManagerFlags.TranslucentStatus | WindowManagerFlags.TranslucentNavigation);
			Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);

			// Runs before base.OnCreate, so a subclass override (FullScreenActivity forces
			// landscape) is applied before the base creation.
			HandleScreenRotation();

			// Paired with PreFinish, which pops whatever entry is on top of the stack.
			smobile.activityStack.Push(this);

			base.OnCreate(savedInstanceState);

			// In production the Secure flag keeps the window out of screenshots, and WebView
			// remote debugging is turned on only outside production.
			if (core2.smobile.isProduction)
				Window.AddFlags(WindowManagerFlags.Secure);
			WebView.SetWebContentsDebuggingEnabled(!core2.smobile.isProduction);

			AttachExceptionLogger();
			AttachKeyboardListener();
		}

		protected abstract void ResizeFragContainer();

		protected void InitBugReportButton()
		{
		}

		protected void AttachExceptionLogger()
		{
			// The handler writes nothing while core2.smobile.logger is null; otherwise it logs the
			// message and stack trace together as one string.
			AppDomain.CurrentDomain.UnhandledException += delegate (object sender, UnhandledExceptionEventArgs eArgs)
			{
				if (core2.smobile.logger == null)
				{
					return;
				}
				Exception ex = (Exception)eArgs.ExceptionObject;
				core2.smobile.logger.LogMessage(ex.Message + " " + ex.StackTrace);
			};
		}

		public void SetStatusBarColor(Color color)
		{
			// Status and navigation bar colour calls need API 21; on older versions these methods
			// do nothing.
			if ((int)Build.VERSION.SdkInt >= 21)
			{
				this.Window.SetStatusBarColor(color);
			}
		}

		public void SetNavigationColor(Color color)
		{
			if ((int)Build.VERSION.SdkInt >= 21)
			{
				Window.SetNavigationBarColor(color);
			}
		}

		internal void SetToolbar(DisplayMode style, string title, Drawable logo)
		{
			// SetBackArrow replaces ToolBar with the one SToolbarManager.ApplyToolbar returns, so
			// it must run before the title is set on it.
			SetBackArrow(style, title);
			ToolBar.SetTitle(style, title, logo);
		}

		internal void SetToolbar(DisplayMode style, string title, bool showBack = true)
		{
			SetBackArrow(style, title);
			ToolBar.SetTitle(style, title, showBack);
		}

		internal void SetBackArrow(DisplayMode style, string ButtonTitleAct = "")
		{
			ToolBar = SToolbarManager.ApplyToolbar(this, style, ButtonTitleAct);
		}

		public virtual void HideToolbar()
		{
			ToolBar.Visibility = ViewStates.Gone;
		}

		public virtual void ShowToolbar()
		{
			ToolBar.Visibility = ViewStates.Visible;
			// Only showing triggers a resize; HideToolbar leaves the fragment container as it is.
			ResizeFragContainer();
		}

		protected override void OnResume()
		{
			VisibleOnce = false;
			base.OnResume();

			if (GlobalActivity != null)
			{
				GlobalActivity.LifecycleChange(LifecycleStatusEnum.TriggerBackground);
			}
		}


		protected override void OnStop()
		{
			VisibleOnce = true;
			base.OnStop();

			// In single-activity mode only the root activity's stop reports; otherwise it reports
			// once the root and the current activity (or no current activity) have both stopped.
			// Example: root stopped and a sub activity stops next, so both VisibleOnce are true
			// and it reports; if the current activity is still resumed, nothing is sent.
			if (GlobalActivity != null && ((smobile.RootActivity == this && smobile.ActivityRouter.IsMainActivityOnly) || (!smobile.ActivityRouter.IsMainActivityOnly && smobile.RootActivity.VisibleOnce && (smobile.CurrentActivity == null || smobile.CurrentActivity.VisibleOnce))))
			{
				GlobalActivity.LifecycleChange(LifecycleStatusEnum.TriggerForegroud);
			}
		}

		protected void PreFinish()
		{
			if (queuedFragments != null)
			{
				queuedFragments.Clear();
			}
			// Guarded so a null or empty stack is left alone instead of throwing.
			if (smobile.activityStack != null && smobile.activityStack.Count > 0)
			{
				smobile.activityStack.Pop();
			}
		}

		public void PostResume()
		{
			// Exposes the protected OnPostResume so FullScreenActivity.Finish can re-run it on the
			// activity that becomes current.
			OnPostResume();
		}

		/// <summary>
		/// Neither calls the base nor writes to outState, so no view or fragment state goes into
		/// the bundle.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// The base handling runs first; the event then reaches whatever listens through
			// core2.smobile.
			core2.smobile.DispatchEvent(new EActivityResult(requestCode, resultCode, data));
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			if (requestCode == smobile.Helper.FINE_LOCATION_PERMISSION_REQUEST)
			{
				smobile.Helper.storeLocationPermissionState(grantResults);
			}
			if (requestCode == smobile.Helper.READ_STORAGE_REQUEST)
			{
				smobile.Helper.storeStoragePermissionState(grantResults);
			}
		}

		protected virtual void HandleScreenRotation()
		{
			RequestedOrientation = DeviceInfo.lockPhoneOrientationIfNeedToBe(ApplicationContext);
		}

		protected bool HasRequestedOrientation()
		{
			// Portrait configuration maps to Portrait and any other to SensorLandscape. Example:
			// landscape configuration with RequestedOrientation SensorLandscape gives true, with
			// plain Landscape gives false.
			ScreenOrientation requestedOrientation = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait ? ScreenOrientation.Portrait : ScreenOrientation.SensorLandscape;
			return RequestedOrientation == requestedOrientation;
		}


		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Layout.toolbar_right_icon, menu);
			// Only the first inflated item is styled; without one the menu is left as inflated.
			var item = menu.GetItem(0);
			if (item == null)
			{
				return base.OnCreateOptionsMenu(menu);
			}
			item.SetTitle("");
			// Assumes the first item's action view is a TextView; the item starts disabled and
			// hidden.
			TextView view = (TextView)item.ActionView;
			item.SetEnabled(false);
			view.Enabled = false;
			item.SetVisible(false);
			view.Visibility = ViewStates.Gone;

			// The share icon gets 8 raw pixels of inset on the left and right, with no dp
			// conversion.
			InsetDrawable insetDrawable = new InsetDrawable(ContextCompat.GetDrawable(BaseContext, Resource.Drawable.share), 8, 0, 8, 0);

			// ColorStateList takes the first matching state set: enabled text uses main_primary,
			// anything else littleTextInactive.
			int[][] states = new int[][]{
				new int[]{
					Android.Resource.Attribute.StateEnabled
				},
				new int[]{
					-Android.Resource.Attribute.StateEnabled
				}
			};

			int[] colors = new int[]{
				new Color(ContextCompat.GetColor(BaseContext, Resource.Color.main_primary)),
				new Color(ContextCompat.GetColor(BaseContext, Resource.Color.littleTextInactive))
			};

			ColorStateList fontList = new ColorStateList(states, colors);

			view.Background = insetDrawable;
			view.SetTextColor(fontList);
			view.SetAllCaps(false);

			// A tap on the text view is forwarded to OnOptionsItemSelected with the same first
			// item.
			view.SetOnClickListener(new OnClickListener(() => OnOptionsItemSelected(menu.GetItem(0))));

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			// The item id is the RightIcon value, so the FindItem check stops repeated prepare
			// passes from adding it twice.
			if (ToolBar.RightIcon != ToolBarRightIcon.None && menu.FindItem((int)ToolBar.RightIcon) == null)
			{
				IMenuItem menuItem = menu.Add(0, (int)ToolBar.RightIcon, 0, string.Empty);
				Drawable drawable = ContextCompat.GetDrawable(smobile.CurrentActivity, ToolBar.RightIcon.GetDrawable());

				// A disabled icon is tinted grey with SrcIn; an enabled one has any earlier filter
				// cleared.
				if (!ToolBar.RightIconEnabled)
				{
					drawable.SetColorFilter(new Color(ContextCompat.GetColor(smobile.CurrentActivity, Resource.Color.littleTextInactive)), PorterDuff.Mode.SrcIn);
				}
				else
				{
					drawable.ClearColorFilter();
				}

				menuItem.SetIcon(drawable);
				menuItem.SetEnabled(ToolBar.RightIconEnabled);
				menuItem.SetShowAsActionFlags(ShowAsAction.Always);
			}

			return base.OnPrepareOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The router's top entry is tried first, then GetDeepTopVC; with neither,
			// DashboardFragment handles it only on the main screen, otherwise the tap is not
			// consumed.
			ScreenBase controller = smobile.ActivityRouter.Peek() as ScreenBase;
			if (controller == null)
			{
				controller = smobile.ActivityRouter.GetDeepTopVC();
			}

			if (controller == null)
			{
				if (smobile.ActivityRouter.IsOnMainScreen)
				{
					return (smobile.ActivityRouter.GetMainVC() as DashboardFragment).OnOptionsItemSelected(item);
				}
				return false;
			}

			// When the subclass intercepts, the tap is consumed without reaching the screen.
			if (ShouldInterceptBack(controller))
			{
				return true;
			}

			return controller.OnOptionsItemSelected(item);
		}

		internal virtual bool ShouldInterceptBack(ScreenBase vc)
		{
			return false;
		}

		protected void AttachKeyboardListener()
		{
			View contentView = FindViewById<ViewGroup>(Android.Resource.Id.Content);
			// Every layout pass of the content view is checked; the callbacks forward to
			// KeyboardListener only when one is set.
			contentView.ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(contentView, OnShowKeyboard, OnHideKeyboard));
		}

		public void OnVisibilityChanged(bool visible)
		{
			// Shows the literal strings CONNECTION_ESTABLISHED or CONNECTION_LOST.
			Toast.MakeText(BaseContext, visible == true ? "CONNECTION_ESTABLISHED" : "CONNECTION_LOST", ToastLength.Short).Show();
		}

		public void OnShowKeyboard()
		{
			KeyboardListener?.OnShowKeyboard();
		}

		public void OnHideKeyboard()
		{
			KeyboardListener?.OnHideKeyboard();
		}

		public IKeyBoardListener KeyboardListener;

		public abstract void AttachHeader();
		public abstract void DettachHeader();
		public abstract void HideHeader();
		public abstract void ShowHeader();
	}
}
