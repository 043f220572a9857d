/*
 * Base for expandable lists with one group per month, holding the month list and building group
 * row holders from the group layout. FindGroupIndex finds a month's group so callers can expand
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal abstract class PfmExpandableAdapter:ExpandableListAdapterBase {
	protected List<PFMCategoriesForMonth> monthGroups;
	internal PfmExpandableAdapter(Activity act,List<PFMCategoriesForMonth> data) : base(act) {
		this.monthGroups=data;
	}

	/// <summary>
	/// A null month list gives zero groups.
	/// </summary>
	public override int GroupCount { get { return (this.monthGroups == null ? 0 : this.monthGroups.Count); } }
	public void SetMonthGroups (List<PFMCategoriesForMonth> l) {
		this.monthGroups=l;
		NotifyDataSetChanged();
	}
	/// <summary>
	/// Looks up the progress bar, month label, amount label and icon in the inflated group row.
	/// </summary>
	protected GroupViewHolder CreateGroupHolder (View convertView) {
		return new GroupViewHolder {
			itemView=convertView,progressBar=convertView.FindViewById<ProgressBar>(Resource.Id.percentageBar),titleText=convertView.FindViewById<TextView>(Resource.Id.moisLabel),amountText=convertView.FindViewById<TextView>(Resource.Id.montantLabel),iconView=convertView.FindViewById<Android.Widget.ImageView>(Resource.Id.racerImage)
		};
	}
	/// <summary>
	/// Compares with DateTime equality, so the time part must match too; returns -1 when no group
	/// matches.
	/// </summary>
	internal int FindGroupIndex (DateTime month) {
		return monthGroups.FindIndex(delegate(PFMCategoriesForMonth group){
			return group.yearMonth == month;
		});
	}
}
