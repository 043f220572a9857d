using System;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Toolbar variant whose title lives in a TextView of the enclosing AppBarLayout rather than in
    /// the action bar, and which only accepts the Completed display mode.
    /// </summary>
    public class SToolbarLarge: SToolbar
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SToolbarLarge"/> class.
        /// Constructor for Xamarin handle creation
        /// </summary>
        /// <param name="pHandle">P handle.</param>
        /// <param name="pTransfer">P transfer.</param>
        public SToolbarLarge(IntPtr pHandle, Android.Runtime.JniHandleOwnership pTransfer) : base(pHandle, pTransfer)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SToolbarLarge"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        public SToolbarLarge(Context context): base(context)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SToolbarLarge"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attrs">Atributes.</param>
        public SToolbarLarge(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SToolbarLarge"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attrs">Atributes.</param>
        /// <param name="defStyle">Def style.</param>
        public SToolbarLarge(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Gets the Title widget.
        /// Null if doesn't exist.
        /// </summary>
        /// <value>The title widget.</value>
        protected override TextView TitleWidget
        {
            get
            {
                if(_titleWidget == null)
                {
                    // Looked up once and cached; the toolbar must be a direct child of an
                    // AppBarLayout, otherwise the cast yields null and this line throws.
                    _titleWidget = (Parent as AppBarLayout).FindViewById<TextView>(Resource.Id.toolbarSimple_text);
                }

                return _titleWidget;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                // Reading the title never fails: an absent title widget reads as an empty string.
                if(TitleWidget == null)
                {
                    return "";
                }
                return TitleWidget.Text;
            }

            set
            {
                // Setting the title is silently ignored when the title widget is absent.
                if(TitleWidget != null)
                {
                    TitleWidget.Text = value;
                }
            }
        }

        /// <summary>
        /// Sets the title. Title alignement depends on the centered boolean 
        /// </summary>
        /// <param name="mode">Mode.</param>
        /// <param name="title">Title.</param>
        /// <param name="centered">If set to <c>true</c> centered.</param>
        internal override void SetTitle(DisplayMode mode, string title, bool centered = true)
        {
            Android.Support.V7.App.ActionBar lActionBar = Activity.SupportActionBar;

            // The action bar title is cleared so only the large title widget shows text.
            string lSubtitle = "";
            lActionBar.Title =  lSubtitle;

            Title = title;
            TextAlignment = centered ? TextAlignment.Center : TextAlignment.ViewStart;
            // Backgrounds use CurrentMode, which still holds the previous mode here, while the
            // text color already uses the new mode; CurrentMode is only updated at the end.
            SetBackgroundResource(UiCounters.GetBackgroundResourceOfToolbar(CurrentMode, Enabled, IsToolBarGreyed));
            // Unlike the Title setter, this assumes the title widget exists and throws if it does
            // not.
            TitleWidget.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(Context, UiCounters.GetTitleColorOfToolbar(mode, true, IsToolBarGreyed))));
            TitleWidget.SetBackgroundResource(UiCounters.GetBackgroundResourceOfToolbar(CurrentMode, Enabled, IsToolBarGreyed));
            Activity.FindViewById(Resource.Id.app_bar_layout).SetBackgroundResource(UiCounters.GetBackgroundResourceOfToolbar(CurrentMode, Enabled, IsToolBarGreyed));
            CurrentMode = mode;
        }

        /// <summary>
        /// Sets the subtitle.
        /// </summary>
        /// <param name="subtitle">Subtitle.</param>
        internal override void SetSubtitle(string subtitle)
        {
            //Not used
        }

        //Toolbar can be set to this mode
        /// <summary>
        /// Determines whether this instance is compatible with the specified mode.
        /// </summary>
        /// <returns><c>true</c> if this instance is compatible with the specified mode; otherwise, <c>false</c>.</returns>
        /// <param name="mode">Mode.</param>
        internal override bool IsCompatibleWith(DisplayMode mode)
        {
            // Only the Completed mode can use this toolbar; every other mode is rejected.
            return mode == DisplayMode.Completed;
        }

        /// <summary>
        /// Attach the specified activity to the toolbar
        /// </summary>
        /// <param name="activity">Activity.</param>
		public override void Attach(BaseActivity activity)
		{
			base.Attach(activity);
			// The app bar is optional in the layout, but the title widget below is expected to
			// exist.
			View lAppBar = Activity.FindViewById(Resource.Id.app_bar_layout);
			if (lAppBar != null)
			{
				lAppBar.Visibility = ViewStates.Visible;
			}
			TitleWidget.Visibility = ViewStates.Visible;
		}

        /// <summary>
        /// Detach this instance from the current activity.
        /// </summary>
		public override void Dettach()
        {
			base.Dettach();
			// Mirrors Attach: hides what Attach made visible.
			View lAppBar = Activity.FindViewById(Resource.Id.app_bar_layout);
			if (lAppBar != null)
			{
				lAppBar.Visibility = ViewStates.Gone;
			}
			TitleWidget.Visibility = ViewStates.Gone;
		}

        /// <summary>
        /// Adds a listener to the specified property of the widget
        /// </summary>
        /// <returns><c>true</c>, if listener was added, <c>false</c> otherwise.</returns>
        /// <param name="propertyName">Property name.</param>
        public override bool AddListener(PropertyListener propertyName, Android.Views.View.IOnClickListener listener)
        {
            // No property listener is supported; callers always get false.
            return false;
        }
    }
}
