#pragma warning disable 1591

// Resources of the screens A–C (src/A*.cs to src/C*.cs).
public partial class Resource {

	public partial class Id {
		public const int contact_icon = 0x7f094000;
		public const int contact_name = 0x7f094001;
	}

	public partial class Layout {
		public const int account_list_row = 0x7f0c020c;
		public const int contact_row = 0x7f0c021a;
	}
}
