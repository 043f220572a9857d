/*
 * Feeds a card pager from card records. Each page shows the card's large image, plus the info icon
 * when its block type is not None.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using core2;

internal class CardPagerAdapter : CardPagerBase
{
    private IEnumerable<CreditCardInformation> data;

    /// <summary>
    /// pData is enumerated for the base's page count, on every Count and by index for each page.
    /// </summary>
    public CardPagerAdapter(IEnumerable<CreditCardInformation> pData, Action<int> pOnPageWidthReady) : base(pData.Count(), pOnPageWidthReady)
    {
        this.data = pData;
    }

    public override int Count { get { return data.Count(); } }
    public override String GetImageLinkAt(Int32 pIndex) { return data.ElementAt(pIndex).cardImgLinkLarge; }
    public override Int32 GetIconAt(Int32 pIndex) { return data.ElementAt(pIndex).cardBlockType == CardBlockTypeEnum.None ? -1 : Resource.Drawable.ic_info; }
}
