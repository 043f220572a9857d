/*
 * Feeds a RecyclerView with news framed by extra rows. Position 0 is a header. The last position
 * is a loader, archive or footer row, depending on mIsVisible and mIsLastPage. News occupy
 * positions 1 to the news count, so position minus 1 indexes mNews. Each row's view type comes
 * from its news media type and picks its holder. Binding loads images or GIFs through Glide,
 * stores the news index in the row's Tag and attaches a click handler that either marks the news
 * as read or opens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidSwipeLayout.Adapters;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Request;
using core2;

// Screen: News feed (SwipeAdapter)
partial class NewsListAdapter : RecyclerSwipeAdapter
{
	RequestOptions mLoadImageWithTransparencyRequestOption;
	RequestOptions mLoadVideoPreviewRequestOption;

	private readonly Action<News> mOnMarkAsReadHandler, mOnGoToHandler;
	private readonly Action mOnResetSwipeLayoutHandler;
	private SwipeRowHolder currentSwipeHolder;

	private readonly Context mContext;
	private List<News> mNews;
	private int mNewsAlertIndex;
	private bool mIsVisible;
	private bool mIsLastPage;

	public override int ItemCount
	{
		// One header, the news, and a closing row that exists only when there is news or the
		// loader is visible. For example, 3 news give 5 rows, while no news and no loader give
		// just the header.
		get { return mNews.Count + (mNews.Count > 0 || mIsVisible ? 1 : 0) + 1; }
	}
	public override int GetItemViewType(int position)
	{
		var index = position - 1;
		if (position == 0)
			return 0;

		// position + 1 == ItemCount identifies the last row. When both flags are set, the loader
		// wins over the archive row.
		if (position + 1 == ItemCount && mIsVisible)
			return 1;

		if (position + 1 == ItemCount && mIsLastPage)
			return 2;

		if (position + 1 == ItemCount && !mIsLastPage && !mIsVisible)
			return 3;

		// The last-row checks come before this lookup, so index stays inside mNews. Media types
		// not matched here return -1.
		if (mNews[index].NewsMediaType == NewsMediaType.NONE)
			return 4;
		
		if (mNews[index].NewsMediaType == NewsMediaType.NEWS_MEDIA_BUTTON)
			return 5;
		
		if (mNews[index].NewsMediaType == NewsMediaType.NEWS_MEDIA_IMAGE)
			return 6;
		
		if (mNews[index].NewsMediaType == NewsMediaType.NEWS_MEDIA_VIDEO)
			return 7;

		return -1;
	}
	
	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		LayoutInflater inflater = LayoutInflater.From(parent.Context);
		// Types 4 and 5, and -1, all fall to the default text row.
		switch (viewType)
		{
			case 0:
				return new lu.telvevel.snetmobile.NewsHeaderItemViewHolder(inflater.Inflate(Resource.Layout.list_header, parent, false));
			case 1:
				return new NewsLoaderCellHolder(inflater.Inflate(Resource.Layout.news_loader_row, parent, false));
			case 2:
				return new lu.telvevel.snetmobile.NewsArchiveItemViewHolder(inflater.Inflate(Resource.Layout.news_archive_row, parent, false));
			case 3:
				return new lu.telvevel.snetmobile.NewsFooterItemViewHolder(inflater.Inflate(Resource.Layout.list_body_text_item, parent, false));
			case 6:
				return new NewsImageHolder(inflater.Inflate(Resource.Layout.news_row, parent, false));
			case 7:
				return new NewsGifHolder(inflater.Inflate(Resource.Layout.news_row, parent, false));
			default:
				return new NewsTextHolder(inflater.Inflate(Resource.Layout.news_row, parent, false));
		}
	}

	/// <summary>
	/// News rows carry their news index as Tag, which the click handlers read back.
	/// </summary>
	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		int index = position - 1;
		// Loader rows, and holders matching none of the cases, return without getting a tag or
		// click handler.
		switch (holder)
		{
			case NewsLoaderCellHolder loader:
				BindNewsLoaderCell(loader);
				return;
			case NewsImageHolder image:
				BindNewsImageCell(image, index);
				break;
			case NewsGifHolder gif:
				BindNewsGifCell(gif, index);
				break;
			case NewsTextHolder text:
				BindNewsHeaderCell(text, index);
				break;
			default:
				return;
		}
		// The tag carries the news index, not the adapter position; the click handlers read it
		// back to look up mNews.
		holder.ItemView.Tag = index;
		// Rows of type 5 (button media) mark the news as read when tapped; all other news rows
		// open it.
		if (GetItemViewType(position) == 5)
			holder.ItemView.Click += OnMarkAsReadFinancialButtonCell;
		else
			holder.ItemView.Click += OnGoToFinancialEducationHeaderCell;
	}

	private void BindNewsHeaderCell(NewsTextHolder holder, int index)
	{
		holder.titleView.Text = mNews[index].NewsMediaCaption;
	}
	private void BindNewsImageCell(NewsImageHolder holder, int index)
	{
		// Image and GIF rows both use the video-preview request options.
		Glide.With(mContext).Load(mNews[index].NewsMediaUrl).Apply(mLoadVideoPreviewRequestOption).Into(holder.imageView);
	}

	private void BindNewsGifCell(NewsGifHolder holder, int index)
	{
		Glide.With(mContext).AsGif().Load(mNews[index].NewsMediaUrl).Apply(mLoadVideoPreviewRequestOption).Into(holder.gifView);
	}

	private void BindNewsLoaderCell(NewsLoaderCellHolder holder)
	{
		holder.Shimmer.StartShimmerAnimation();
	}

	// Callbacks (events)
	private void OnGoToFinancialEducationHeaderCell(object sender, EventArgs e)
	{
		// The tag set in OnBindViewHolder is the index into mNews.
		var index = (int) (sender as View).Tag;

		mOnGoToHandler?.Invoke(mNews[index]);
	}
    
	private void OnMarkAsReadFinancialButtonCell(object sender, EventArgs e)
	{
		var index = (int) (sender as View).Tag;

		mOnMarkAsReadHandler?.Invoke(mNews[index]);

		// Adapter positions are the news index plus one because of the header, so index 2 removes
		// position 3. The range change makes the later rows rebind and take their new tags.
		NotifyItemRemoved(index + 1);
		NotifyItemRangeChanged(index + 1, mNews.Count);
	}
	
	public override int GetSwipeLayoutResourceId(int position)
	{
		return Resource.Id.news_list_adapter_view;
	}
	public void CloseOpenedSwipe()
	{
		// Only one open swipe row is tracked. Clearing the reference makes a second call do
		// nothing.
		if (currentSwipeHolder != null)
		{
			currentSwipeHolder.SwipeContainer.Close(true);
			currentSwipeHolder = null;
		}
	}
}

class SwipeOpenedListener : AndroidSwipeLayout.SimpleSwipeListener
{
	readonly Action mOnResetSwipeLayoutHandler;
	
	public SwipeOpenedListener(Action parent)
	{
		mOnResetSwipeLayoutHandler = parent;
	}
	
	public override void OnOpened(AndroidSwipeLayout.SwipeLayout layout)
	{
		base.OnOpened(layout);
		// The reset handler runs every time a swipe layout finishes opening.
		mOnResetSwipeLayoutHandler?.Invoke();
	}
}

// The shimmering placeholder row shown while more news load
class NewsLoaderCellHolder : RecyclerView.ViewHolder
{
	public Com.Facebook.Shimmer.ShimmerFrameLayout Shimmer;

	public NewsLoaderCellHolder(View view) : base(view)
	{
		// The holder's root view itself is cast to the shimmer layout, so the loader row layout
		// must have it as its root.
		Shimmer = (Com.Facebook.Shimmer.ShimmerFrameLayout)view;
	}
}

// A ViewHolder to manipulate swipe cell
class NewsTextHolder : SwipeRowHolder
{
	public TextView titleView;

	//Constructors
	public NewsTextHolder(View view) : base(view)
	{
		titleView = view.FindViewById<TextView>(Resource.Id.title_view);
	}
}

// A ViewHolder to manipulate swipe cell
class NewsImageHolder : SwipeRowHolder
{
	public ImageView imageView;

	//Constructors
	public NewsImageHolder(View view) : base(view)
	{
		imageView = view.FindViewById<ImageView>(Resource.Id.expense_icon);
	}
}

// A ViewHolder to manipulate swipe cell
class NewsGifHolder : SwipeRowHolder
{
	public ImageView gifView;

	//Constructors
	public NewsGifHolder(View view) : base(view)
	{
		gifView = view.FindViewById<ImageView>(Resource.Id.gif_view);
	}
}
