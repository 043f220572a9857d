/*
 * Lays out consent sections as expandable groups whose children are the section's bullets followed
 * by one footer row. A section with three bullets has four children: positions 0 to 2 show bullets
 * and position 3, the last child, shows the footer. A section with no bullet array has only the
 * footer. Each group expands itself whenever its header is drawn, and rows hide their detail text
 * when it is empty.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
	public class OBConsentInformationAdapter : BaseExpandableListAdapter
	{
		private Activity context;

		private readonly ConsentSection[] sections;

		public OBConsentInformationAdapter(Activity context, ConsentSection[] products)
		{
			this.context = context;
			this.sections = products;
		}

		public override int GroupCount
		{
			get
			{
				if (this.sections == null)
				{
					return 0;
				}
				return this.sections.Length;
			}
		}

		public override int GetChildrenCount(int groupPosition)
		{
			if (this.sections[groupPosition].bullets != null)
			{
				return this.sections[groupPosition].bullets.Length + 1;
			}
			return 1;
		}

		public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			// The footer is picked by isLastChild, not by position, and it is made clickable and
			// focusable while bullet rows are not.
			if (isLastChild)
			{
				convertView = this.context.LayoutInflater.Inflate(Resource.Layout.consent_footer_item, null);
				convertView.Clickable = (convertView.Focusable = true);
				return convertView;
			}
			ConsentBullet consentBullet = this.sections[groupPosition].bullets[childPosition];
			// Child rows are inflated fresh on every call; convertView is not reused for them.
			convertView = this.context.LayoutInflater.Inflate(Resource.Layout.consent_bullet_item, null);
			convertView.Clickable = (convertView.Focusable = false);
			convertView.FindViewById<TextView>(Resource.Id.consent_bullet_subject).Text = consentBullet.subject;
			TextView textView = convertView.FindViewById<TextView>(Resource.Id.consent_bullet_text);
			// Empty or null detail hides the text view so that it takes no space.
			if (!string.IsNullOrEmpty(consentBullet.detail))
			{
				textView.Visibility = ViewStates.Visible;
			}
			else
			{
				textView.Visibility = ViewStates.Gone;
			}
			textView.Text = consentBullet.detail;
			return convertView;
		}

		public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
		{
			if (convertView == null)
			{
				convertView = this.context.LayoutInflater.Inflate(Resource.Layout.consent_section_item, null);
			}
			ConsentSection consentSection = this.sections[groupPosition];
			convertView.FindViewById<TextView>(Resource.Id.consent_section_subject).Text = consentSection.subject;
			TextView textView = convertView.FindViewById<TextView>(Resource.Id.consent_section_text);
			if (!string.IsNullOrEmpty(consentSection.detail))
			{
				textView.Visibility = ViewStates.Visible;
			}
			else
			{
				textView.Visibility = ViewStates.Gone;
			}
			// After the text is set, the group is expanded on every draw of its header, so a
			// collapse does not last, and the parent must be an ExpandableListView.
			textView.Text = consentSection.detail;
			((ExpandableListView)parent).ExpandGroup(groupPosition);
			return convertView;
		}

		public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
		{
			return null;
		}

		public override long GetChildId(int groupPosition, int childPosition)
		{
			return childPosition;
		}

		public override Java.Lang.Object GetGroup(int groupPosition)
		{
			return null;
		}

		public override long GetGroupId(int groupPosition)
		{
			return groupPosition;
		}

		public override bool IsChildSelectable(int groupPosition, int childPosition)
		{
			return true;
		}

		/// <summary>
		/// Ids are the group and child positions, so they stay stable only while the sections keep
		/// their order.
		/// </summary>
		public override bool HasStableIds
		{
			get
			{
				return true;
			}
		}
	}
}
