/*
 * Entry of an id, an icon resource and a label, fixed at construction. ListingAdapter shows the
 * label and icon and uses Id as the row id.
 */
namespace lu.telvevel.snetmobile
{
	public class SelectionEntry
	{
		private int id;
		private int iconRes;
		private string label;
		public int Id { get => id; private set => id = value; }
		public int IconRes { get => iconRes; private set => iconRes = value; }
		public string Label { get => label; private set => label = value; }

		public SelectionEntry(int id, int icon, string lbl)
		{
			Id = id;
			IconRes = icon;
			Label = lbl;
		}
	}
}
