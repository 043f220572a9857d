/*
 * Helpers that fill views. FillLabels spreads texts and colours over text labels. The
 * FillImageView overloads show a category's icon over a tinted background.
 */
using Android.Support.V4.Content;
using core2;
using static Android.Graphics.PorterDuff;

namespace lu.telvevel.snetmobile
{
	using Android.Content;
	using Android.Content.Res;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using System;
	using static Android.Views.View;
	using Android.Text.Style;
	using Android.Text;

	public static class UITools
    {
		public static void FillLabels(TextView[] labels, Color[] colors, string[] texts)
		{
			// With more texts than labels, the last label gets the overflow joined together. With
			// 3 labels and 5 texts, the labels read t0, t1 and t2+t3+t4.
			if (texts.Length > labels.Length)
			{
				string description = string.Empty;
				for (int i = labels.Length - 1; i < texts.Length; i++)
				{
					description += texts[i];
				}

				string[] listTexts = new string[labels.Length];
				for (int j = 0; j < labels.Length; j++)
				{
					if (j < labels.Length - 1)
					{
						listTexts[j] = texts[j];
					}
				}
				listTexts[labels.Length - 1] = description;
				texts = listTexts;
			}

			// With fewer texts than labels, the extra labels keep their old text and colour.
			for (int i = 0; i < texts.Length; i++)
			{
				labels[i].Text = texts[i];

				// A colors array shorter than texts throws here, and the label falls back to
				// black.
				try
				{
					labels[i].SetTextColor(colors[i]);
				}
				catch (Exception)
				{
					labels[i].SetTextColor(SColors.Black.ForAndroid());
				}
			}
		}

		public static ImageView FillImageView(this PFMCategoryEnum category, Context context, ImageView imageView)
		{
			return FillImageView(PfmCategoryExtensions.GetColor(category), PfmCategoryExtensions.GetImage(category), context, imageView);
		}

		public static ImageView FillImageView(this SavingGoalCategoryEnum category, Context context, ImageView imageView)
		{
			return FillImageView(SavingGoalCategoryExtensions.GetColor(category), SavingGoalCategoryExtensions.GetImage(category), context, imageView);
		}

		private static ImageView FillImageView(SColors color, SImages icon, Context context, ImageView imageView)
		{
			Drawable drawable_final, drawable_background = ContextCompat.GetDrawable(context, Resource.Drawable.pfmimage_background);

			// Mutate gives this view its own drawable state, so the colour filter does not tint
			// other views that use the same background resource.
			drawable_background.Mutate().SetColorFilter(color.ForAndroid(), PorterDuff.Mode.SrcOver);

			imageView.Background = drawable_background;
			drawable_final = ContextCompat.GetDrawable(context, icon.GetIdentifier(context));

			imageView.SetImageDrawable(drawable_final);
			return imageView;
		}
    }
}
