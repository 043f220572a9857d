#pragma warning disable 1591

// Resources of the screens A–C (src/A*.cs to src/C*.cs).
public partial class Resource {

	public partial class Id {
		public const int communication_line4 = 0x7f09063c;
		public const int contact_icon = 0x7f094000;
		public const int contact_name = 0x7f094001;
		public const int load_goals_empty_state = 0x7f094002;
		public const int pfm_categories_details = 0x7f094003;
		public const int picto_list_unactive_pfm_tab = 0x7f094004;
		public const int communication_line1 = 0x7f094005;
		public const int communication_line2 = 0x7f094006;
		public const int communication_line3 = 0x7f094007;
		public const int communication_default_update = 0x7f094008;
		public const int templateErrorLayout = 0x7f094009;
		public const int templateErrorOnclick = 0x7f09400a;
		public const int design_bottom_sheet = 0x7f09400b;
		public const int uploadButton1 = 0x7f09400c;
		public const int billingTypespinner = 0x7f09400d;
	}

	public partial class Layout {
		public const int creditor_change_beneficiary_step = 0x7f0c003b;
		public const int creditor_change_second_step = 0x7f0c01e7;
		public const int account_list_row = 0x7f0c020c;
		public const int contact_row = 0x7f0c021a;
		public const int slayout_presentation_frame_pfm_categories = 0x7f0c4000;
		public const int communication_form = 0x7f0c4001;
		public const int list_pick_city_first_item = 0x7f0c4002;
		public const int domiciliation_step_p1 = 0x7f0c4003;
	}
}
