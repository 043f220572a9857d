/*
 * Holds a set of theme values behind read-only properties and chooses one of four colors from two
 * flags. It also keeps a single source bitmap, decoded from a name-to-resource-id map, together
 * with a cache of scaled copies. LoadBitmapResource has to succeed before GetScaledBitmap, because
 * scaling reads the current source bitmap. Loading a new bitmap clears the cache, so no key keeps
 * returning a copy of the old image.
 */
#pragma warning disable 1591

using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Runtime;

internal sealed class ThemePalette
{
	private const bool IsEnabled = true;

	private Context context;

	private int themeIndex;

	private int cornerRadius;

	private int strokeWidth;

	private Color primaryColor;

	private Color primaryAccentColor;

	private Color secondaryColor;

	private Color secondaryAccentColor;

	private Color textColor;

	private int textSize;

	private Color iconColor;

	private int iconSize;

	private int iconPadding;

	private int elevationOffset;

	private Color backgroundColor;

	private Color borderColor;

	private Bitmap bitmap;

	/// <summary>
	/// Keyed by the caller's int key, not by scale: the first request for a key fixes the size that
	/// key returns until the next successful LoadBitmapResource.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, Bitmap> scaledBitmaps;

	/// <summary>
	/// Maps a name accepted by LoadBitmapResource to the Android resource id passed to
	/// BitmapFactory.DecodeResource.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, int> bitmapResources;

	/// <summary>
	/// Setters are private, so these values can only change from inside the class.
	/// </summary>
	public int ThemeIndex
	{
		get
		{
			return this.themeIndex;
		}

		private set
		{
			this.themeIndex = value;
		}
	}

	public int CornerRadius
	{
		get
		{
			return this.cornerRadius;
		}

		private set
		{
			this.cornerRadius = value;
		}
	}

	public int StrokeWidth
	{
		get
		{
			return this.strokeWidth;
		}

		private set
		{
			this.strokeWidth = value;
		}
	}

	public global::Android.Graphics.Color PrimaryColor
	{
		get
		{
			return this.primaryColor;
		}

		private set
		{
			this.primaryColor = value;
		}
	}

	public global::Android.Graphics.Color PrimaryAccentColor
	{
		get
		{
			return this.primaryAccentColor;
		}

		private set
		{
			this.primaryAccentColor = value;
		}
	}

	public global::Android.Graphics.Color SecondaryColor
	{
		get
		{
			return this.secondaryColor;
		}

		private set
		{
			this.secondaryColor = value;
		}
	}

	public global::Android.Graphics.Color SecondaryAccentColor
	{
		get
		{
			return this.secondaryAccentColor;
		}

		private set
		{
			this.secondaryAccentColor = value;
		}
	}

	public global::Android.Graphics.Color TextColor
	{
		get
		{
			return this.textColor;
		}

		private set
		{
			this.textColor = value;
		}
	}

	public int TextSize
	{
		get
		{
			return this.textSize;
		}

		private set
		{
			this.textSize = value;
		}
	}

	public global::Android.Graphics.Color IconColor
	{
		get
		{
			return this.iconColor;
		}

		private set
		{
			this.iconColor = value;
		}
	}

	public int IconSize
	{
		get
		{
			return this.iconSize;
		}

		private set
		{
			this.iconSize = value;
		}
	}

	public int IconPadding
	{
		get
		{
			return this.iconPadding;
		}

		private set
		{
			this.iconPadding = value;
		}
	}

	public int ElevationOffset
	{
		get
		{
			return this.elevationOffset;
		}

		private set
		{
			this.elevationOffset = value;
		}
	}

	public global::Android.Graphics.Color BackgroundColor
	{
		get
		{
			return this.backgroundColor;
		}

		private set
		{
			this.backgroundColor = value;
		}
	}

	public global::Android.Graphics.Color BorderColor
	{
		get
		{
			return this.borderColor;
		}

		private set
		{
			this.borderColor = value;
		}
	}

	/// <summary>
	/// secondary chooses the pair and accent chooses the variant within it: (true, false) gives
	/// SecondaryColor and (false, true) gives PrimaryAccentColor.
	/// </summary>
	public Color GetColor(bool secondary, bool accent)
	{
		if (secondary)
		{
			if (!accent)
			{
				return this.SecondaryColor;
			}

			return this.SecondaryAccentColor;
		}
		else
		{
			if (accent)
			{
				return this.PrimaryAccentColor;
			}

			return this.PrimaryColor;
		}
	}

	/// <summary>
	/// An unknown name returns false and leaves both the current bitmap and the cache as they were.
	/// </summary>
	public bool LoadBitmapResource(string name)
	{
		if (this.bitmapResources.ContainsKey(name))
		{
			// Replaces the source bitmap and drops scaled copies cached from the previous one.
			this.bitmap = BitmapFactory.DecodeResource(this.context.Resources, this.bitmapResources[name]);
			this.scaledBitmaps.Clear();
			return true;
		}

		return false;
	}

	public global::Android.Graphics.Bitmap GetScaledBitmap(int key, float scale)
	{
		Bitmap returnedBitMap;
		if (!this.scaledBitmaps.ContainsKey(key))
		{
			// Sizes are truncated by the int cast, so a 200x100 source at scale 0.333 becomes
			// 66x33. Filtering is off, so pixels are sampled without smoothing.
			var returnedBitMap1 = Bitmap.CreateScaledBitmap(this.bitmap, (int)(bitmap.Width * scale), (int)(bitmap.Height * scale), false);
			this.scaledBitmaps.Add(key, returnedBitMap1);
			returnedBitMap = returnedBitMap1;
		}
		else
		{
			returnedBitMap = this.scaledBitmaps[key];
		}

		return returnedBitMap;
	}
}
