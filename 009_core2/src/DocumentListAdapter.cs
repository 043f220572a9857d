/*
 * Backs a RecyclerView of upload documents mixed with title rows. Each item's kind picks a view
 * type: titles are 0, documents with no contents and status TO_UPLOAD are 1, and any other
 * document is 2. OnCreateViewHolder inflates one layout per type and OnBindViewHolder sends each
 * row to the matching binder. Bound rows carry their list position in the view tag, and a tap
 * reports that position to documentClicked for waiting documents or to rowClicked for the rest.
 * SetItems replaces the whole list and redraws it.
 */
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Java.Lang;
using System;
using core2;
using System.Collections.Generic;

internal partial class DocumentListAdapter : RecyclerView.Adapter
{
	/// <summary>
	/// Positions stored in row tags and passed to the callbacks are indexes into this list.
	/// </summary>
	private List<ListItem> items;

	private Action<int> documentClicked;

	private Action<int> rowClicked;

	public DocumentListAdapter(List<ListItem> pItems, Action<int> pDocumentClicked, Action<int> pRowClicked)
	{
		this.items = pItems;
		this.documentClicked = pDocumentClicked;
		this.rowClicked = pRowClicked;
	}

	public override int ItemCount
	{
		get
		{
			return this.items.Count;
		}
	}

	public void SetItems(List<ListItem> data)
	{
		this.items = data;
		this.NotifyDataSetChanged();
	}

	private bool IsPendingUpload(int pos)
	{
		DocumentElement element = this.items[pos] as DocumentElement;
		// Both conditions must hold. A document that already has contents, or that has a different
		// status, falls through to type 2.
		return element != null && element.Document.Contents == null && element.Document.Status == UploadOOBDocumentStatusEnum.TO_UPLOAD;
	}

	private bool IsDocument(int pos)
	{
		return this.items[pos] is DocumentElement;
	}

	private bool IsTitle(int pos)
	{
		return this.items[pos] is TitledTextElement;
	}

	public override int GetItemViewType(int position)
	{
		if (this.IsTitle(position))
		{
			return 0;
		}
		// Checked before IsDocument because a waiting document is also a DocumentElement and would
		// otherwise get type 2.
		if (this.IsPendingUpload(position))
		{
			return 1;
		}
		if (this.IsDocument(position))
		{
			return 2;
		}
		return -1;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
		case 0:
			// Each view type gets its own holder class, and the casts in the bind methods depend
			// on that pairing.
			return new SimpleTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.gu_3, parent, false));
		case 1:
			return new DocumentViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.gu, parent, false));
		case 2:
			return new DetailedRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.gu_2, parent, false));
		}
		return null;
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder.ItemViewType)
		{
		case 0:
			this.BindTitle(holder, position);
			break;
		case 1:
			this.BindPendingDocument(holder, position);
			break;
		case 2:
			this.BindDocument(holder, position);
			break;
		}
	}

	private void BindTitle(RecyclerView.ViewHolder viewHolder, int position)
	{
		SimpleTextViewHolder holder = viewHolder as SimpleTextViewHolder;
        TitledTextElement element = this.items[position] as TitledTextElement;
		holder.label.Text = element.Text;
	}

	private void BindPendingDocument(RecyclerView.ViewHolder viewHolder, int position)
	{
		DocumentViewHolder holder = viewHolder as DocumentViewHolder;
		DocumentElement element = this.items[position] as DocumentElement;
		holder.title.Text = element.Document.DocumentTypeName;
		holder.subtitle.Text = TranslationExtensions.Translate(StringTable.GetString(130994), Dict.Main);
		// The position is boxed into the tag here and unboxed to int in OnDocumentClick.
		holder.ItemView.Tag = position;
		holder.ItemView.Clickable = true;
		// Removing the handler before adding it stops a recycled holder from collecting one
		// handler per bind, which would fire the callback several times per tap.
		holder.ItemView.Click -= new EventHandler(this.OnDocumentClick);
		holder.ItemView.Click += new EventHandler(this.OnDocumentClick);
	}

	/// <summary>
	/// A document with contents is a row of its own, opened by a tap on it.
	/// </summary>
	private void BindDocument(RecyclerView.ViewHolder viewHolder, int position)
	{
		DetailedRowHolder holder = viewHolder as DetailedRowHolder;
		DocumentElement element = this.items[position] as DocumentElement;
		holder.TitleLabel.Text = element.Document.DocumentTypeName;
		holder.ItemView.Tag = position;
		holder.ItemView.Click -= new EventHandler(this.OnRowClick);
		holder.ItemView.Click += new EventHandler(this.OnRowClick);
	}

	private void OnDocumentClick(object sender, EventArgs e)
	{
		View view = (View)sender;
		int obj = (int)view.Tag;
		// When no callback was given, the tap does nothing.
		Action<int> action = this.documentClicked;
		if (action == null)
		{
			return;
		}
		action(obj);
	}

	private void OnRowClick(object sender, EventArgs e)
	{
		View view = (View)sender;
		int obj = (int)view.Tag;
		Action<int> action = this.rowClicked;
		if (action == null)
		{
			return;
		}
		action(obj);
	}
}

internal class SimpleTextViewHolder : RecyclerView.ViewHolder
{
	public TextView label;

	public SimpleTextViewHolder(View itemView) : base(itemView)
	{
		this.label = itemView.FindViewById<TextView>(Resource.Id.header_title_right_title);
	}
}

internal class DocumentViewHolder : RecyclerView.ViewHolder
{
	public TextView title;

	public TextView subtitle;

	public DocumentViewHolder(View itemView) : base(itemView)
	{
		this.title = itemView.FindViewById<TextView>(Resource.Id.gu_view_1);
		this.subtitle = itemView.FindViewById<TextView>(Resource.Id.subtitle);
	}
}
