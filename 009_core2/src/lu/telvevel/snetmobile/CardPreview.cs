/*
 * A card preview view that inflates card_preview into itself from each constructor and keeps
 * references to its background, card image and text fields. One SetData overload shows only an
 * owner and an image. The other fills the number, owner, expiry and large image from
 * CreditCardInformation and applies the blocked look. A blocked card hides the number, dims the
 * card image and shows the background image; an unblocked card reverses all three.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class CardPreview : RelativeLayout
	{
		ImageView _background;
		TextView _ownerTxt;
		TextView _cardNumber;
		TextView _expirationDate;
		ImageView _card;
		public CardPreview(Context context) : base(context)
		{
			Init();
		}
		public CardPreview(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}

		public CardPreview(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
		}

		void Init()
		{
			Inflate(Context, Resource.Layout.card_preview, this);
			_ownerTxt = FindViewById<TextView>(Resource.Id.ownerTxt);
			_background = FindViewById<ImageView>(Resource.Id.cardBG);
			_background.SetImageDrawable(Android.Support.V4.Content.ContextCompat.GetDrawable(Context, Resource.Drawable.imagecarteemv));
			_cardNumber = FindViewById<TextView>(Resource.Id.cardNumber);
			_expirationDate = FindViewById<TextView>(Resource.Id.expiration);
			_card = FindViewById<ImageView>(Resource.Id.card);
		}

		public void SetData(string owner, string urlImage)
		{
			_ownerTxt.Text = owner;
			ImageExtensions.SetImageURL(_card, urlImage, true, false, null);
		}

		public void SetData(core2.CreditCardInformation pInfos)
		{
			_cardNumber.Text = pInfos.cardNumber;
			_ownerTxt.Text = pInfos.owner;
			// DateTime.MinValue marks a missing expiry and leaves the text empty; otherwise a
			// prefix string is followed by the date, formatted with a pattern also taken from the
			// string table.
			_expirationDate.Text = pInfos.expiryDate != DateTime.MinValue ? StringTable.GetString(120657) + pInfos.expiryDate.ToString(StringTable.GetString(120660)) : string.Empty;
			ImageExtensions.SetImageURL(_card, pInfos.cardImgLinkLarge, true, false, null);
			SetBlocked(pInfos.cardBlockType != core2.CardBlockTypeEnum.None);
		}

		public void SetBlocked(bool pIsBlocked)
		{
			if (pIsBlocked)
			{
				_cardNumber.Visibility = ViewStates.Gone;
				_card.Alpha = .6f;
				_background.Visibility = ViewStates.Visible;
			}
			else
			{
				_cardNumber.Visibility = ViewStates.Visible;
				_card.Alpha = 1f;
				_background.Visibility = ViewStates.Gone;
			}
		}
	}
}
