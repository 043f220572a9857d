#pragma warning disable 1591

// Resources of the screens S–Z (src/S*.cs to src/Z*.cs).
public partial class Resource {

	public partial class Layout {
		public const int BottomSheetDialog = 0x7f0c7000;
		public const int searchable_list_screen = 0x7f0c0061;
		public const int selectable_list_row = 0x7f0c7001;
		public const int wallet_card_row = 0x7f0c009a;
	}

	public partial class Id {
		public const int bottom_sheet_list = 0x7f097000;
		public const int empty_state_image = 0x7f0902c6;
		public const int empty_state_label = 0x7f0902c7;
		public const int empty_state_layout = 0x7f0902c4;
		public const int search_cancel_button = 0x7f097005;
		public const int search_clear_button = 0x7f097004;
		public const int search_icon = 0x7f097006;
		public const int search_input = 0x7f097003;
		public const int search_label = 0x7f097007;
		public const int searchable_list = 0x7f0907bc;
		public const int searchable_list_search = 0x7f0907c2;
		public const int selectable_item_check = 0x7f097009;
		public const int selectable_item_label = 0x7f097008;
		public const int wallet_last_used_label = 0x7f097002;
		public const int wallet_name_label = 0x7f097001;
	}
}
#pragma warning restore 1591
