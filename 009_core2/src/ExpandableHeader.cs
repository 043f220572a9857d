using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Linq;

internal partial class ExpandableHeader
{
	/// <summary>
	/// If the current instance is activated or not for the current page.
	/// </summary>
	private bool isListening = false;

	/// <summary>
	/// Determines if this expandable header is reduced/expanded or not.
	/// </summary>
	private bool isReduced = false;

	private readonly Android.Widget.ListView listView;

	private readonly IExpandableHeader header;

	private readonly int headerHeight;

	/// <summary>
	/// Determines if the current page is full or not. (scrolled)
	/// </summary>
	public int scrollOffset = -1;

	/// <summary>
	/// The visible item count.
	/// </summary>
	private int visibleItemCount = -1;

	/// <summary>
	/// The header first item top.
	/// </summary>
	private float headerFirstItemTop = 0f;

	/// <summary>
	/// We do not want the OnScroll() method from this instance to get called at the very 1st setup.
	/// </summary>
	private bool setupDone = false;

	/// <summary>
	/// Not used by the members shown here.
	/// </summary>
	private static readonly int Threshold = 3;

	/// <summary>
	/// Use this to activate or deactivate the pushing header.
	/// </summary>
	public bool IsListening
	{
		get { return isListening; }
		set
		{
			// Handlers are attached or detached only when the value actually changes, so setting
			// the same value twice never adds duplicate Scroll or Touch handlers.
			if (value != isListening)
			{
				if (!isListening)
				{
					listView.Scroll += new System.EventHandler<AbsListView.ScrollEventArgs>(OnListScroll);
					listView.Touch += new System.EventHandler<View.TouchEventArgs>(OnListTouch);
				}
				else
				{
					// Removal works because delegates built from the same method on the same
					// instance compare equal.
					listView.Scroll -= new System.EventHandler<AbsListView.ScrollEventArgs>(OnListScroll);
					listView.Touch -= new System.EventHandler<View.TouchEventArgs>(OnListTouch);
				}
			}
			isListening = value;
		}
	}

	public ExpandableHeader(Android.Widget.ListView listView, IExpandableHeader header, int headerHeight)
	{
		this.listView = listView;
		this.header = header;
		this.headerHeight = headerHeight;
		header.InitExpandableHeader();
	}

	/// <summary>
	/// The header is reduced once the list scrolls past its first item and expanded again when the
	/// first item comes back.
	/// </summary>
	private void OnListScroll(object sender, AbsListView.ScrollEventArgs e)
	{
		visibleItemCount = e.VisibleItemCount;
		scrollOffset = e.FirstVisibleItem;
		if (!setupDone)
		{
			setupDone = true;
			return;
		}
		if (e.FirstVisibleItem > 0 && !isReduced)
		{
			isReduced = true;
			header.ReduceHeader();
		}
		else if (e.FirstVisibleItem == 0 && isReduced)
		{
			isReduced = false;
			header.ExpandHeader();
		}
	}

	/// <summary>
	/// Touches go on to the list.
	/// </summary>
	private void OnListTouch(object sender, View.TouchEventArgs e)
	{
		e.Handled = false;
	}

	/// <summary>
	/// Method used to overrid when specific routines are required. (For example the Account's view has a big header.)
	/// </summary>
	internal interface IExpandableHeader
	{
		/// <summary>
		/// InitExpandableHeader sets up the header; ReduceHeader and ExpandHeader change its size,
		/// and fullTransition asks for the complete change in one step.
		/// </summary>
		void InitExpandableHeader();
		void ReduceHeader(bool fullTransition = false);
		void ExpandHeader(bool fullTransition = false);
	}
}
