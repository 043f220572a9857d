/*
 * Configures the shared message list view as a deletable list of message type 4, with both action
 * views hidden and no filters; its list ID is built from a string-table entry.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using core2;

sealed class MessageListFragment : MessageListView {

	public override bool CanDelete => true;
	public override int MessageType => 4;

	public MessageListFragment(string screenMessage) : base(screenMessage) {
		ListId = new ID(StringTable.GetString(119559), -1);
	}

	protected override void InitActions() {
		primaryActionView.Visibility = ViewStates.Gone;
		secondaryActionView.Visibility = ViewStates.Gone;
	}

	protected override void InitFilters() {
		// No filters
	}
}
