using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// The mailbox shortcuts panel: the frequent questions, and a button to write a new message.
/// </summary>
internal sealed class NewsDetailDialog : ScreenFragment
{
	private readonly Action<NewsDetailType, string, string> faqSelected;

	private readonly Action newMessageRequested;

	private List<NewsItem> items = new List<NewsItem>();

	private ListView listView;

	protected override int Layout => Resource.Layout.shortcuts_panel;

	public NewsDetailDialog(Action<NewsDetailType, string, string> pFaqSelected, Action pNewMessageRequested) : base(null)
	{
		faqSelected = pFaqSelected;
		newMessageRequested = pNewMessageRequested;
	}

	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		listView = v.FindViewById<ListView>(Resource.Id.shortcuts_list);
		listView.ItemClick += OnItemClick;
		v.FindViewById(Resource.Id.shortcuts_new_message).Click += delegate { newMessageRequested?.Invoke(); };
		SetItems(items);
	}

	public void SetItems(List<NewsItem> data)
	{
		items = data;
		if (listView != null)
		{
			listView.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.list_body_text_item, items.Select(item => item.Headline).ToArray());
		}
	}

	private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
	{
		NewsItem item = items[e.Position];
		faqSelected(item.DetailType, item.Headline, item.Key);
	}

	protected override void CreateNavigationEvent()
	{
	}
}
