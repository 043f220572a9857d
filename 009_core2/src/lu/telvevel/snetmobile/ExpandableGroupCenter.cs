/*
 * ExpandableGroup variant that uses the center layouts for its expanded, not-expanded and
 * not-loaded states. The tab properties return the same three layouts, so tab and non-tab groups
 * look the same.
 */
namespace lu.telvevel.snetmobile
{
    public class ExpandableGroupCenter : ExpandableGroup
    {
        protected override int layout_expanded { get { return Resource.Layout.expandablegroup_center_expanded; } }

        protected override int layout_notExpanded { get { return Resource.Layout.expandablegroup_center_notexpanded; } }

        protected override int layout_notLoaded { get { return Resource.Layout.expandablegroup_center_notloaded; } }

        protected override int layout_expanded_tab { get { return Resource.Layout.expandablegroup_center_expanded; } }

        protected override int layout_notExpanded_tab { get { return Resource.Layout.expandablegroup_center_notexpanded; } }

        protected override int layout_notLoaded_tab { get { return Resource.Layout.expandablegroup_center_notloaded; } }

        public ExpandableGroupCenter(Android.Content.Context context) : base(context)
        {
        }
    }
}
