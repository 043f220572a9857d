/*
 * Fills each heatmap page side with the heatmap's best coordinates for the positive side and its
 * worst coordinates for the other side.
 */
#nullable enable
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class CoordinatesHeatmapSide : HeatmapFragment
{
    public CoordinatesHeatmapSide(String f) : base(f) { }

    protected override void PrepareHeatmapSide(ViewGroup parent, HeatMap heatmap, bool isPositive)
    {
        this.PopulateSide(parent, heatmap.period,
        (isPositive ? heatmap.BestCoordinates : heatmap.WorstCoordinates), isPositive);
    }
}
