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
	/// <summary>
	/// Base view holder for account rows on the financial overview; looks up its child views once
	/// at construction so binding code can reuse the fields.
	/// </summary>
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

		public AbstractFinSitAccountHolder (View pView) : base(pView)
		{
			Title = pView.FindViewById<TextView>(2131296423);
			Icon = pView.FindViewById<ImageView>(2131296350);

            HorizontalLine = pView.FindViewById<View>(2131296346);
            TimeLine = pView.FindViewById<View>(2131296420);
            FullLine = pView.FindViewById<View>(2131296341);
            SemiLine = pView.FindViewById<View>(2131296401);
            MixedLine = pView.FindViewById<DottedLineView>(2131296367);


            Iban = pView.FindViewById<TextView>(2131296349);
            // Registers the holder itself as click listener, so a tap anywhere on the row reaches
            // the holder.
            pView.SetOnClickListener(this);
            
            WarningIcon = pView.FindViewById<ImageView>(2131296433);
        }

        public void SetIcon(Context context, String imageUrl)
        {
            // Loads the icon from the given URL, falling back to a drawable resource from the
            // given context.
            ImageExtensions.SetImageURLWithPlaceholder(Icon, imageUrl, true, false, ContextCompat.GetDrawable(context, 2131231408));
        } 
	}
}
