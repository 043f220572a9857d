/*
 * Package product detail screen that passes its arguments to FinSitSectionsScreen unchanged, also
 * takes a theme id, and logs the package-details navigation event.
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

[SecondaryLayout(0, 62, 0, 0)]
[PrimaryLayout(200, 55, 200, 0)]
internal class PackageDetailsScreen : FinSitSectionsScreen
{
	public PackageDetailsScreen(Action onClose, List<ListItem> items, ProductCardDataItem product, Action onAction, int theme) : base(onClose, items, product, onAction)
	{
		// Stored in the inherited themeId after the base constructor has run, so the base
		// constructor itself does not see this theme.
		themeId = theme;
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokePackageDetailsInformation);
	}
}
