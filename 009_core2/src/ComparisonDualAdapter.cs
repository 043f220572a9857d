/*
 * Lists two category arrays side by side, one per half of each row, with as many rows as the
 * longer array. Each newly inflated row gets a ComparisonRowPair tag holding one CategoryRowHolder
 * per half, so a recycled view is rebound without new lookups. SetCategories swaps both arrays and
 * redraws.
 */
using System;
using Android.App;
using Android.Views;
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
		// Both arrays must be non-null. Example: 4 expenses and 2 incomes give 4 rows.
		get { return Math.Max(source.Length, secondSource.Length); }
	}

	/// <summary>
	/// Expenses show on the left and incomes on the right; a side past the end of its list is
	/// hidden.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		ComparisonRowPair pair;
		if (convertView == null)
		{
			convertView = activity.LayoutInflater.Inflate(Resource.Layout.comparison_dual_row, null);
			pair = new ComparisonRowPair
			{
				expenses = CreateHolder(convertView.FindViewById(Resource.Id.comparison_dual_expenses)),
				incomes = CreateHolder(convertView.FindViewById(Resource.Id.comparison_dual_incomes))
			};
			convertView.Tag = pair;
		}
		else
		{
			// A recycled row carries the tag set when it was inflated.
			pair = (ComparisonRowPair)convertView.Tag;
		}
		BindRow(pair.expenses, source, position);
		BindRow(pair.incomes, secondSource, position);
		return convertView;
	}

	static void BindRow(CategoryRowHolder holder, PFMComparisonByCategory[] categories, int position)
	{
		// The half is made invisible rather than gone, so the visible half keeps its place in the
		// row; its old title stays but is hidden.
		holder.root.Visibility = position < categories.Length ? ViewStates.Visible : ViewStates.Invisible;
		if (position < categories.Length)
			holder.titleText.Text = categories[position].category.GetLabel();
	}

	internal void SetCategories(PFMComparisonByCategory[] expenses, PFMComparisonByCategory[] incomes)
	{
		source = expenses;
		secondSource = incomes;
		NotifyDataSetChanged();
	}
}

internal class ComparisonRowPair : Java.Lang.Object
{
	public CategoryRowHolder expenses;
	public CategoryRowHolder incomes;
}
