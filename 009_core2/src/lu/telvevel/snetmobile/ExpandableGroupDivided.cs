/*
 * Expandable group variant whose expanded tab uses a divided layout with a second label.
 */
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class ExpandableGroupDivided : ExpandableGroupCenter
	{
		TextView label2;

		public ExpandableGroupDivided(Android.Content.Context context) : base(context)
		{
		}

		protected override int layout_expanded_tab => Resource.Layout.expandablegroup_divided_expanded_tab;

		public string Label2
		{
			set
			{
				// A value set before a refresh in loaded-expanded mode is dropped, since label2 is
				// still null then.
				if (label2 != null)
				{
					label2.Text = value;
				}
			}
		}

		protected override void Refresh()
		{
			base.Refresh();

			if (Mode == ExpandableGroupMode.LoadedExpanded)
			{
				label2 = _root.FindViewById<TextView>(Resource.Id.expandablegroup_label2);
			}
		}
	}
}
