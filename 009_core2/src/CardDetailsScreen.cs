/*
 * Card product detail screen that hands its close callback, rows, product and action callback
 * unchanged to FinSitSectionsScreen and only decides which navigation event is logged.
 */
using System;
using System.Collections.Generic;

using jn = Java.Lang.Object;
using sysIO = System.IO;
using ju = Java.Util;
using core2;
using Android.Support.V4.App;
using Android.OS;
using android = Android;
using ajt = Android.Support.V4.App;
using ajj = Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Animation;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Content;
using Android.Runtime;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using static Android.Support.V7.Widget.RecyclerView;
using Android.Net;
using ID = core2.ID;

using aid = Android.Support.Design.Widget;

[SecondaryLayout(0, 42, 0, 0)]
[PrimaryLayout(200, 35, 200, 0)]
internal class CardDetailsScreen : FinSitSectionsScreen
{
	public CardDetailsScreen(Action onClose, List<ListItem> items, ProductCardDataItem product, Action onAction) : base(onClose, items, product, onAction) { }

	protected override void CreateNavigationEvent()
	{
		// Reports that card details were opened, using the card-specific event instead of the
		// package one.
		smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeCardDetailsInformation);
	}
}
