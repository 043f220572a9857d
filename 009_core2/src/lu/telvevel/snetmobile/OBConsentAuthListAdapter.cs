/*
 * Adapts consent groups for an ExpandableListView: each group is a section header, and its
 * children are the group's authorisations followed by one extra fixed row. Group views expand
 * themselves as they are drawn, so every section shows open. Child views show the third party's
 * name, logo, number of included accounts and a coloured status. UpdateData swaps in the new list
 * and notifies the view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Text;
using Object = Java.Lang.Object;
using String = System.String;

namespace lu.telvevel.snetmobile
{
	public class OBConsentAuthListAdapter : BaseExpandableListAdapter
	{
		public List<core2.ConsentAutGroup> Data;
		private Activity mActivity;

		public OBConsentAuthListAdapter(Activity pContext, List<core2.ConsentAutGroup> pData)
		{
			mActivity = pContext;
			Data = pData;
		}

		public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		public override long GetChildId(int groupPosition, int childPosition)
		{
			return childPosition;
		}

		public override int GetChildrenCount(int groupPosition)
		{
			// The +1 is the fixed last row, so a group with no authorisation list still has that
			// one row; for example, 3 authorisations give 4 children, and child 3 is the last.
			return Data[groupPosition].AuthorizationList != null ? Data[groupPosition].AuthorizationList.Count + 1 : 1;
		}

		public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, ViewGroup parent)
		{
			// The last child reads no authorisation data, so its position, equal to the list
			// count, is never used to index AuthorizationList.
			if (isLastChild)
			{
				convertView = Android.Views.LayoutInflater.From(mActivity).Inflate(Resource.Layout.consent_aut_fragment, null);
				convertView.Clickable = true;
				convertView.Focusable = true;
				return convertView;
			}
			var _cInfo = Data[groupPosition].AuthorizationList[childPosition];
			// convertView is replaced rather than reused, so every row is inflated anew.
			convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.section_cell, null);
			convertView.FindViewById<TextView>(Resource.Id.cellTitle).Text = _cInfo.tppInfos.tppName;
			TextView statusTxt = convertView.FindViewById<TextView>(Resource.Id.statusTxt);
			ImageExtensions.SetImageURL(convertView.FindViewById<ImageView>(Resource.Id.consetImg), _cInfo.tppInfos.logoLink, true, false, null);
			convertView.FindViewById<TextView>(Resource.Id.nbAccountTxt).Text = String.Format(StringTable.GetString(120789), _cInfo.numberAccountIncluded);
			statusTxt.Text = _cInfo.GetConsentStatusText();
			statusTxt.SetTextColor(SColorsUtils.ForAndroid(_cInfo.GetConsentStatusColor()));
			return convertView;
		}

		public override int GroupCount
		{
			// A null list counts as zero groups, so an adapter built before data arrives shows
			// nothing.
			get { return Data == null ? 0 : Data.Count; }
		}

		public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, ViewGroup parent)
		{
			convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.document_section, null);
			convertView.FindViewById<TextView>(Resource.Id.sectionTitle).Text = Data[groupPosition].Title;

			((ExpandableListView)parent).ExpandGroup(groupPosition);
			convertView.Clickable = false;
			return convertView;
		}

		public void UpdateData(List<core2.ConsentAutGroup> pData)
		{
			Data = pData;
			NotifyDataSetChanged();
		}

		public override long GetGroupId(int groupPosition)
		{
			return groupPosition;
		}

		public override Java.Lang.Object GetGroup(int groupPosition)
		{
			return null;
		}

		public override bool IsChildSelectable(int groupPosition, int childPosition)
		{
			return true;
		}

		public override bool HasStableIds
		{
			get { return true; }
		}
	}
}
