/*
 * List adapter over saving-goal categories that keeps an optional selected category; it is null
 * when none is passed in.
 */
using System.Collections.Generic;
using core2;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

sealed class SavingGoalCategoryChooser : ListAdapter<SavingGoalCategoryEnum>
{
	public SavingGoalCategoryEnum? SelectedCategory;

	public SavingGoalCategoryChooser(Activity activity, List<SavingGoalCategoryEnum> categories, SavingGoalCategoryEnum? selectedCategory = null)
		: base(activity, categories)
	{
		SelectedCategory = selectedCategory;
	}
}
