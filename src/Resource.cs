#pragma warning disable 1591

namespace Calritra {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		public class Animation {
			
			public const int slide_in_left = 2131034112;
			public const int slide_out_left = 2131034113;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			public const int abc_btn_borderless_material = 2130837505;
			public const int abc_btn_check_material = 2130837506;
			public const int abc_btn_check_to_on_mtrl_000 = 2130837507;
			public const int abc_btn_check_to_on_mtrl_015 = 2130837508;
			public const int abc_btn_default_mtrl_shape = 2130837509;
			public const int abc_btn_radio_material = 2130837510;
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837511;
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837512;
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837513;
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837514;
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			public const int abc_cab_background_internal_bg = 2130837517;
			public const int abc_cab_background_top_material = 2130837518;
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			public const int abc_dialog_material_background_dark = 2130837520;
			public const int abc_dialog_material_background_light = 2130837521;
			public const int abc_edit_text_material = 2130837522;
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837523;
			public const int abc_ic_clear_mtrl_alpha = 2130837524;
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837525;
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837526;
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837527;
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837528;
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837529;
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837530;
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837531;
			public const int abc_ic_menu_share_mtrl_alpha = 2130837532;
			public const int abc_ic_search_api_mtrl_alpha = 2130837533;
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837534;
			public const int abc_item_background_holo_dark = 2130837535;
			public const int abc_item_background_holo_light = 2130837536;
			public const int abc_list_divider_mtrl_alpha = 2130837537;
			public const int abc_list_focused_holo = 2130837538;
			public const int abc_list_longpressed_holo = 2130837539;
			public const int abc_list_pressed_holo_dark = 2130837540;
			public const int abc_list_pressed_holo_light = 2130837541;
			public const int abc_list_selector_background_transition_holo_dark = 2130837542;
			public const int abc_list_selector_background_transition_holo_light = 2130837543;
			public const int abc_list_selector_disabled_holo_dark = 2130837544;
			public const int abc_list_selector_disabled_holo_light = 2130837545;
			public const int abc_list_selector_holo_dark = 2130837546;
			public const int abc_list_selector_holo_light = 2130837547;
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837548;
			public const int abc_popup_background_mtrl_mult = 2130837549;
			public const int abc_ratingbar_full_material = 2130837550;
			public const int abc_spinner_mtrl_am_alpha = 2130837551;
			public const int abc_spinner_textfield_background_material = 2130837552;
			public const int abc_switch_thumb_material = 2130837553;
			public const int abc_switch_track_mtrl_alpha = 2130837554;
			public const int abc_tab_indicator_material = 2130837555;
			public const int abc_tab_indicator_mtrl_alpha = 2130837556;
			public const int abc_text_cursor_mtrl_alpha = 2130837557;
			public const int abc_textfield_activated_mtrl_alpha = 2130837558;
			public const int abc_textfield_default_mtrl_alpha = 2130837559;
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837560;
			public const int abc_textfield_search_default_mtrl_alpha = 2130837561;
			public const int abc_textfield_search_material = 2130837562;
			public const int ic_about = 2130837563;
			public const int ActionSheetTitle = 2130837564;
			public const int ActivatedListBackground = 2130837565;
			public const int activatedlistitem = 2130837566;
			public const int ActivatedRightListBackground = 2130837567;
			public const int address = 2130837568;
			public const int AppIcon = 2130837569;
			public const int battery = 2130837570;
			public const int bg_map_info = 2130837571;
			public const int button_text_color = 2130837572;
			public const int carOfflineIcon = 2130837690;
			public const int carOnlineIcon = 2130837691;
			public const int cast_ic_notification_0 = 2130837573;
			public const int cast_ic_notification_1 = 2130837574;
			public const int cast_ic_notification_2 = 2130837575;
			public const int cast_ic_notification_connecting = 2130837576;
			public const int cast_ic_notification_on = 2130837577;
			public const int common_full_open_on_phone = 2130837578;
			public const int common_ic_googleplayservices = 2130837579;
			public const int common_signin_btn_icon_dark = 2130837580;
			public const int common_signin_btn_icon_disabled_dark = 2130837581;
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837582;
			public const int common_signin_btn_icon_disabled_focus_light = 2130837583;
			public const int common_signin_btn_icon_disabled_light = 2130837584;
			public const int common_signin_btn_icon_focus_dark = 2130837585;
			public const int common_signin_btn_icon_focus_light = 2130837586;
			public const int common_signin_btn_icon_light = 2130837587;
			public const int common_signin_btn_icon_normal_dark = 2130837588;
			public const int common_signin_btn_icon_normal_light = 2130837589;
			public const int common_signin_btn_icon_pressed_dark = 2130837590;
			public const int common_signin_btn_icon_pressed_light = 2130837591;
			public const int common_signin_btn_text_dark = 2130837592;
			public const int common_signin_btn_text_disabled_dark = 2130837593;
			public const int common_signin_btn_text_disabled_focus_dark = 2130837594;
			public const int common_signin_btn_text_disabled_focus_light = 2130837595;
			public const int common_signin_btn_text_disabled_light = 2130837596;
			public const int common_signin_btn_text_focus_dark = 2130837597;
			public const int common_signin_btn_text_focus_light = 2130837598;
			public const int common_signin_btn_text_light = 2130837599;
			public const int common_signin_btn_text_normal_dark = 2130837600;
			public const int common_signin_btn_text_normal_light = 2130837601;
			public const int common_signin_btn_text_pressed_dark = 2130837602;
			public const int common_signin_btn_text_pressed_light = 2130837603;
			public const int dateoffline = 2130837604;
			public const int dateonline = 2130837605;
			public const int datepasttime = 2130837606;
			public const int dateposition = 2130837607;
			public const int distance = 2130837608;
			public const int left_drawer_shadow = 2130837609;
			public const int driver = 2130837610;
			public const int ExpandableLayoutBackGround = 2130837611;
			public const int fuel = 2130837612;
			public const int hardware = 2130837613;
			public const int ic_cast_dark = 2130837614;
			public const int ic_cast_disabled_light = 2130837615;
			public const int ic_cast_light = 2130837616;
			public const int ic_cast_off_light = 2130837617;
			public const int ic_cast_on_0_light = 2130837618;
			public const int ic_cast_on_1_light = 2130837619;
			public const int ic_cast_on_2_light = 2130837620;
			public const int ic_cast_on_light = 2130837621;
			public const int ic_list = 2130837692;
			public const int ic_map = 2130837693;
			public const int ic_media_pause = 2130837622;
			public const int ic_media_play = 2130837623;
			public const int ic_media_route_disabled_mono_dark = 2130837624;
			public const int ic_media_route_off_mono_dark = 2130837625;
			public const int ic_media_route_on_0_mono_dark = 2130837626;
			public const int ic_media_route_on_1_mono_dark = 2130837627;
			public const int ic_media_route_on_2_mono_dark = 2130837628;
			public const int ic_media_route_on_mono_dark = 2130837629;
			public const int ic_pause_dark = 2130837630;
			public const int ic_pause_light = 2130837631;
			public const int ic_play_dark = 2130837632;
			public const int ic_play_light = 2130837633;
			public const int ic_plusone_medium_off_client = 2130837634;
			public const int ic_plusone_small_off_client = 2130837635;
			public const int ic_plusone_standard_off_client = 2130837636;
			public const int ic_plusone_tall_off_client = 2130837637;
			public const int ic_setting_dark = 2130837638;
			public const int ic_setting_light = 2130837639;
			public const int Icon = 2130837640;
			public const int Key = 2130837641;
			public const int ic_exit = 2130837642;
			public const int MainMenu = 2130837643;
			public const int MapCenter = 2130837644;
			public const int MapCenter_big = 2130837645;
			public const int MapLabel = 2130837646;
			public const int mapoff = 2130837647;
			public const int mapon = 2130837648;
			public const int MapSettings = 2130837649;
			public const int MoveArrow = 2130837650;
			public const int mr_ic_audio_vol = 2130837651;
			public const int mr_ic_media_route_connecting_mono_dark = 2130837652;
			public const int mr_ic_media_route_connecting_mono_light = 2130837653;
			public const int mr_ic_media_route_mono_dark = 2130837654;
			public const int mr_ic_media_route_mono_light = 2130837655;
			public const int mr_ic_pause_dark = 2130837656;
			public const int mr_ic_pause_light = 2130837657;
			public const int mr_ic_play_dark = 2130837658;
			public const int mr_ic_play_light = 2130837659;
			public const int mr_ic_settings_dark = 2130837660;
			public const int mr_ic_settings_light = 2130837661;
			public const int notification_template_icon_bg = 2130837689;
			public const int red_icon = 2130837662;
			public const int offline_big = 2130837663;
			public const int green_icon = 2130837664;
			public const int online_big = 2130837665;
			public const int pergomobile = 2130837666;
			public const int personnel = 2130837667;
			public const int personnelphone = 2130837668;
			public const int powered_by_google_dark = 2130837669;
			public const int powered_by_google_light = 2130837670;
			public const int radio_checked = 2130837671;
			public const int radio_unchecked = 2130837672;
			public const int ic_report = 2130837673;
			public const int satellitehdop = 2130837674;
			public const int Search = 2130837675;
			public const int ic_setting = 2130837676;
			public const int slt_as_ios7_cancel_bt = 2130837677;
			public const int slt_as_ios7_other_bt_bottom = 2130837678;
			public const int slt_as_ios7_other_bt_middle = 2130837679;
			public const int slt_as_ios7_other_bt_single = 2130837680;
			public const int slt_as_ios7_other_bt_top = 2130837681;
			public const int speeddirection = 2130837682;
			public const int SplashPortrait = 2130837683;
			public const int temperature = 2130837684;
			public const int User = 2130837685;
			public const int Vehicles = 2130837686;
			public const int VehiclesWhite = 2130837687;
			public const int warning = 2130837694;
			public const int world_map = 2130837688;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		public class Id {
			
			public const int txtSnippetDetail = 2131361917;
			public const int txtSnippetTitle = 2131361916;
			public const int LatLonimage = 2131361997;
			public const int main_right_layout = 2131361909;
			public const int map = 2131361913;
			public const int imgMapCenter = 2131361979;
			public const int reports_webView = 2131361954;
			public const int Satelliteimage = 2131361991;
			public const int SegmentedGroup = 2131361921;
			public const int settingsContainer = 2131361915;
			public const int SettingsImageButton = 2131361914;
			public const int imgTerminalIcon = 2131361974;
			public const int visibleLabelSwitch = 2131361925;
			public const int aboutWebView = 2131361894;
			public const int action0 = 2131361941;
			public const int actionSheetButtons = 2131362012;
			public const int action_bar = 2131361879;
			public const int action_bar_activity_content = 2131361793;
			public const int action_bar_container = 2131361878;
			public const int action_bar_root = 2131361874;
			public const int action_bar_spinner = 2131361794;
			public const int action_bar_subtitle = 2131361851;
			public const int action_bar_title = 2131361850;
			public const int action_context_bar = 2131361880;
			public const int action_divider = 2131361945;
			public const int action_menu_divider = 2131361795;
			public const int action_menu_presenter = 2131361796;
			public const int action_mode_bar = 2131361876;
			public const int action_mode_bar_stub = 2131361875;
			public const int action_mode_close_button = 2131361852;
			public const int action_toggle_right_panel = 2131362011;
			public const int activity_chooser_view_content = 2131361853;
			public const int addressimage = 2131361977;
			public const int adjust_height = 2131361825;
			public const int adjust_width = 2131361826;
			public const int alertTitle = 2131361863;
			public const int always = 2131361838;
			public const int art = 2131361932;
			public const int batteryimage = 2131361983;
			public const int beginning = 2131361835;
			public const int book_now = 2131361812;
			public const int btnHybrid = 2131361924;
			public const int btnMoveMapSettings = 2131361920;
			public const int btnNormal = 2131361922;
			public const int btnSatellite = 2131361923;
			public const int btnSetServerAddress = 2131361957;
			public const int btnSettingLogin = 2131361965;
			public const int btnLogin = 2131361972;
			public const int buttonPanel = 2131361869;
			public const int buttons = 2131361938;
			public const int buyButton = 2131361808;
			public const int buy_now = 2131361813;
			public const int buy_with_google = 2131361814;
			public const int cancel_action = 2131361942;
			public const int cast_notification_id = 2131361792;
			public const int checkbox = 2131361871;
			public const int rowtextview = 2131361904;
			public const int chronometer = 2131361948;
			public const int classic = 2131361816;
			public const int collapseActionView = 2131361839;
			public const int contentPanel = 2131361864;
			public const int content_frame = 2131361907;
			public const int cpanel = 2131361902;
			public const int custom = 2131361868;
			public const int customPanel = 2131361867;
			public const int dateofflineimage = 2131361993;
			public const int dateonlineimage = 2131361989;
			public const int datepasttimeimage = 2131361987;
			public const int datepositionimage = 2131361985;
			public const int decor_content_parent = 2131361877;
			public const int default_activity_button = 2131361856;
			public const int default_control_frame = 2131361931;
			public const int dialog = 2131361843;
			public const int disableHome = 2131361829;
			public const int disconnect = 2131361939;
			public const int distanceimage = 2131362003;
			public const int donate_with_google = 2131361815;
			public const int drawer_layout = 2131361906;
			public const int driverimage = 2131362001;
			public const int dropdown = 2131361844;
			public const int edit_query = 2131361881;
			public const int end = 2131361836;
			public const int end_padder = 2131361953;
			public const int expand_activities_button = 2131361854;
			public const int expandablelistitem = 2131361903;
			public const int expanded_menu = 2131361870;
			public const int fuelimage = 2131361999;
			public const int grayscale = 2131361817;
			public const int hardwareimage = 2131361975;
			public const int holo_dark = 2131361802;
			public const int holo_light = 2131361803;
			public const int home = 2131361797;
			public const int homeAsUp = 2131361830;
			public const int hybrid = 2131361821;
			public const int icon = 2131361858;
			public const int ifRoom = 2131361840;
			public const int image = 2131361855;
			public const int info = 2131361952;
			public const int left_drawer = 2131361908;
			public const int line1 = 2131361946;
			public const int line3 = 2131361950;
			public const int listMode = 2131361827;
			public const int list_item = 2131361857;
			public const int toolbar_actionBar = 2131361905;
			public const int linearMapMarker = 2131361918;
			public const int match_parent = 2131361810;
			public const int mbg = 2131361896;
			public const int media_actions = 2131361944;
			public const int media_route_control_frame = 2131361930;
			public const int media_route_list = 2131361926;
			public const int media_route_volume_layout = 2131361936;
			public const int media_route_volume_slider = 2131361937;
			public const int middle = 2131361837;
			public const int monochrome = 2131361818;
			public const int mpanel = 2131361901;
			public const int multiply = 2131361845;
			public const int never = 2131361841;
			public const int none = 2131361819;
			public const int normal = 2131361822;
			public const int parent = 2131361895;
			public const int parentPanel = 2131361860;
			public const int personnelimage = 2131362005;
			public const int personnelphoneimage = 2131362007;
			public const int pinnedListView = 2131362010;
			public const int play_pause = 2131361933;
			public const int production = 2131361804;
			public const int progress_circular = 2131361798;
			public const int progress_horizontal = 2131361799;
			public const int radio = 2131361873;
			public const int swRememberLogin = 2131361971;
			public const int right_drawer = 2131361912;
			public const int route_name = 2131361928;
			public const int sandbox = 2131361805;
			public const int satellite = 2131361823;
			public const int screen = 2131361846;
			public const int scrollView = 2131361865;
			public const int scrollpanel = 2131361900;
			public const int search_badge = 2131361883;
			public const int search_bar = 2131361882;
			public const int search_button = 2131361884;
			public const int search_close_btn = 2131361889;
			public const int search_edit_frame = 2131361885;
			public const int search_go_btn = 2131361891;
			public const int search_mag_icon = 2131361886;
			public const int search_plate = 2131361887;
			public const int search_src_text = 2131361888;
			public const int search_voice_btn = 2131361892;
			public const int select_dialog_listview = 2131361893;
			public const int selectionDetails = 2131361809;
			public const int settings = 2131361929;
			public const int settingslayout = 2131361958;
			public const int shortcut = 2131361872;
			public const int showCustom = 2131361831;
			public const int showHome = 2131361832;
			public const int showTitle = 2131361833;
			public const int slide = 2131361820;
			public const int spanel = 2131361897;
			public const int speedimage = 2131361981;
			public const int split_action_bar = 2131361800;
			public const int src_atop = 2131361847;
			public const int src_in = 2131361848;
			public const int src_over = 2131361849;
			public const int status_bar_latest_event_content = 2131361943;
			public const int stop = 2131361940;
			public const int strict_sandbox = 2131361806;
			public const int submit_area = 2131361890;
			public const int subtitle = 2131361935;
			public const int tabMode = 2131361828;
			public const int temperatureimage = 2131361995;
			public const int terrain = 2131361824;
			public const int test = 2131361807;
			public const int text = 2131361951;
			public const int text2 = 2131361949;
			public const int textSpacerNoButtons = 2131361866;
			public const int textView1 = 2131361959;
			public const int textView2 = 2131361962;
			public const int textView3 = 2131361963;
			public const int text_wrapper = 2131361934;
			public const int time = 2131361947;
			public const int title = 2131361859;
			public const int title_bar = 2131361927;
			public const int title_template = 2131361862;
			public const int topPanel = 2131361861;
			public const int tpanel = 2131361898;
			public const int txtActionTitle = 2131361899;
			public const int txtAddress = 2131361978;
			public const int txtBattery = 2131361984;
			public const int txtSectionName = 2131361955;
			public const int txtOfflineDate = 2131361994;
			public const int txtOnlineDate = 2131361990;
			public const int txtKmInfo = 2131362004;
			public const int txtDriver = 2131362002;
			public const int txtFuelTank = 2131362000;
			public const int txtLocation = 2131361998;
			public const int textView = 2131361919;
			public const int txtPassword = 2131361970;
			public const int txtOfflineTime = 2131361988;
			public const int txtPersonnel = 2131362006;
			public const int txtPersonPhone = 2131362008;
			public const int txtPositionDate = 2131361986;
			public const int txtSatelliteInfo = 2131361992;
			public const int txtServerAddress = 2131361968;
			public const int txtSettingPassword = 2131361961;
			public const int txtSettingServerAddress = 2131361964;
			public const int txtSettingUser = 2131361960;
			public const int txtSpeed = 2131361982;
			public const int txtTemperature = 2131361996;
			public const int txtTerminalCount = 2131361910;
			public const int txtLongName = 2131361976;
			public const int txtTerminalSearch = 2131361911;
			public const int txtUserName = 2131361969;
			public const int txtVehicleSearch = 2131362009;
			public const int txtWindowServiceAddress = 2131361956;
			public const int up = 2131361801;
			public const int useLogo = 2131361834;
			public const int userloginlayout = 2131361966;
			public const int view_expandable_contentLayout = 2131361980;
			public const int view_expandable_headerlayout = 2131361973;
			public const int withText = 2131361842;
			public const int wrap_content = 2131361811;
			public const int ımageView1 = 2131361967;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131427330;
			public const int abc_config_activityShortDur = 2131427331;
			public const int abc_max_action_buttons = 2131427329;
			public const int cancel_button_image_alpha = 2131427332;
			public const int google_play_services_version = 2131427328;
			public const int status_bar_notification_info_maxnum = 2131427333;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			public const int abc_action_bar_title_item = 2130968576;
			public const int abc_action_bar_up_container = 2130968577;
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			public const int abc_action_menu_item_layout = 2130968579;
			public const int abc_action_menu_layout = 2130968580;
			public const int abc_action_mode_bar = 2130968581;
			public const int abc_action_mode_close_item_material = 2130968582;
			public const int abc_activity_chooser_view = 2130968583;
			public const int abc_activity_chooser_view_list_item = 2130968584;
			public const int abc_alert_dialog_material = 2130968585;
			public const int abc_dialog_title_material = 2130968586;
			public const int abc_expanded_menu_layout = 2130968587;
			public const int abc_list_menu_item_checkbox = 2130968588;
			public const int abc_list_menu_item_icon = 2130968589;
			public const int abc_list_menu_item_layout = 2130968590;
			public const int abc_list_menu_item_radio = 2130968591;
			public const int abc_popup_menu_item_layout = 2130968592;
			public const int abc_screen_content_include = 2130968593;
			public const int abc_screen_simple = 2130968594;
			public const int abc_screen_simple_overlay_action_mode = 2130968595;
			public const int abc_screen_toolbar = 2130968596;
			public const int abc_search_dropdown_item_icons_2line = 2130968597;
			public const int abc_search_view = 2130968598;
			public const int abc_select_dialog_material = 2130968599;
			public const int abc_simple_dropdown_hint = 2130968600;
			public const int About = 2130968601;
			public const int ActionSheet = 2130968602;
			public const int ExpandableVehicleListItem = 2130968603;
			public const int CustomListViewItem = 2130968604;
			public const int MainScreen = 2130968605;
			public const int CustomRightListItem = 2130968606;
			public const int map_frag = 2130968607;
			public const int map_custom_infowindow = 2130968608;
			public const int map_marker_label = 2130968609;
			public const int map_settings_frag = 2130968610;
			public const int mr_media_route_chooser_dialog = 2130968611;
			public const int mr_media_route_controller_material_dialog_b = 2130968612;
			public const int mr_media_route_list_item = 2130968613;
			public const int notification_media_action = 2130968614;
			public const int notification_media_cancel_action = 2130968615;
			public const int notification_template_big_media = 2130968616;
			public const int notification_template_big_media_narrow = 2130968617;
			public const int notification_template_lines = 2130968618;
			public const int notification_template_media = 2130968619;
			public const int notification_template_part_chronometer = 2130968620;
			public const int notification_template_part_time = 2130968621;
			public const int reports_frag = 2130968622;
			public const int SectionItemLayout = 2130968623;
			public const int select_dialog_item_material = 2130968624;
			public const int select_dialog_multichoice_material = 2130968625;
			public const int select_dialog_singlechoice_material = 2130968626;
			public const int ServerAddressWindow = 2130968627;
			public const int settings_frag = 2130968628;
			public const int support_simple_spinner_dropdown_item = 2130968629;
			public const int UserLogin = 2130968630;
			public const int TerminalListItemLayout = 2130968631;
			public const int VehicleListLayout = 2130968632;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			public const int mainmenu = 2131623936;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			public const int actionsheet_bottom_normal = 2130903040;
			public const int actionsheet_bottom_pressed = 2130903041;
			public const int actionsheet_middle_normal = 2130903042;
			public const int actionsheet_middle_pressed = 2130903043;
			public const int actionsheet_single_normal = 2130903044;
			public const int actionsheet_single_pressed = 2130903045;
			public const int actionsheet_top_normal = 2130903046;
			public const int actionsheet_top_pressed = 2130903047;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			public const int gtm_analytics = 2131099648;
			public const int pulse = 2131099649;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			public const int ApplicationName = 2131230794;
			public const int Hello = 2131230793;
			public const int abc_action_bar_home_description = 2131230774;
			public const int abc_action_bar_home_description_format = 2131230787;
			public const int abc_action_bar_home_subtitle_description_format = 2131230788;
			public const int abc_action_bar_up_description = 2131230775;
			public const int abc_action_menu_overflow_description = 2131230776;
			public const int abc_action_mode_done = 2131230777;
			public const int abc_activity_chooser_view_see_all = 2131230778;
			public const int abc_activitychooserview_choose_application = 2131230779;
			public const int abc_search_hint = 2131230789;
			public const int abc_searchview_description_clear = 2131230780;
			public const int abc_searchview_description_query = 2131230781;
			public const int abc_searchview_description_search = 2131230782;
			public const int abc_searchview_description_submit = 2131230783;
			public const int abc_searchview_description_voice = 2131230784;
			public const int abc_shareactionprovider_share_with = 2131230785;
			public const int abc_shareactionprovider_share_with_application = 2131230786;
			public const int abc_toolbar_collapse_description = 2131230790;
			public const int accept = 2131230760;
			public const int auth_google_play_services_client_facebook_display_name = 2131230725;
			public const int auth_google_play_services_client_google_display_name = 2131230724;
			public const int cast_notification_connected_message = 2131230722;
			public const int cast_notification_connecting_message = 2131230721;
			public const int cast_notification_disconnect = 2131230723;
			public const int drawer_close = 2131230796;
			public const int common_android_wear_notification_needs_update_text = 2131230728;
			public const int common_android_wear_update_text = 2131230741;
			public const int common_android_wear_update_title = 2131230739;
			public const int common_google_play_services_api_unavailable_text = 2131230755;
			public const int common_google_play_services_enable_button = 2131230737;
			public const int common_google_play_services_enable_text = 2131230736;
			public const int common_google_play_services_enable_title = 2131230735;
			public const int common_google_play_services_error_notification_requested_by_msg = 2131230730;
			public const int common_google_play_services_install_button = 2131230734;
			public const int common_google_play_services_install_text_phone = 2131230732;
			public const int common_google_play_services_install_text_tablet = 2131230733;
			public const int common_google_play_services_install_title = 2131230731;
			public const int common_google_play_services_invalid_account_text = 2131230747;
			public const int common_google_play_services_invalid_account_title = 2131230746;
			public const int common_google_play_services_needs_enabling_title = 2131230729;
			public const int common_google_play_services_network_error_text = 2131230745;
			public const int common_google_play_services_network_error_title = 2131230744;
			public const int common_google_play_services_notification_needs_update_title = 2131230727;
			public const int common_google_play_services_notification_ticker = 2131230726;
			public const int common_google_play_services_sign_in_failed_text = 2131230757;
			public const int common_google_play_services_sign_in_failed_title = 2131230756;
			public const int common_google_play_services_unknown_issue = 2131230748;
			public const int common_google_play_services_unsupported_text = 2131230750;
			public const int common_google_play_services_unsupported_title = 2131230749;
			public const int common_google_play_services_update_button = 2131230751;
			public const int common_google_play_services_update_text = 2131230740;
			public const int common_google_play_services_update_title = 2131230738;
			public const int common_google_play_services_updating_text = 2131230743;
			public const int common_google_play_services_updating_title = 2131230742;
			public const int common_open_on_phone = 2131230754;
			public const int common_signin_button_text = 2131230752;
			public const int common_signin_button_text_long = 2131230753;
			public const int create_calendar_message = 2131230763;
			public const int create_calendar_title = 2131230762;
			public const int decline = 2131230761;
			public const int google_maps_key = 2131230797;
			public const int library_name = 2131230792;
			public const int mr_media_route_button_content_description = 2131230764;
			public const int mr_media_route_chooser_searching = 2131230765;
			public const int mr_media_route_chooser_title = 2131230766;
			public const int mr_media_route_controller_disconnect = 2131230767;
			public const int mr_media_route_controller_pause = 2131230770;
			public const int mr_media_route_controller_play = 2131230771;
			public const int mr_media_route_controller_settings_description = 2131230772;
			public const int mr_media_route_controller_stop = 2131230773;
			public const int mr_system_route_name = 2131230768;
			public const int mr_user_route_category_name = 2131230769;
			public const int drawer_open = 2131230795;
			public const int status_bar_notification_info_overflow = 2131230791;
			public const int store_picture_message = 2131230759;
			public const int store_picture_title = 2131230758;
			public const int wallet_buy_button_place_holder = 2131230720;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
