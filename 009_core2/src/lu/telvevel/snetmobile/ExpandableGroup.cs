/*
 * A frame that holds at most one of four child views, chosen by Mode: an expanded view, a
 * collapsed view, a not-loaded view or an empty ViewStub. The first three are inflated once at
 * construction from overridable layout ids, and the tab variants are used when AppSettings.af is
 * set. Setting Mode swaps the child and looks up the label views inside it, so Mode has to be set
 * before Label has any effect.
 */
namespace lu.telvevel.snetmobile
{
	using System;

	using Android.Content;
	using Android.Runtime;
	using Android.Util;
	using Android.Views;
	using Android.Widget;

	using static core2.smobile;

	public class ExpandableGroup : FrameLayout
	{
		private ExpandableGroupMode mMode;

		private View mExpanded;

		private View mNotExpanded;

		private View mNotLoaded;

		private View mStub;

		// root view
		protected View _root;

		private TextView _label;

		private TextView _subLabel;

		/// <summary>
		/// Zero keeps the inflated view's own padding on that side. Only the three-argument
		/// constructor sets these, so the other constructors skip padding entirely.
		/// </summary>
		private readonly int _leftPadding;

		private readonly int _rightPadding;

		protected virtual int layout_expanded => Resource.Layout.expandablegroup_expanded_label;

		protected virtual int layout_notExpanded => Resource.Layout.expandablegroup_notexpanded_label;

		protected virtual int layout_notLoaded => Resource.Layout.expandablegroup_notloaded_label;

		/// <summary>
		/// These are used instead of the three ids above when AppSettings.af is true.
		/// </summary>
		protected virtual int layout_expanded_tab => Resource.Layout.expandablegroup_expanded_label;

		protected virtual int layout_notExpanded_tab => Resource.Layout.expandablegroup_expanded_label;

		protected virtual int layout_notLoaded_tab => Resource.Layout.expandablegroup_expanded_label;

		public ExpandableGroup(IntPtr a, JniHandleOwnership b)
			: base(a, b)
		{
			this.Initialize();
		}

		public ExpandableGroup(Context context)
			: base(context)
		{
			this.Initialize();
		}

		public ExpandableGroup(Context context, int leftPadding, int rightPadding)
			: base(context)
		{
			// Both fields are set before Initialize because Initialize reads them to decide
			// whether to pad.
			this._leftPadding = leftPadding;
			this._rightPadding = rightPadding;
			this.Initialize();
		}

		public ExpandableGroup(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.Initialize();
		}

		public ExpandableGroup(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			this.Initialize();
		}

		private void Initialize()
		{
			if (AppSettings.af)
			{
				this.InflateTabLayouts();
			}
			else
			{
				this.InflateLayouts();
			}

			// No child is added here, so nothing is shown until Mode is first assigned. The stub
			// gets no custom padding.
			this.mStub = new global::Android.Views.ViewStub(this.Context);

			if (this._leftPadding > 0 || this._rightPadding > 0)
			{
				this.ApplyPadding(this.mExpanded);
				this.ApplyPadding(this.mNotExpanded);
				this.ApplyPadding(this.mNotLoaded);
			}
		}

		private void InflateTabLayouts()
		{
			this.mExpanded = global::Android.Views.View.Inflate(this.Context, this.layout_expanded_tab, null) as ViewGroup;
			this.mNotExpanded = global::Android.Views.View.Inflate(this.Context, this.layout_notExpanded_tab, null) as ViewGroup;
			this.mNotLoaded = global::Android.Views.View.Inflate(this.Context, this.layout_notLoaded_tab, null) as ViewGroup;
		}

		private void InflateLayouts()
		{
			this.mExpanded = global::Android.Views.View.Inflate(this.Context, this.layout_expanded, null) as ViewGroup;
			this.mNotExpanded = global::Android.Views.View.Inflate(this.Context, this.layout_notExpanded, null) as ViewGroup;
			this.mNotLoaded = global::Android.Views.View.Inflate(this.Context, this.layout_notLoaded, null) as ViewGroup;
		}

		public ExpandableGroupMode Mode
		{
			get
			{
				return this.mMode;
			}

			set
			{
				// Refresh runs on every assignment, even when the mode is unchanged.
				this.mMode = value;
				this.Refresh();
			}
		}

		public string Label
		{
			set
			{
				if (this._label != null)
				{
					this._label.Text = value;
				}

				// The subtitle is only looked up in NotLoaded mode and only cleared in Stub mode.
				// After a switch to an expanded mode it still refers to the not-loaded view's
				// subtitle and receives the same text.
				if (this._subLabel != null)
				{
					this._subLabel.Text = value;
				}
			}
		}

		protected void SetRoot(View v)
		{
			this.RemoveView(this._root);
			this._root = v;
			this.AddView(this._root);
		}

		protected virtual void Refresh()
		{
			switch (this.mMode)
			{
				case ExpandableGroupMode.LoadedExpanded:
					this.SetRoot(this.mExpanded);
					this._label = this._root.FindViewById<global::Android.Widget.TextView>(Resource.Id.groupTitleLabel);
					break;
				case ExpandableGroupMode.LoadedNotExpanded:
					this.SetRoot(this.mNotExpanded);
					this._label = this._root.FindViewById<global::Android.Widget.TextView>(Resource.Id.groupTitleLabel);
					break;
				case ExpandableGroupMode.NotLoaded:
					this.SetRoot(this.mNotLoaded);
					this._label = this._root.FindViewById<global::Android.Widget.TextView>(Resource.Id.groupTitleLabel);
					this._subLabel = this._root.FindViewById<global::Android.Widget.TextView>(Resource.Id.groupSubTitleLabel);
					// Returns a switcher to its first page, so a page shown by StartLoading does
					// not stay visible when the group goes back to NotLoaded.
					if (this.mNotLoaded is global::Android.Widget.ViewSwitcher)
					{
						(this.mNotLoaded as global::Android.Widget.ViewSwitcher).DisplayedChild = 0;
					}

					break;
				case ExpandableGroupMode.Stub:
					this.SetRoot(this.mStub);
					this._subLabel = this._label = null;
					break;
			}
		}

		/// <summary>
		/// A positive field replaces that side, otherwise the view's own value stays, and top and
		/// bottom are always kept. Example: view padding left 8 and right 4, with fields 16 and 0,
		/// gives left 16 and right 4.
		/// </summary>
		private void ApplyPadding(View v)
		{
			int left = v.PaddingLeft;
			if (this._leftPadding > 0)
			{
				left = this._leftPadding;
			}

			int right = v.PaddingRight;
			if (this._rightPadding > 0)
			{
				right = this._rightPadding;
			}

			// The double negation is true exactly when v is a ViewSwitcher, whose two pages get
			// the padding instead of the switcher itself.
			if (!(v is global::Android.Widget.ViewSwitcher) == false)
			{
				(v as global::Android.Widget.ViewSwitcher).CurrentView.SetPadding(left, v.PaddingTop, right, v.PaddingBottom);

				(v as global::Android.Widget.ViewSwitcher).NextView.SetPadding(left, v.PaddingTop, right, v.PaddingBottom);
			}
			else
			{
				v.SetPadding(left, v.PaddingTop, right, v.PaddingBottom);
			}
		}

		public void StartLoading()
		{
			// Does nothing unless the current root is a ViewSwitcher. The loading indicator is
			// started on the hidden page before that page is shown.
			if (_root is ViewSwitcher _switcher)
			{
				var nextView = _switcher.NextView;

				var actionView = nextView.FindViewById(Resource.Id.groupTrackingButton) as ActionView;

				if (actionView != null)
				{
					actionView.ShowLoading();
				}

				_switcher.ShowNext();
			}
		}
	}
}
