/*
 * Shows a pager of heatmaps, with each page split into a best side and a worst side of ranked,
 * coloured cells. Create picks the subclass from an app setting, and a subclass only chooses which
 * list of the heatmap fills each side. SetHeatmaps stores the collection and, once the fragment is
 * loaded, rebuilds the pager on the UI thread. A swipe-refresh control, when present, is driven by
 * StartRefresh and StopRefresh.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AView = Android.Views.View;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using core2;
using Android.App;
using Android.OS;
using Android.Support.V4.View;

internal abstract class HeatmapFragment : TypedHostController<PortfolioPage>
{
	public const bool AllowsRefresh = true;

	/// <summary>
	/// When UseHeatmapCoordinates is set, the coordinates version is returned; otherwise the list
	/// version is returned.
	/// </summary>
	public static HeatmapFragment Create(String f)
	{
		switch (core2.smobile.AppSettings.UseHeatmapCoordinates)
		{
			case true:
				return new CoordinatesHeatmapSide(f);
			default:
				return new ListHeatmapSide(f);
		}
	}

	protected HeatMapCollection Heatmaps;

	protected LayoutInflater Inflater;

	private ViewPager _pager;

	private SwipeRefreshLayout _swipeRefresh;

	private int _swipePosition;

	public bool IsLoaded
	{
		get;
		private set;
	}

	public HeatmapFragment(String f) : base(f) { }

	private int GetTextResource(Int32 cat)
	{
		switch (cat)
		{
			case 0: return 2131297115;
			case 1: return 2131297117;
			case 2: return 2131297116;
			case 3: return 2131297119;
			case 4: return 2131297118;
			case 5: return 2131297120;
			default: return 0;
		}
	}

	protected abstract void PrepareHeatmapSide(ViewGroup parent, HeatMap heatmap, bool isPositive);

	public void StartRefresh()
	{
		// The null checks let refresh be toggled before the view exists.
		if (_swipeRefresh != null) _swipeRefresh.Refreshing = true;
	}

	public void StopRefresh()
	{
		if (_swipeRefresh != null) _swipeRefresh.Refreshing = false;
	}

	private void ReflectChange(Int32 positionShowed)
	{
		// Neighbouring pages scroll smoothly and farther pages jump: with _swipePosition 2,
		// positions 1 to 3 animate while position 5 jumps straight there.
		Boolean isContigous = positionShowed - _swipePosition >= -1 && positionShowed - _swipePosition <= 1;
		_pager.SetCurrentItem(positionShowed, isContigous);
	}

	internal void SetHeatmaps(HeatMapCollection collection)
	{
		Heatmaps = collection;
		// Until the fragment is loaded, the collection is only stored.
		if (IsLoaded)
		{
			core2.smobile.ApiUrls.RunOnUIThread(new Action(Populate));
		}
	}

	internal override void NotifyDataSetChanged()
	{
	}

	/// <summary>
	/// One pager page per heatmap, with its best side above its worst side.
	/// </summary>
	private void Populate()
	{
		// Clearing first means a repeated call replaces the pages instead of adding to them.
		_pager.RemoveAllViews();
		foreach (HeatMap heatmap in Heatmaps.heatMaps)
		{
			// The page is inflated without attaching, so the AddView below adds each page only
			// once.
			AView page = Inflater.Inflate(Resource.Layout.heatmap_page, _pager, false);
			PrepareHeatmapSide(page.FindViewById<ViewGroup>(Resource.Id.best_side), heatmap, true);
			PrepareHeatmapSide(page.FindViewById<ViewGroup>(Resource.Id.worst_side), heatmap, false);
			_pager.AddView(page);
		}
	}

	protected void PopulateSide(ViewGroup parent, String period, ID[] securities, bool isPositive)
	{
		AddSideTitle(parent, period);
		for (int i = 0; i < securities.Length; i++)
			AddCell(parent, securities[i].key, i, isPositive);
	}

	protected void PopulateSide(ViewGroup parent, String period, System.Collections.Generic.List<HeatmapCell> cells, bool isPositive)
	{
		AddSideTitle(parent, period);
		for (int i = 0; i < cells.Count; i++)
			AddCell(parent, cells[i].Security.description, i, isPositive);
	}

	private void AddSideTitle(ViewGroup parent, String period)
	{
		// Clearing the side first keeps a rebuilt page from showing old cells, and the period
		// title becomes its first child.
		parent.RemoveAllViews();
		parent.AddView(new TextView(Context) { Text = period });
	}

	/// <summary>
	/// Cells fade with their rank, the first one fully coloured.
	/// </summary>
	private void AddCell(ViewGroup parent, String text, int rank, bool isBest)
	{
		TextView cell = new TextView(Context) { Text = text };
		cell.SetBackgroundColor(GetCellColor(rank, isBest));
		parent.AddView(cell);
	}

	private String ToLegand(Boolean isPeriod, Boolean isAscending)
	{
		if (isPeriod && !isAscending)
		{
			return TranslationExtensions.Translate(StringTable.GetString(71779), Dict.Main);
		}
		if (!isPeriod && isAscending)
		{
			return TranslationExtensions.Translate(StringTable.GetString(71805), Dict.Main);
		}
		if (Container.Page.UsesMinimumTitle())
		{
			return TranslationExtensions.Translate(StringTable.GetString(71869), Dict.Main);
		}
		return TranslationExtensions.Translate(StringTable.GetString(71775), Dict.Main);
	}

	protected Color GetCellColor(int step, bool isBest)
	{
		// Best cells use the positive-amount colour and worst cells use the active-indicator
		// colour.
		Color c = new Color(ContextCompat.GetColor(Context, (isBest ? Resource.Color.amount_positive : Resource.Color.indicator_active)));
		if (step > 0)
		{
			// Each rank removes another tenth of the opacity: rank 1 gives alpha 255 - 25 = 230,
			// rank 3 gives 255 - 76 = 179, and rank 10 gives 0.
			c.A = BitConverter.GetBytes(255 - (255 * (step * 10) / 100))[0];
		}
		return c;
	}

}
