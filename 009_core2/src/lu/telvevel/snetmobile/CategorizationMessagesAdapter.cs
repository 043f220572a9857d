/*
 * Gives a ListView one ready-made row per mail category. Each row is inflated once in
 * SetCategories, and GetView returns it unchanged. SelectCategory marks the picked row's radio,
 * unmarks the previously picked one and passes the category to the callback, so at most one radio
 * is shown as selected.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using Android.Views;

namespace lu.telvevel.snetmobile
{
	public class CategorizationMessagesAdapter : BaseAdapter<View>
	{
		#region private attributs

		protected List<View> views = new List<View>();

		private Action<core2.MailObjectCategory> mCallback;

		private core2.MailObjectCategory[] mObjects;

		private Activity mContext;

		private View successfullView = null;

		#endregion private attributs

		#region constructors

		public CategorizationMessagesAdapter(Activity context, core2.MailObjectCategory[] objects, Action<core2.MailObjectCategory> action)
		{
			mCallback = action;
			mContext = context;
		}

		#endregion constructors

		#region public methods
		/// <summary>
		/// The radio inside the row gets the selected drawable. The radio remembered from the
		/// previous pick, if it is a different one, gets the unselected drawable, and this radio
		/// becomes the remembered one.
		/// </summary>
		public void ToggleSelector(View clickedView)
		{
			View currentView;

			clickedView.Selected = true;

			currentView = clickedView.FindViewById(Resource.Id.categorization_selector);
			currentView.SetBackgroundResource(Resource.Drawable.radio_selected);
			if (successfullView != null && successfullView != currentView)
			{
				successfullView.SetBackgroundResource(Resource.Drawable.radio_unselected);
			}

			successfullView = currentView;
		}

		public override View this[int position]
		{
			get
			{
				return views[position];
			}
		}

		public override int Count
		{
			get
			{
				return views.Count;
			}
		}

		/// <summary>
		/// The stored row for the position is returned unchanged, so a row keeps its radio drawable
		/// across scrolling.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return views[position];
		}

		#endregion public methods

		#region private methods

		internal void SetCategories(core2.MailObjectCategory[] categories)
		{
			// A null array leaves the existing views unchanged. Otherwise the views are rebuilt
			// from the new categories.
			mObjects = categories;
			if (mObjects == null)
				return;
			views.Clear();

			core2.MailObjectCategory[] objects = mObjects;
			for (int index = 0; index < objects.Length; index++)
			{
				core2.MailObjectCategory category = objects[index];
				View listItem = mContext.LayoutInflater.Inflate(Resource.Layout.categorization_message_item, null);
				listItem.FindViewById<TextView>(Resource.Id.categorization_text).Text = category.text;
				views.Add(listItem);
			}
		}

		#endregion private methods

		#region public methods

		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// position indexes both views and mObjects, which a non-null SetCategories fills in the
		/// same order.
		/// </summary>
		internal void SelectCategory(int position)
		{
			ToggleSelector(views[position]);
			mCallback?.Invoke(mObjects[position]);
		}

		#endregion public methods
	}
}
