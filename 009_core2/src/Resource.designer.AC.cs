#pragma warning disable 1591

// Resources of the screens A–C (src/A*.cs to src/C*.cs).
public partial class Resource {

	public partial class Animation {
		public const int panel_exit = 0x7f014000;
		public const int panel_enter = 0x7f014001;
	}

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
		public const int captcha_value = 0x7f09400e;
		public const int cancel_button = 0x7f09400f;
		public const int transaction_flag = 0x7f094010;
		public const int goals_recycler = 0x7f094011;
		public const int goals_total_amount = 0x7f094012;
		public const int assets_overview_payment_item_botviewholder_upcomingpayment_date = 0x7f094013;
		public const int assets_overview_payment_item_botviewholder_upcomingpayment_amount = 0x7f094014;
		public const int header_goalshorizontal_recycler = 0x7f094015;
		public const int assets_goals_carousel_imageitem_viewholder_progress = 0x7f094016;
		public const int preview_image = 0x7f094017;
		public const int preview_action = 0x7f094018;
		public const int payment_toggle = 0x7f094019;
		public const int consent_switch = 0x7f09401a;
		public const int actionClose = 0x7f09401b;
		public const int order_date_section = 0x7f09401c;
		public const int order_date_value = 0x7f09401d;
		public const int order_type_section = 0x7f09401e;
		public const int order_type_value = 0x7f09401f;
		public const int orpe_item_title = 0x7f094020;
		public const int orpe_item_amount = 0x7f094021;
		public const int orpe_item_date = 0x7f094022;
		public const int orpe_item_close = 0x7f094023;
		public const int comparison_monthly_option = 0x7f094024;
		public const int comparison_period_option = 0x7f094025;
		public const int comparison_title = 0x7f094026;
		public const int robo_balance = 0x7f094027;
		public const int robo_details = 0x7f094028;
		public const int robo_invest = 0x7f094029;
		public const int robo_execute = 0x7f09402a;
		public const int robo_close = 0x7f09402b;
		public const int robo_overview = 0x7f09402c;
	}

	public partial class Drawable {
		public const int ic_info = 0x7f084000;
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
		public const int captcha_screen = 0x7f0c4004;
		public const int cancel_dialog = 0x7f0c4005;
		public const int assets_header_layout = 0x7f0c4006;
		public const int assets_goals_header_recyclerview_layout = 0x7f0c4007;
		public const int assets_goals_carousel_item_viewholder = 0x7f0c4008;
		public const int assets_goals_carousel_entity_viewholder = 0x7f0c4009;
		public const int assets_goals_carousel_viewholder = 0x7f0c400a;
		public const int assets_goals_carousel_greatitem_viewholder = 0x7f0c400b;
		public const int assets_goals_carousel_default_item_viewholder = 0x7f0c400c;
		public const int image_preview_screen = 0x7f0c400d;
		public const int card_payment_toggle_row = 0x7f0c400e;
		public const int consent_page = 0x7f0c400f;
		public const int orpe_item_detail = 0x7f0c024f;
		public const int robo_orpe_item_detail = 0x7f0c0238;
		public const int comparison_filter_page = 0x7f0c01af;
		public const int robo_detail_page = 0x7f0c4010;
	}
}
