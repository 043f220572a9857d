using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

internal sealed partial class RoboInvestDetailsPagerAdapter : PagerAdapter, View.IOnTouchListener
{
	private readonly RoboDetailAdditionalInformation additionalInformation;
	private RoboInvestDonutBridge donutBridge;
	private RoboInvestLineBridge lineBridge;
	private TextView[] seriesLabels;
	private TextView[] valueLabels;
	private ImageView legendIcon;
	private TableLayout holdingsTable;

	public readonly string TopHoldingsTag = StringTable.GetString(80528);

	public RoboInvestDetailsPagerAdapter(RoboDetailAdditionalInformation information)
	{
		additionalInformation = information;
	}

	public override float GetPageWidth(int position)
	{
		return 1f;
	}

	/// <summary>
	/// The page order differs by device. Tablets combine content into three pages, and phones use
	/// five separate pages. Positions outside those ranges return null, so Count must not exceed
	/// the page count of the current layout.
	/// </summary>
	public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
	{
		if (smobile.AppSettings.IsTablet)
		{
			switch (position)
			{
				case 0:
					return this.CreateLineChartPage(container);
				case 1:
					return this.CreateChartsPage(container);
				case 2:
					return this.CreateDetailsOverviewPage(container);
				default:
					return null;
			}
		}
		else
		{
			switch (position)
			{
				case 0:
					return this.CreateLineChartPage(container);
				case 1:
					return this.CreateDonutChartPage(container);
				case 2:
					return this.CreateDetailsPage(container);
				case 3:
					return this.CreateSectorAllocationPage(container);
				case 4:
					return this.CreateTopHoldingsPage(container);
				default:
					return null;
			}
		}
	}

	public override int Count
	{
		get
		{
			// The page count comes from the data, not from the layout, so it has to agree with the
			// positions handled in InstantiateItem.
			return additionalInformation.InformationCount;
		}
	}

	public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
	{
		return view == objectValue;
	}

	/// <summary>
	/// Picks the first page that has something to show: the line chart first, then the donut chart.
	/// If both are empty, it falls back to the details page, which is index 1 on tablets and 2 on
	/// phones. The bridges must already be created, or this throws.
	/// </summary>
	public int GetFirstPageWithData()
	{
		if (!lineBridge.IsCurrentSerieEmpty())
		{
			return 0;
		}

		if (!donutBridge.IsEmpty())
		{
			return 1;
		}

		if (smobile.AppSettings.IsTablet)
		{
			return 1;
		}
		else
		{
			return 2;
		}
	}

	private TextView CreateHeader(Context context, string key, string text)
	{
		TextView textView = new TextView(context)
		{
			Id = key.GetHashCode(),
			Gravity = GravityFlags.Center
		};
		textView.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.chart_header_text)));
		textView.SetTextSize(ComplexUnitType.Dip, 12f);
		Android.Widget.LinearLayout.LayoutParams layoutParams = new Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
		layoutParams.Gravity = GravityFlags.Center;
		textView.LayoutParameters = layoutParams;
		textView.SetPadding(0, DimensionConverter.DpToPx(5), 0, 0);
		textView.Text = text;
		return textView;
	}

	private LinearLayout CreateVerticalContainer(Context context)
	{
		LinearLayout linearLayout = new LinearLayout(context)
		{
			Orientation = Orientation.Vertical,
			LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
		};
		linearLayout.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Android.Resource.Color.Transparent)));
		return linearLayout;
	}

	private LinearLayout CreateHorizontalContainer(Context context)
	{
		LinearLayout linearLayout = new LinearLayout(context)
		{
			Orientation = Orientation.Horizontal,
			WeightSum = 2f,
			LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
		};
		linearLayout.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Android.Resource.Color.Transparent)));
		return linearLayout;
	}

	private View CreateSectorAllocationPage(ViewGroup container)
	{
		var view = this.CreateVerticalContainer(container.Context);
		view.AddView(
			this.CreateHeader(view.Context, StringTable.GetString(79883), TranslationExtensions.Translate(StringTable.GetString(79902), Dict.Main))
		);

		if (additionalInformation.sectorAllocation == null || additionalInformation.sectorAllocation.Length == 0)
		{
			view.AddView(this.CreateEmptyView(view));
		}
		else
		{
			view.AddView(this.CreateSectorAllocationView(view.Context, StringTable.GetString(79988)));
		}

		container.AddView(view);
		return view;
	}

	private View CreateTopHoldingsPage(ViewGroup container)
	{
		var view = this.CreateVerticalContainer(container.Context);
		view.AddView(
			this.CreateHeader(container.Context, StringTable.GetString(79940), TranslationExtensions.Translate(StringTable.GetString(79962), Dict.Main))
		);

		if (additionalInformation.topHoldings != null && additionalInformation.topHoldings.Length > 0)
		{
			view.AddView(this.CreateTopHoldingsView(view.Context, StringTable.GetString(80048)));
			// The tag is set only when holdings exist, so finding this tag implies the holdings
			// table was built.
			view.Tag = TopHoldingsTag;
		}
		else
		{
			view.AddView(this.CreateEmptyView(view));
		}

		container.AddView(view);
		return view;
	}

	public bool OnTouch(View v, MotionEvent e)
	{
		// Returning true consumes every touch event sent to this listener.
		return true;
	}

	private void ResetClicked(object sender, EventArgs e)
	{
		this.ResetSelection();
	}

	private void ShowAmountsClicked(object sender, EventArgs e)
	{
		this.ShowPercentages(false);
	}

	private void ShowPercentagesClicked(object sender, EventArgs e)
	{
		this.ShowPercentages(true);
	}

	private void ShowAmountsSelected(object sender, EventArgs e)
	{
		this.ShowPercentages(false);
	}

	public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
	{
		container.RemoveView((View)objectValue);
	}

	private View CreateLineChartPage(ViewGroup container)
	{
		this.lineBridge = new RoboInvestLineBridge(additionalInformation.performanceChart);
		return this.CreateChartPage(container, this.lineBridge.IsCurrentSerieEmpty());
	}

	private View CreateDonutChartPage(ViewGroup container)
	{
		this.donutBridge = new RoboInvestDonutBridge(additionalInformation.securities, additionalInformation.marketValue);
		return this.CreateChartPage(container, this.donutBridge.IsEmpty());
	}

	/// <summary>
	/// A chart, or the no-data text when it has nothing to show. The chart's web view keeps every
	/// touch, see OnTouch.
	/// </summary>
	private View CreateChartPage(ViewGroup container, bool empty)
	{
		var view = this.CreateVerticalContainer(container.Context);
		if (empty)
		{
			view.AddView(this.CreateEmptyView(view));
		}
		else
		{
			var chart = new lu.telvevel.snetmobile.ChartWebView(view.Context, null);
			chart.SetOnTouchListener(this);
			chart.Load();
			view.AddView(chart);
		}
		container.AddView(view);
		return view;
	}

	/// <summary>
	/// Tablets show the donut beside the sector allocation.
	/// </summary>
	private View CreateChartsPage(ViewGroup container)
	{
		return this.CreateSideBySidePage(container, this.CreateDonutChartPage, this.CreateSectorAllocationPage);
	}

	/// <summary>
	/// Tablets show the details beside the top holdings.
	/// </summary>
	private View CreateDetailsOverviewPage(ViewGroup container)
	{
		return this.CreateSideBySidePage(container, this.CreateDetailsPage, this.CreateTopHoldingsPage);
	}

	private View CreateSideBySidePage(ViewGroup container, Func<ViewGroup, View> createLeft, Func<ViewGroup, View> createRight)
	{
		var view = this.CreateHorizontalContainer(container.Context);
		createLeft(view);
		createRight(view);
		container.AddView(view);
		return view;
	}

	/// <summary>
	/// The donut's legend: a row a slice with its value, and the buttons that switch the values
	/// between percentages and amounts. The donut page must have been made first.
	/// </summary>
	private View CreateDetailsPage(ViewGroup container)
	{
		var view = this.CreateVerticalContainer(container.Context);
		List<JavaScriptBridge.Category> categories = this.donutBridge.Categories;
		this.seriesLabels = new TextView[categories.Count];
		this.valueLabels = new TextView[categories.Count];
		for (int i = 0; i < categories.Count; i++)
		{
			TableRow row = this.CreateRow(view.Context, categories[i].Label, null);
			this.seriesLabels[i] = (TextView)row.GetChildAt(0);
			this.valueLabels[i] = (TextView)row.GetChildAt(1);
			view.AddView(row);
		}

		foreach (EventHandler clicked in new EventHandler[] { this.ShowPercentagesClicked, this.ShowAmountsClicked, this.ResetClicked })
		{
			var button = new Button(view.Context);
			button.Click += clicked;
			view.AddView(button);
		}

		this.ResetSelection();
		container.AddView(view);
		return view;
	}

	private void ResetSelection()
	{
		this.ShowPercentages(true);
	}

	private void ShowPercentages(bool percentages)
	{
		for (int i = 0; i < this.valueLabels.Length; i++)
		{
			JavaScriptBridge.Category category = this.donutBridge.Categories[i];
			this.valueLabels[i].Text = percentages ? new Amount(this.donutBridge.PrintedCategories[i], Amount.PERCENTAGE_SIGN).GetPretty() : new Amount(category.Value, category.Currency).GetPretty();
		}
	}

	private View CreateEmptyView(ViewGroup parent)
	{
		return new TextView(parent.Context)
		{
			Text = TranslationExtensions.Translate("ii.available_donnees", Dict.Main),
			Gravity = GravityFlags.Center
		};
	}

	private View CreateSectorAllocationView(Context context, string key)
	{
		var table = new TableLayout(context) { Id = key.GetHashCode() };
		foreach (RoboSectorData sector in additionalInformation.sectorAllocation)
		{
			TableRow row = this.CreateRow(context, sector.GetSectorString(), new Amount(sector.percentage, Amount.PERCENTAGE_SIGN).GetPretty());
			var icon = new ImageView(context);
			icon.SetImageResource(lu.telvevel.snetmobile.SImagesUtils.GetIdentifier(RoboInvestTools.GetImageForSector(sector.sector), context));
			row.AddView(icon, 0);
			table.AddView(row);
		}
		return table;
	}

	private View CreateTopHoldingsView(Context context, string key)
	{
		this.holdingsTable = new TableLayout(context) { Id = key.GetHashCode() };
		foreach (SectionTuple holding in additionalInformation.topHoldings)
		{
			this.holdingsTable.AddView(this.CreateRow(context, holding.label, holding.value));
		}
		return this.holdingsTable;
	}

	private TableRow CreateRow(Context context, string label, string value)
	{
		var row = new TableRow(context);
		row.AddView(new TextView(context) { Text = label });
		row.AddView(new TextView(context) { Text = value });
		return row;
	}
}
