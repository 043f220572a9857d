/*
 * Glide image target that passes each loaded resource to a callback and does not call the base
 * handler; a null callback makes a ready resource a no-op.
 */
using System;

using Android.Graphics;
using Android.Widget;

using Com.Bumptech.Glide.Request.Target;
using Com.Bumptech.Glide.Request.Transition;

class BitmapCallbackTarget : BitmapImageViewTarget
{
	private readonly Action<Bitmap> _onImageDataLoaded;

	public BitmapCallbackTarget(ImageView view, Action<Bitmap> onImageDataLoaded)
		: base(view)
	{
		_onImageDataLoaded = onImageDataLoaded;
	}

	public override void OnResourceReady(Java.Lang.Object transitionKey, ITransition transition)
	{
		var action = _onImageDataLoaded;
		if(action == null)
			return;

		// The 'as' cast yields null when the resource is not a Bitmap.
		action(transitionKey as Bitmap);
	}
}
