/*
 * Fills each heatmap page side with the heatmap's best securities when positive and its worst
 * securities otherwise.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class ListHeatmapSide : HeatmapFragment
{
	public ListHeatmapSide(String f) : base(f) { }

	protected override void PrepareHeatmapSide(ViewGroup parent, HeatMap heatmap, bool isPositive)
	{
		this.PopulateSide(parent, heatmap.period,
		(isPositive ? heatmap.bestSecurities : heatmap.worstSecurities), isPositive);
	}
}
