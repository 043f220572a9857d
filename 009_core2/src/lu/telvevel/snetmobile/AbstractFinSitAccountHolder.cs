/*
 * Base recycler row holder for FinSit account rows that looks up the title, IBAN, icons and line
 * views once from the row view and handles taps on the whole row itself. SetIcon loads an image
 * URL into the icon with a default account drawable as placeholder.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using System;
using core2;

namespace lu.telvevel.snetmobile
{
	public abstract class AbstractFinSitAccountHolder : BaseRecyclerViewHolder
	{
		public TextView Title;
		public TextView Iban;
		public ImageView Icon; 
		public ImageView WarningIcon;
		public View HorizontalLine;
        public View TimeLine;
        public View FullLine;
        public View SemiLine;
        public DottedLineView MixedLine;

		/// <summary>
		/// FindViewById returns null for ids missing from a layout, so any of these fields can be
		/// null for rows whose layout lacks that view.
		/// </summary>
		public AbstractFinSitAccountHolder (View pView) : base(pView)
		{
			Title = pView.FindViewById<TextView>(Resource.Id.finsit_title);
			Icon = pView.FindViewById<ImageView>(Resource.Id.finsit_icon);

            HorizontalLine = pView.FindViewById<View>(Resource.Id.finsit_horizontal_line);
            TimeLine = pView.FindViewById<View>(Resource.Id.finsit_time_line);
            FullLine = pView.FindViewById<View>(Resource.Id.finsit_full_line);
            SemiLine = pView.FindViewById<View>(Resource.Id.finsit_semi_line);
            MixedLine = pView.FindViewById<DottedLineView>(Resource.Id.finsit_mixed_line);


            Iban = pView.FindViewById<TextView>(Resource.Id.finsit_iban);
            // Registering here sends taps on the whole row to this holder, not only taps on a
            // child view.
            pView.SetOnClickListener(this);
            
            WarningIcon = pView.FindViewById<ImageView>(Resource.Id.finsit_warning_icon);
        }

        public void SetIcon(Context context, String imageUrl)
        {
            // The placeholder drawable is resolved from the given context on every call, and it is
            // used while the image loads or when it has none.
            ImageExtensions.SetImageURLWithPlaceholder(Icon, imageUrl, true, false, ContextCompat.GetDrawable(context, Resource.Drawable.finsit_account_default_icon));
        } 
	}
}
