/*
 * Picker page over a fixed string list. The adapter inflates one row per label in its constructor
 * and hands out those same views each time, with each row's position as its id.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

internal class StringListPage : AccountPickerBase2
{
	public StringListPage(Activity pActivity, AccountPickerBase2.PickerHost pHost, string pTitle, string[] pCustomList) : base(pActivity, pHost, pTitle, new StringItemAdapter(pActivity, pCustomList), null)
	{
	}

	public StringListPage(Activity pActivity, AccountPickerBase2.PickerHost pHost, Android.Views.ViewGroup pContent, string pTitle, string[] pCustomList) : base(pActivity, pHost, pTitle, pContent, new StringItemAdapter(pActivity, pCustomList), null)
	{
	}

	protected override void Init()
	{
		base.Init();
		// base.Init must run first, since it finds listView. A transparent selector shows no
		// highlight on tapped rows.
		listView.SetSelector(Android.Resource.Color.Transparent);
	}

	internal class StringItemAdapter : BaseAdapter<View>
	{
		protected List<View> itemViews = new List<View>();

		public StringItemAdapter(Activity context, string[] labelArray)
		{

			foreach (var label in labelArray)
			{
				// Every row exists up front, and an empty array gives an empty list.
				View view = context.LayoutInflater.Inflate(Resource.Layout.BottomSheetModalRelativeItem, null);
				view.FindViewById<TextView>(Resource.Id.BottomSheetModalRelativeItemLabelTextView).Text = label;
				itemViews.Add(view);
			}
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View this[int position]
		{
			get
			{
				return itemViews[position];
			}
		}

		public override int Count
		{
			get
			{
				return itemViews.Count;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// convertView is ignored, and the prebuilt view for the position is returned each
			// time.
			return itemViews[position];
		}
	}
}
