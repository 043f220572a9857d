using System;
using Android.App;
using core2;

internal sealed class ComparisonDualAdapter : ComparisonBaseAdapter
{
	PFMComparisonByCategory[] source;
	PFMComparisonByCategory[] secondSource;
	Action<bool, int> toggleView;

	public ComparisonDualAdapter(Activity activity, PFMComparisonByCategory[] firstSource, PFMComparisonByCategory[] secondSource, Action<bool, int> toggleView)
		: base(activity)
	{
		this.source = firstSource;
		this.secondSource = secondSource;
		this.toggleView = toggleView;
	}

	public override int Count
	{
		// Rows pair one entry from each source, so the longer list sets the count and the shorter
		// leaves blanks.
		get { return Math.Max(source.Length, secondSource.Length); }
	}
}

internal class ComparisonRowPair : Java.Lang.Object
{
	public CategoryRowHolder expenses;
	public CategoryRowHolder incomes;
}
