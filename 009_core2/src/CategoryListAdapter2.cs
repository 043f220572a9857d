/*
 * Adapter that lists PFMCategoryEnum values, handing the activity and categories straight to
 * ListAdapter.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;

internal sealed class CategoryListAdapter2 : ListAdapter<core2.PFMCategoryEnum>
{
    public CategoryListAdapter2(Activity activity, List<core2.PFMCategoryEnum> categories) : base(activity, categories)
    { }
}
