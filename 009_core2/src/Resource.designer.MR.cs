#pragma warning disable 1591

// Resources of the screens M–R (src/[M-Rm-r]*.cs).
public partial class Resource {

	public partial class Drawable {
		public const int ic_acc_ixtevex = 0x7f086000;
		public const int ic_stat_notification = 0x7f080181;
		public const int ico_tick_selected = 0x7f086001;
		public const int ico_tick_unselected = 0x7f086002;
		public const int ico_tick_unselected_no_editable = 0x7f086003;
		public const int pin_keypad_page_drawable = 0x7f08024d;
		public const int view_item_desactivated = 0x7f086004;
		public const int view_item_selected = 0x7f086005;
	}

	public partial class Id {
		public const int amount_progress_dialog_view = 0x7f090951;
		public const int bodyText = 0x7f096001;
		public const int cb_select_simple_question_row = 0x7f096002;
		public const int cell_text = 0x7f09022a;
		public const int communication_container = 0x7f09053e;
		public const int consent_expiry_btn = 0x7f09069d;
		public const int data_sections_screen_view = 0x7f09026e;
		public const int data_sections_screen_view_2 = 0x7f09071a;
		public const int gif_view = 0x7f090056;
		public const int goalsSeparator = 0x7f096003;
		public const int goalsTextView = 0x7f096004;
		public const int header_item = 0x7f096005;
		public const int inOutSeparator = 0x7f096006;
		public const int itemIcon = 0x7f096007;
		public const int itemTitle = 0x7f096008;
		public const int label_text_2 = 0x7f090965;
		public const int lblServiceName = 0x7f096009;
		public const int logoAccount = 0x7f09600a;
		public const int marital_status_dialog_view = 0x7f0907e6;
		public const int modal_d2dchoosealias_container = 0x7f09600b;
		public const int moisLabel = 0x7f09600c;
		public const int montantLabel = 0x7f09600d;
		public const int news_list_adapter_view = 0x7f0900a2;
		public const int ok_alert_dialog_text_view = 0x7f0904b3;
		public const int order_ticket_base_text_view = 0x7f0904e8;
		public const int order_ticket_base_text_view_2 = 0x7f0904e9;
		public const int order_ticket_base_view = 0x7f090517;
		public const int order_ticket_base_view_2 = 0x7f0904e0;
		public const int order_ticket_base_view_3 = 0x7f090508;
		public const int panel_fragment_view = 0x7f090338;
		public const int payment_page_base_text_view = 0x7f090540;
		public const int pension_transaction_date = 0x7f096014;
		public const int pension_transaction_details = 0x7f096015;
		public const int pension_transaction_subscription = 0x7f096012;
		public const int pension_transaction_type = 0x7f096013;
		public const int percentageBar = 0x7f09600e;
		public const int progress_row_adapter_view = 0x7f0909bc;
		public const int progress_row_adapter_view_2 = 0x7f09093c;
		public const int progress_row_adapter_view_3 = 0x7f090980;
		public const int progress_row_adapter_view_4 = 0x7f0906bf;
		public const int racerImage = 0x7f09600f;
		public const int robo_invest_fragment_view = 0x7f090081;
		public const int robo_payment_screen_view = 0x7f090538;
		public const int robo_payment_screen_view_2 = 0x7f090539;
		public const int textView_question = 0x7f096010;
		public const int title_view = 0x7f090015;
		public const int txt_top = 0x7f096011;
		public const int value = 0x7f090988;
		public const int whatever = 0x7f096000;
		public const int widget = 0x7f0904ea;
		public const int shortcuts_list = 0x7f096016;
		public const int shortcuts_new_message = 0x7f096017;
		public const int mail_subject = 0x7f096018;
		public const int mail_status_icon = 0x7f096019;
		public const int choice_list = 0x7f09601a;
		public const int account_title = 0x7f09601b;
		public const int account_amount = 0x7f09601c;
		public const int summary_title = 0x7f09601d;
		public const int summary_subtitle = 0x7f09601e;
		public const int summary_slider = 0x7f096020;
		public const int loan_content = 0x7f096021;
		public const int loan_title = 0x7f096022;
		public const int loan_objects = 0x7f096023;
		public const int loan_amount_panel = 0x7f096024;
		public const int loan_amount = 0x7f096025;
		public const int loan_amount_picker = 0x7f096026;
		public const int loan_duration = 0x7f096027;
		public const int loan_years_picker = 0x7f096028;
		public const int loan_monthly = 0x7f096029;
		public const int loan_info_panel = 0x7f09602a;
		public const int loan_info = 0x7f09602b;
		public const int loan_next = 0x7f09602c;
		public const int loan_continue = 0x7f09602d;
		public const int loan_overlay = 0x7f09602e;
		public const int loan_details_table = 0x7f09602f;
		public const int profile_items = 0x7f096030;
		public const int profile_revue_layout = 0x7f096031;
		public const int profile_revue_button = 0x7f096032;
		public const int push_row_title = 0x7f096033;
		public const int push_row_subtitle = 0x7f096034;
		public const int push_row_switch = 0x7f096035;
		public const int push_row_value = 0x7f096036;
		public const int push_row_seekbar = 0x7f096037;
		public const int push_row_container = 0x7f096038;
		public const int push_row_divider = 0x7f096039;
		public const int pfm_goals_icon = 0x7f09603a;
		public const int pfm_goals_label = 0x7f09603b;
		public const int pfm_empty_view = 0x7f09603c;
		public const int pfm_overlay = 0x7f09603d;
		public const int robo_invest_chart = 0x7f09603e;
		public const int robo_invest_monthly = 0x7f09603f;
		public const int robo_invest_subscribe = 0x7f096040;
	}

	public partial class Layout {
		public const int bn_mifid_simple_question_row = 0x7f0c6002;
		public const int data_sections_screen = 0x7f0c0237;
		public const int documents_screen = 0x7f0c023a;
		public const int EnteteDisconnected = 0x7f0c6000;
		public const int fin_sit_movement_loading_item = 0x7f0c6003;
		public const int fragment_payment = 0x7f0c6004;
		public const int list_body_text_item = 0x7f0c6005;
		public const int list_header = 0x7f0c6006;
		public const int list_title_icon_item = 0x7f0c6007;
		public const int loadable_list_screen = 0x7f0c0051;
		public const int mail_compose_fragment = 0x7f0c012f;
		public const int mail_detail_fragment = 0x7f0c0126;
		public const int message_detail_fragment = 0x7f0c0137;
		public const int message_dialog_fragment = 0x7f0c00b0;
		public const int message_dialog_fragment_2 = 0x7f0c00ad;
		public const int message_list_adapter_item = 0x7f0c022b;
		public const int message_list_adapter_item_2 = 0x7f0c0214;
		public const int mixed_list_adapter2_item = 0x7f0c0223;
		public const int mixed_list_adapter2_item_2 = 0x7f0c0222;
		public const int mixed_list_adapter3_item = 0x7f0c022c;
		public const int mixed_list_adapter3_item_2 = 0x7f0c0226;
		public const int mixed_list_adapter3_item_3 = 0x7f0c0215;
		public const int ok_alert_dialog = 0x7f0c00b1;
		public const int open_bank_product_row_view = 0x7f0c0165;
		public const int open_bank_product_row_view_2 = 0x7f0c0167;
		public const int open_bank_product_view = 0x7f0c0164;
		public const int open_bank_product_view_2 = 0x7f0c0166;
		public const int order_book_fragment2 = 0x7f0c0198;
		public const int orpe_list_page = 0x7f0c0250;
		public const int pair_list_adapter_item = 0x7f0c0297;
		public const int pension_transaction_view = 0x7f0c0112;
		public const int personal_loan_amount_page = 0x7f0c0200;
		public const int PfmHome = 0x7f0c6001;
		public const int phone_portfolio_page = 0x7f0c0204;
		public const int preference_list_adapter_item = 0x7f0c006a;
		public const int preference_list_adapter_item_10 = 0x7f0c006b;
		public const int preference_list_adapter_item_11 = 0x7f0c0050;
		public const int preference_list_adapter_item_12 = 0x7f0c0059;
		public const int preference_list_adapter_item_13 = 0x7f0c0055;
		public const int preference_list_adapter_item_14 = 0x7f0c0065;
		public const int preference_list_adapter_item_15 = 0x7f0c004e;
		public const int preference_list_adapter_item_16 = 0x7f0c0052;
		public const int preference_list_adapter_item_17 = 0x7f0c005a;
		public const int preference_list_adapter_item_18 = 0x7f0c0066;
		public const int preference_list_adapter_item_2 = 0x7f0c0063;
		public const int preference_list_adapter_item_3 = 0x7f0c0068;
		public const int preference_list_adapter_item_4 = 0x7f0c0062;
		public const int preference_list_adapter_item_5 = 0x7f0c0054;
		public const int preference_list_adapter_item_6 = 0x7f0c0060;
		public const int preference_list_adapter_item_7 = 0x7f0c0064;
		public const int preference_list_adapter_item_8 = 0x7f0c0067;
		public const int preference_list_adapter_item_9 = 0x7f0c004f;
		public const int profile_hub_screen = 0x7f0c0071;
		public const int progress_row_adapter_item = 0x7f0c0043;
		public const int progress_row_adapter_item_2 = 0x7f0c0239;
		public const int pyq_pager_payment = 0x7f0c6008;
		public const int pyq_pager_request = 0x7f0c6009;
		public const int redirect_panel = 0x7f0c600a;
		public const int robo_invest_fragment = 0x7f0c027a;
		public const int robo_payment_screen = 0x7f0c0242;
		public const int shortcuts_panel = 0x7f0c600b;
		public const int mail_list_item = 0x7f0c600c;
		public const int choice_screen = 0x7f0c035b;
		public const int news_row = 0x7f0c600d;
		public const int news_loader_row = 0x7f0c600e;
		public const int news_archive_row = 0x7f0c600f;
		public const int summary_page = 0x7f0c6010;
		public const int product_list_item = 0x7f0c6011;
		public const int personal_loan_choice_page = 0x7f0c01fe;
		public const int personal_loan_page = 0x7f0c6012;
		public const int push_parameter_row = 0x7f0c0212;
		public const int push_parameter_seekbar_row = 0x7f0c0213;
		public const int transaction_list_adapter_item = 0x7f0c0193;
		public const int transaction_list_adapter_item_2 = 0x7f0c0233;
		public const int transaction_list_adapter_item_3 = 0x7f0c0232;
		public const int transaction_list_adapter_item_4 = 0x7f0c0229;
		public const int transaction_list_adapter_item_5 = 0x7f0c022f;
	}

	public partial class Color {
		public const int message_dialog_fragment_color = 0x7f06006f;
		public const int message_dialog_fragment_color_2 = 0x7f06006e;
		public const int message_list_view_color = 0x7f0600dd;
	}

	public partial class Style {
		public const int message_dialog_fragment_theme = 0x7f110254;
		public const int message_dialog_fragment_theme_2 = 0x7f110235;
	}
}
