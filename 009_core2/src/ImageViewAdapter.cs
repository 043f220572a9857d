/*
 * Adapter whose count is the length of its image array, or zero while that array is null. GetItem
 * returns null and GetItemId returns 0 for every position.
 */
using System;
using Android.Widget;
using Java.Lang;
using Android.Views;
using Android.Runtime;
using Android.Content;
using core2;
using Android.Graphics;
using Android.Support.V4.Graphics.Drawable;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Load.Resource.Bitmap;
using Com.Bumptech.Glide.Request;
using Com.Bumptech.Glide.Request.Target;
using Com.Bumptech.Glide.Request.Transition;

class PFMImageAdapter : BaseAdapter
{
	private readonly Context context;
	private LayoutInflater inflater;
	private PFMImage[] images;
	private RequestOptions requestOptions;

	public override int Count
	{
		get
		{
			if(images != null)
				return images.Length;

			return 0;
		}
	}
	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}
	public override long GetItemId(int position)
	{
		return 0;
	}		
}

/// <summary>
/// Holds one row's ImageView; it derives from Java.Lang.Object so instances can be handed to Java
/// APIs.
/// </summary>
class ImageViewHolder : Java.Lang.Object
{
	public ImageView Image;
}
