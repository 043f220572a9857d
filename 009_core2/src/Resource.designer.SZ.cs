#pragma warning disable 1591

// Resources of the screens S–Z (src/S*.cs to src/Z*.cs).
public partial class Resource {

	public partial class Layout {
		public const int _table2layout = 0x7f0c7004;
		public const int account_information_view = 0x7f0c001c;
		public const int alertwhitety = 0x7f0c7007;
		public const int BottomSheetDialog = 0x7f0c7000;
		public const int BottomSheetModalRelativeItem = 0x7f0c7005;
		public const int credit_card_information_screen = 0x7f0c0084;
		public const int date_options_page = 0x7f0c7008;
		public const int expiry_date_page = 0x7f0c7006;
		public const int oo_summary_edit = 0x7f0c700a;
		public const int oo_summary_heading = 0x7f0c700c;
		public const int oo_summary_space = 0x7f0c700b;
		public const int oo_summary_title = 0x7f0c7009;
		public const int push_confirmation = 0x7f0c7002;
		public const int searchable_list_screen = 0x7f0c0061;
		public const int section_empty_row = 0x7f0c0196;
		public const int section_flag_row = 0x7f0c005d;
		public const int section_image_row = 0x7f0c005f;
		public const int section_ranked_image_row = 0x7f0c005e;
		public const int securities_list_fragment = 0x7f0c0293;
		public const int security_category_page = 0x7f0c0292;
		public const int security_category_row = 0x7f0c700d;
		public const int security_filter_page = 0x7f0c028f;
		public const int selectable_list_row = 0x7f0c7001;
		public const int transaction_edit_panel = 0x7f0c0115;
		public const int transaction_edit_view = 0x7f0c0113;
		public const int transaction_history_row = 0x7f0c7003;
		public const int wallet_card_row = 0x7f0c009a;
	}

	public partial class Id {
		public const int alert_question_b1_non = 0x7f09702e;
		public const int alert_question_b2_oui = 0x7f09702d;
		public const int bottom_sheet_list = 0x7f097000;
		public const int BottomSheetModalRelativeItemLabelTextView = 0x7f09702b;
		public const int date_options_picker = 0x7f09702f;
		public const int empty_state_image = 0x7f0902c6;
		public const int empty_state_label = 0x7f0902c7;
		public const int empty_state_layout = 0x7f0902c4;
		public const int expiry_date_picker = 0x7f09702c;
		public const int filter_action = 0x7f097038;
		public const int filter_apply_action = 0x7f097039;
		public const int information_list = 0x7f097019;
		public const int information_switcher = 0x7f09701a;
		public const int order_bond_min_amount = 0x7f097043;
		public const int order_bond_section = 0x7f097042;
		public const int order_current_account = 0x7f09703f;
		public const int order_current_account_section = 0x7f09703e;
		public const int order_current_account_title = 0x7f0904e3;
		public const int order_fund_manager = 0x7f097045;
		public const int order_fund_section = 0x7f097044;
		public const int order_market_indicator = 0x7f0904f4;
		public const int order_market_name = 0x7f09703d;
		public const int order_market_section = 0x7f09703c;
		public const int order_market_title = 0x7f0904f7;
		public const int order_portfolio = 0x7f097041;
		public const int order_portfolio_section = 0x7f097040;
		public const int order_portfolio_title = 0x7f09050b;
		public const int order_scroll = 0x7f09050f;
		public const int order_units_label = 0x7f090518;
		public const int order_units_title = 0x7f090519;
		public const int portfolio_overview_chart = 0x7f097030;
		public const int push_confirmation_close = 0x7f097013;
		public const int push_confirmation_done = 0x7f097014;
		public const int push_confirmation_image = 0x7f09700d;
		public const int push_confirmation_loader = 0x7f09700c;
		public const int push_confirmation_setting_label = 0x7f097011;
		public const int push_confirmation_settings = 0x7f097010;
		public const int push_confirmation_subtitle = 0x7f09700e;
		public const int push_confirmation_switch = 0x7f097012;
		public const int push_confirmation_text = 0x7f09700f;
		public const int search_cancel_button = 0x7f097005;
		public const int search_clear_button = 0x7f097004;
		public const int search_component_field = 0x7f097023;
		public const int search_component_loader = 0x7f097026;
		public const int search_component_message = 0x7f097025;
		public const int search_component_plus = 0x7f097027;
		public const int search_component_results = 0x7f097024;
		public const int search_icon = 0x7f097006;
		public const int search_input = 0x7f097003;
		public const int search_label = 0x7f097007;
		public const int searchable_list = 0x7f0907bc;
		public const int searchable_list_search = 0x7f0907c2;
		public const int searched_security_details = 0x7f097029;
		public const int searched_security_name = 0x7f097028;
		public const int searched_security_price = 0x7f09702a;
		public const int section_image = 0x7f0903d4;
		public const int section_row_title = 0x7f090925;
		public const int section_subtitle = 0x7f09700a;
		public const int securities_detail = 0x7f09703a;
		public const int securities_tab_list = 0x7f09703b;
		public const int security_category_row_status = 0x7f097033;
		public const int security_category_row_title = 0x7f097031;
		public const int security_category_row_value = 0x7f097032;
		public const int security_list = 0x7f097034;
		public const int security_list_empty = 0x7f097035;
		public const int security_list_empty_text = 0x7f097036;
		public const int security_page_infos = 0x7f097037;
		public const int selectable_item_check = 0x7f097009;
		public const int selectable_item_label = 0x7f097008;
		public const int swipe_layout = 0x7f09700b;
		public const int transaction_detail_amount = 0x7f09701c;
		public const int transaction_detail_date = 0x7f09701d;
		public const int transaction_detail_description = 0x7f09701e;
		public const int transaction_detail_list = 0x7f09701f;
		public const int transaction_detail_title = 0x7f09701b;
		public const int transaction_history_row_amount = 0x7f097017;
		public const int transaction_history_row_icon = 0x7f097018;
		public const int transaction_history_row_subtitle = 0x7f097016;
		public const int transaction_history_row_title = 0x7f097015;
		public const int transaction_mail_close = 0x7f097022;
		public const int transaction_mail_confirmation = 0x7f097020;
		public const int transaction_mail_send = 0x7f097021;
		public const int wallet_last_used_label = 0x7f097002;
		public const int wallet_name_label = 0x7f097001;
	}

	public partial class Color {
		public const int confirm_background = 0x7f067000;
	}
}
#pragma warning restore 1591
