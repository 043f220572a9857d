/*
 * A sliding options panel that shows the category_picker_screen layout. A tapped list row passes
 * its position to optionSelected, and cancel calls Cancel.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

//A dialog to show a list of categories
internal class CategoryPickerScreen2 : SlidingOptionsPanel
{
    private List<core2.PFMCategoryEnum> categories;
    private core2.PFMCategoryEnum selectedCategory;
    public bool IsFlagged;

    protected override int Layout
    {
        get { return Resource.Layout.category_picker_screen; }
    }

    private void OnCategoryClicked(object sender, AdapterView.ItemClickEventArgs args)
    {
        // Only the row position is passed on. Turning it into a category is up to optionSelected.
        this.optionSelected(args.Position);
    }

    private void OnCancelClicked(object sender, EventArgs args)
    {
        Cancel();
    }
}
