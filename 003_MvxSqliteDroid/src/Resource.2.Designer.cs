#pragma warning disable 1591

namespace MvxSqlite.Droid
{
	/// <summary>
	///  Resource class
	/// </summary>
	public partial class Resource
	{
		public class Drawable
		{
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;

			public const int abc_action_bar_item_background_material = 2130837505;

			public const int abc_btn_borderless_material = 2130837506;

			public const int abc_btn_check_material = 2130837507;

			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;

			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;

			public const int abc_btn_colored_material = 2130837510;

			public const int abc_btn_default_mtrl_shape = 2130837511;

			public const int abc_btn_radio_material = 2130837512;

			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;

			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;

			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;

			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;

			public const int abc_cab_background_internal_bg = 2130837517;

			public const int abc_cab_background_top_material = 2130837518;

			public const int abc_cab_background_top_mtrl_alpha = 2130837519;

			public const int abc_control_background_material = 2130837520;

			public const int abc_dialog_material_background = 2130837521;

			public const int abc_edit_text_material = 2130837522;

			public const int abc_ic_ab_back_material = 2130837523;

			public const int abc_ic_arrow_drop_right_black_24dp = 2130837524;

			public const int abc_ic_clear_material = 2130837525;

			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837526;

			public const int abc_ic_go_search_api_material = 2130837527;

			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837528;

			public const int abc_ic_menu_cut_mtrl_alpha = 2130837529;

			public const int abc_ic_menu_overflow_material = 2130837530;

			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837531;

			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837532;

			public const int abc_ic_menu_share_mtrl_alpha = 2130837533;

			public const int abc_ic_search_api_material = 2130837534;

			public const int abc_ic_star_black_16dp = 2130837535;

			public const int abc_ic_star_black_36dp = 2130837536;

			public const int abc_ic_star_black_48dp = 2130837537;

			public const int abc_ic_star_half_black_16dp = 2130837538;

			public const int abc_ic_star_half_black_36dp = 2130837539;

			public const int abc_ic_star_half_black_48dp = 2130837540;

			public const int abc_ic_voice_search_api_material = 2130837541;

			public const int abc_item_background_holo_dark = 2130837542;

			public const int abc_item_background_holo_light = 2130837543;

			public const int abc_list_divider_mtrl_alpha = 2130837544;

			public const int abc_list_focused_holo = 2130837545;

			public const int abc_list_longpressed_holo = 2130837546;

			public const int abc_list_pressed_holo_dark = 2130837547;

			public const int abc_list_pressed_holo_light = 2130837548;

			public const int abc_list_selector_background_transition_holo_dark = 2130837549;

			public const int abc_list_selector_background_transition_holo_light = 2130837550;

			public const int abc_list_selector_disabled_holo_dark = 2130837551;

			public const int abc_list_selector_disabled_holo_light = 2130837552;

			public const int abc_list_selector_holo_dark = 2130837553;

			public const int abc_list_selector_holo_light = 2130837554;

			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;

			public const int abc_popup_background_mtrl_mult = 2130837556;

			public const int abc_ratingbar_indicator_material = 2130837557;

			public const int abc_ratingbar_material = 2130837558;

			public const int abc_ratingbar_small_material = 2130837559;

			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;

			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;

			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;

			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;

			public const int abc_scrubber_track_mtrl_alpha = 2130837564;

			public const int abc_seekbar_thumb_material = 2130837565;

			public const int abc_seekbar_tick_mark_material = 2130837566;

			public const int abc_seekbar_track_material = 2130837567;

			public const int abc_spinner_mtrl_am_alpha = 2130837568;

			public const int abc_spinner_textfield_background_material = 2130837569;

			public const int abc_switch_thumb_material = 2130837570;

			public const int abc_switch_track_mtrl_alpha = 2130837571;

			public const int abc_tab_indicator_material = 2130837572;

			public const int abc_tab_indicator_mtrl_alpha = 2130837573;

			public const int abc_text_cursor_material = 2130837574;

			public const int abc_text_select_handle_left_mtrl_dark = 2130837575;

			public const int abc_text_select_handle_left_mtrl_light = 2130837576;

			public const int abc_text_select_handle_middle_mtrl_dark = 2130837577;

			public const int abc_text_select_handle_middle_mtrl_light = 2130837578;

			public const int abc_text_select_handle_right_mtrl_dark = 2130837579;

			public const int abc_text_select_handle_right_mtrl_light = 2130837580;

			public const int abc_textfield_activated_mtrl_alpha = 2130837581;

			public const int abc_textfield_default_mtrl_alpha = 2130837582;

			public const int abc_textfield_search_activated_mtrl_alpha = 2130837583;

			public const int abc_textfield_search_default_mtrl_alpha = 2130837584;

			public const int abc_textfield_search_material = 2130837585;

			public const int abc_vector_test = 2130837586;

			public const int albumart = 2130837587;

			public const int btn_pause_active = 2130837588;

			public const int btn_pause_static = 2130837589;

			public const int btn_play_active = 2130837590;

			public const int btn_play_static = 2130837591;

			public const int button_next = 2130837592;

			public const int button_option = 2130837593;

			public const int button_pause = 2130837594;

			public const int button_play = 2130837595;

			public const int button_previous = 2130837596;

			public const int button_resume = 2130837597;

			public const int button_shuffleplay = 2130837598;

			public const int common_full_open_on_phone = 2130837599;

			public const int common_google_signin_btn_icon_dark = 2130837600;

			public const int common_google_signin_btn_icon_dark_disabled = 2130837601;

			public const int common_google_signin_btn_icon_dark_focused = 2130837602;

			public const int common_google_signin_btn_icon_dark_normal = 2130837603;

			public const int common_google_signin_btn_icon_dark_pressed = 2130837604;

			public const int common_google_signin_btn_icon_light = 2130837605;

			public const int common_google_signin_btn_icon_light_disabled = 2130837606;

			public const int common_google_signin_btn_icon_light_focused = 2130837607;

			public const int common_google_signin_btn_icon_light_normal = 2130837608;

			public const int common_google_signin_btn_icon_light_pressed = 2130837609;

			public const int common_google_signin_btn_text_dark = 2130837610;

			public const int common_google_signin_btn_text_dark_disabled = 2130837611;

			public const int common_google_signin_btn_text_dark_focused = 2130837612;

			public const int common_google_signin_btn_text_dark_normal = 2130837613;

			public const int common_google_signin_btn_text_dark_pressed = 2130837614;

			public const int common_google_signin_btn_text_light = 2130837615;

			public const int common_google_signin_btn_text_light_disabled = 2130837616;

			public const int common_google_signin_btn_text_light_focused = 2130837617;

			public const int common_google_signin_btn_text_light_normal = 2130837618;

			public const int common_google_signin_btn_text_light_pressed = 2130837619;

			public const int ic_action_discard = 2130837620;

			public const int ic_action_overflow = 2130837621;

			public const int ic_drawer = 2130837622;

			public const int icon = 2130837623;

			public const int icon_next_active = 2130837624;

			public const int icon_next_static = 2130837625;

			public const int icon_options_active = 2130837626;

			public const int icon_options_static = 2130837627;

			public const int icon_play = 2130837628;

			public const int icon_prev_active = 2130837629;

			public const int icon_prev_inactive = 2130837630;

			public const int icon_prev_static = 2130837631;

			public const int icon_repeat_active = 2130837632;

			public const int icon_repeat_static = 2130837633;

			public const int icon_shuffle_active = 2130837634;

			public const int icon_shuffle_static = 2130837635;

			public const int notification_action_background = 2130837636;

			public const int notification_bg = 2130837637;

			public const int notification_bg_low = 2130837638;

			public const int notification_bg_low_normal = 2130837639;

			public const int notification_bg_low_pressed = 2130837640;

			public const int notification_bg_normal = 2130837641;

			public const int notification_bg_normal_pressed = 2130837642;

			public const int notification_icon_background = 2130837643;

			public const int notification_template_icon_bg = 2130837663;

			public const int notification_template_icon_low_bg = 2130837664;

			public const int notification_tile_bg = 2130837644;

			public const int notify_panel_notification_icon_bg = 2130837645;

			public const int psts_background_tab = 2130837646;

			public const int seekbar_background = 2130837647;

			public const int seekbar_control = 2130837648;

			public const int seekbar_default = 2130837649;

			public const int seekbar_disabled = 2130837650;

			public const int seekbar_focused = 2130837651;

			public const int seekbar_pressed = 2130837652;

			public const int seekbar_primary = 2130837653;

			public const int seekbar_progress = 2130837654;

			public const int seekbar_secondary = 2130837655;

			public const int toggle_repeat = 2130837656;

			public const int toggle_repeat_active = 2130837657;

			public const int toggle_repeat_static = 2130837658;

			public const int toggle_shuffle = 2130837659;

			public const int toggle_shuffle_active = 2130837660;

			public const int toggle_shuffle_static = 2130837661;

			public const int togglebutton_playpause = 2130837662;

			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}
		}

		public class Id
		{
			public const int AddPlaylisttextBottom = 2131492967;

			public const int AddPlaylisttextTop = 2131492966;

			public const int AlbumDetailsLayout = 2131493000;

			public const int AlbumTrackslistfragment = 2131493001;

			public const int ArtistsAlbumLinearText = 2131492981;

			public const int ArtistsAlbumdetailsLinearText = 2131492976;

			public const int BottomLayout = 2131493010;

			public const int ConrolButtonsLayout = 2131493020;

			public const int GenrelinearText = 2131492987;

			public const int GenretextBottom = 2131492989;

			public const int GenretextTop = 2131492988;

			public const int MvvmCrossTagId = 2131492873;

			public const int MvxBindingTagUnique = 2131492874;

			public const int PlaylistlinearText = 2131492965;

			public const int PlaylisttextBottom = 2131493059;

			public const int SeekBarLayout = 2131493015;

			public const int ShareAlbumtextBottom = 2131493067;

			public const int ShareAlbumtextTop = 2131493026;

			public const int SmallPlayerLayout = 2131493003;

			public const int TitleLayout = 2131493011;

			public const int action0 = 2131493038;

			public const int action_bar = 2131492947;

			public const int action_bar_activity_content = 2131492864;

			public const int action_bar_container = 2131492946;

			public const int action_bar_root = 2131492942;

			public const int action_bar_spinner = 2131492865;

			public const int action_bar_subtitle = 2131492913;

			public const int action_bar_title = 2131492912;

			public const int action_container = 2131493035;

			public const int action_context_bar = 2131492948;

			public const int action_divider = 2131493042;

			public const int action_image = 2131493036;

			public const int action_menu = 2131493081;

			public const int action_menu_divider = 2131492866;

			public const int action_menu_presenter = 2131492867;

			public const int action_mode_bar = 2131492944;

			public const int action_mode_bar_stub = 2131492943;

			public const int action_mode_close_button = 2131492914;

			public const int action_remove = 2131493082;

			public const int action_setting1 = 2131493076;

			public const int action_settings2 = 2131493077;

			public const int action_settings3 = 2131493078;

			public const int action_text = 2131493037;

			public const int actions = 2131493051;

			public const int activity_chooser_view_content = 2131492915;

			public const int adView = 2131493002;

			public const int @add = 2131492893;

			public const int adjust_height = 2131492875;

			public const int adjust_width = 2131492876;

			public const int albumdetailsimageItem = 2131492975;

			public const int albumdetailstextTop = 2131492977;

			public const int albumdetailstextTop2 = 2131492978;

			public const int albumgridview = 2131492970;

			public const int albumimageItem = 2131492968;

			public const int albumtextSharedby = 2131492979;

			public const int albumtextTop = 2131492969;

			public const int alertTitle = 2131492935;

			public const int always = 2131492903;

			public const int artistalbumsListview = 2131492997;

			public const int artistalbumslist = 2131492980;

			public const int artistlinearText = 2131492982;

			public const int artistlistfragment = 2131492985;

			public const int artisttextBottom = 2131492984;

			public const int artisttextTop = 2131492983;

			public const int auto = 2131492881;

			public const int beginning = 2131492900;

			public const int bold = 2131492910;

			public const int bottom = 2131492908;

			public const int btnNext = 2131493024;

			public const int btnPlayPause = 2131493023;

			public const int btnPrevious = 2131493022;

			public const int btnRepeat = 2131493025;

			public const int btnShuffle = 2131493021;

			public const int buttonPanel = 2131492922;

			public const int cancel_action = 2131493039;

			public const int checkbox = 2131492938;

			public const int chronometer = 2131493047;

			public const int collapseActionView = 2131492904;

			public const int contentPanel = 2131492925;

			public const int cover_layout = 2131493008;

			public const int ctrlActivityIndicator = 2131492992;

			public const int custom = 2131492932;

			public const int customPanel = 2131492931;

			public const int dark = 2131492882;

			public const int decor_content_parent = 2131492945;

			public const int default_activity_button = 2131492918;

			public const int disableHome = 2131492887;

			public const int editTextplaylist = 2131492962;

			public const int editTextshare = 2131492963;

			public const int edit_query = 2131492949;

			public const int end = 2131492901;

			public const int end_padder = 2131493057;

			public const int expand_activities_button = 2131492916;

			public const int expanded_menu = 2131492937;

			public const int favoritestracklist = 2131492986;

			public const int genrelistfragment = 2131492990;

			public const int genretracksgridview = 2131492998;

			public const int gridLayout1 = 2131493027;

			public const int home = 2131492868;

			public const int homeAsUp = 2131492888;

			public const int icon = 2131492920;

			public const int icon_group = 2131493052;

			public const int icon_only = 2131492878;

			public const int ifRoom = 2131492905;

			public const int image = 2131492917;

			public const int imageview_cover = 2131493009;

			public const int info = 2131493048;

			public const int italic = 2131492911;

			public const int light = 2131492883;

			public const int line1 = 2131493053;

			public const int line3 = 2131493055;

			public const int linearLayout1 = 2131493012;

			public const int listMode = 2131492884;

			public const int list_item = 2131492919;

			public const int maintoolbar = 2131492994;

			public const int media_actions = 2131493041;

			public const int mediaplayerlinearLayout = 2131493007;

			public const int menu_settings = 2131493080;

			public const int menu_share = 2131493079;

			public const int middle = 2131492902;

			public const int multiply = 2131492894;

			public const int never = 2131492906;

			public const int none = 2131492877;

			public const int normal = 2131492885;

			public const int notification_background = 2131493050;

			public const int notification_main_column = 2131493044;

			public const int notification_main_column_container = 2131493043;

			public const int pagerslidingtabstrip = 2131492995;

			public const int parentPanel = 2131492924;

			public const int player_seekbar = 2131493017;

			public const int playlistfragment = 2131492964;

			public const int playlisttracksgridview = 2131492999;

			public const int progress_circular = 2131492869;

			public const int progress_horizontal = 2131492870;

			public const int psts_tab_title = 2131493060;

			public const int radio = 2131492940;

			public const int ratingbar2 = 2131492973;

			public const int recipientImage = 2131493062;

			public const int recipientcheckbox = 2131493061;

			public const int recipientlayout = 2131493063;

			public const int recipientslist = 2131493068;

			public const int recipienttextBottom = 2131493065;

			public const int recipienttextCount = 2131493066;

			public const int recipienttextTop = 2131493064;

			public const int relativeLayout2 = 2131493031;

			public const int relativeLayout3 = 2131493033;

			public const int relativeLayout4 = 2131493032;

			public const int relativeLayout5 = 2131493034;

			public const int right_icon = 2131493049;

			public const int right_side = 2131493045;

			public const int rootLayout = 2131492991;

			public const int screen = 2131492895;

			public const int scrollIndicatorDown = 2131492930;

			public const int scrollIndicatorUp = 2131492926;

			public const int scrollView = 2131492927;

			public const int search_badge = 2131492951;

			public const int search_bar = 2131492950;

			public const int search_button = 2131492952;

			public const int search_close_btn = 2131492957;

			public const int search_edit_frame = 2131492953;

			public const int search_go_btn = 2131492959;

			public const int search_mag_icon = 2131492954;

			public const int search_plate = 2131492955;

			public const int search_src_text = 2131492956;

			public const int search_voice_btn = 2131492960;

			public const int seekBar1 = 2131493019;

			public const int select_dialog_listview = 2131492961;

			public const int shortcut = 2131492939;

			public const int showCustom = 2131492889;

			public const int showHome = 2131492890;

			public const int showTitle = 2131492891;

			public const int smallplayer_seekbar = 2131493006;

			public const int smartplaylistimageItem = 2131493069;

			public const int smartplaylistlinearText = 2131493070;

			public const int smartplaylistlistfragment = 2131493073;

			public const int smartplaylisttextBottom = 2131493072;

			public const int smartplaylisttextTop = 2131493071;

			public const int spacer = 2131492923;

			public const int split_action_bar = 2131492871;

			public const int src_atop = 2131492896;

			public const int src_in = 2131492897;

			public const int src_over = 2131492898;

			public const int standard = 2131492879;

			public const int status_bar_latest_event_content = 2131493040;

			public const int submenuarrow = 2131492941;

			public const int submit_area = 2131492958;

			public const int tabMode = 2131492886;

			public const int text = 2131493056;

			public const int text2 = 2131493054;

			public const int textSpacerNoButtons = 2131492929;

			public const int textSpacerNoTitle = 2131492928;

			public const int textTop = 2131493058;

			public const int textView3 = 2131493029;

			public const int textView4 = 2131493030;

			public const int textview_duration = 2131493018;

			public const int textview_position = 2131493016;

			public const int textview_subtitle = 2131493014;

			public const int textview_title = 2131492993;

			public const int time = 2131493046;

			public const int title = 2131492921;

			public const int titleDividerNoCustom = 2131492936;

			public const int title_template = 2131492934;

			public const int toggleButton2 = 2131493013;

			public const int toolbar = 2131493028;

			public const int top = 2131492909;

			public const int topPanel = 2131492933;

			public const int trackOptionsMenu = 2131493075;

			public const int trackimageItem = 2131493004;

			public const int tracklinearText = 2131492971;

			public const int tracklist = 2131493074;

			public const int tracktextBottom = 2131493005;

			public const int tracktextDuration = 2131492974;

			public const int tracktextTop = 2131492972;

			public const int up = 2131492872;

			public const int useLogo = 2131492892;

			public const int viewPager = 2131492996;

			public const int wide = 2131492880;

			public const int withText = 2131492907;

			public const int wrap_content = 2131492899;

			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public class Integer
		{
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityDefaultDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_config_activityShortDur = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int cancel_button_image_alpha = 2131296259;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090004
			public const int status_bar_notification_info_maxnum = 2131296260;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			public const int abc_action_bar_title_item = 2130968576;
			
			public const int abc_action_bar_up_container = 2130968577;
			
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			public const int abc_action_menu_item_layout = 2130968579;
			
			public const int abc_action_menu_layout = 2130968580;
			
			public const int abc_action_mode_bar = 2130968581;
			
			public const int abc_action_mode_close_item_material = 2130968582;
			
			public const int abc_activity_chooser_view = 2130968583;
			
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			public const int abc_alert_dialog_material = 2130968586;
			
			public const int abc_alert_dialog_title_material = 2130968587;
			
			public const int abc_dialog_title_material = 2130968588;
			
			public const int abc_expanded_menu_layout = 2130968589;
			
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			public const int abc_list_menu_item_icon = 2130968591;
			
			public const int abc_list_menu_item_layout = 2130968592;
			
			public const int abc_list_menu_item_radio = 2130968593;
			
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			public const int abc_popup_menu_item_layout = 2130968595;
			
			public const int abc_screen_content_include = 2130968596;
			
			public const int abc_screen_simple = 2130968597;
			
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			public const int abc_screen_toolbar = 2130968599;
			
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			public const int abc_search_view = 2130968601;
			
			public const int abc_select_dialog_material = 2130968602;
			
			public const int AddNewPlaylistFragmentView = 2130968603;
			
			public const int AddPermissionForAlbumFragment = 2130968604;
			
			public const int AddPermissionForAudioFragment = 2130968605;
			
			public const int AddPlaylistFragmentView = 2130968606;
			
			public const int AddPlaylistRow = 2130968607;
			
			public const int AlbumRow = 2130968608;
			
			public const int AlbumsFragmentView = 2130968609;
			
			public const int AlbumTrackRow = 2130968610;
			
			public const int ArtistAlbumsDetails = 2130968611;
			
			public const int ArtistAlbumsFragmentView = 2130968612;
			
			public const int ArtistAlbumsRow = 2130968613;
			
			public const int ArtistRow = 2130968614;
			
			public const int ArtistsFragmentView = 2130968615;
			
			public const int FavoritesFragmentView = 2130968616;
			
			public const int GenreRow = 2130968617;
			
			public const int GenresFragmentView = 2130968618;
			
			public const int Main = 2130968619;
			
			public const int ManagePermissionsForAlbumFragmentView = 2130968620;
			
			public const int ManagePermissionsForAudioFragmentView = 2130968621;
			
			public const int MediaPlayerActivity = 2130968622;
			
			public const int notification_action = 2130968623;
			
			public const int notification_action_tombstone = 2130968624;
			
			public const int notification_media_action = 2130968625;
			
			public const int notification_media_cancel_action = 2130968626;
			
			public const int notification_template_big_media = 2130968627;
			
			public const int notification_template_big_media_custom = 2130968628;
			
			public const int notification_template_big_media_narrow = 2130968629;
			
			public const int notification_template_big_media_narrow_custom = 2130968630;
			
			public const int notification_template_custom_big = 2130968631;
			
			public const int notification_template_icon_group = 2130968632;
			
			public const int notification_template_lines_media = 2130968633;
			
			public const int notification_template_media = 2130968634;
			
			public const int notification_template_media_custom = 2130968635;
			
			public const int notification_template_part_chronometer = 2130968636;
			
			public const int notification_template_part_time = 2130968637;
			
			public const int PlaylistRow = 2130968638;
			
			public const int PlaylistsFragmentView = 2130968639;
			
			public const int psts_tab = 2130968640;
			
			public const int RecipientRow = 2130968641;
			
			public const int select_dialog_item_material = 2130968642;
			
			public const int select_dialog_multichoice_material = 2130968643;
			
			public const int select_dialog_singlechoice_material = 2130968644;
			
			public const int ShareAlbumRow = 2130968645;
			
			public const int ShareByMeFragmentView = 2130968646;
			
			public const int SmartPlaylistRow = 2130968647;
			
			public const int SmartPlaylistsFragmentView = 2130968648;
			
			public const int SplashScreen = 2130968649;
			
			public const int support_simple_spinner_dropdown_item = 2130968650;
			
			public const int TrackRow = 2130968651;
			
			public const int TracksFragmentView = 2130968652;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			public const int FavoriteTrack_Options_Menu = 2131558400;
			
			public const int Home = 2131558401;
			
			public const int main_menu = 2131558402;
			
			public const int main_menu_dp = 2131558403;
			
			public const int Track_Options_Menu = 2131558404;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Mipmap
		{
			
			public const int Icon = 2130903040;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class String
		{
			
			public const int ApplicationName = 2131099709;
			
			public const int Hello = 2131099708;
			
			public const int OK = 2131099727;
			
			public const int abc_action_bar_home_description = 2131099675;
			
			public const int abc_action_bar_home_description_format = 2131099676;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131099677;
			
			public const int abc_action_bar_up_description = 2131099678;
			
			public const int abc_action_menu_overflow_description = 2131099679;
			
			public const int abc_action_mode_done = 2131099680;
			
			public const int abc_activity_chooser_view_see_all = 2131099681;
			
			public const int abc_activitychooserview_choose_application = 2131099682;
			
			public const int abc_capital_off = 2131099683;
			
			public const int abc_capital_on = 2131099684;
			
			public const int abc_font_family_body_1_material = 2131099696;
			
			public const int abc_font_family_body_2_material = 2131099697;
			
			public const int abc_font_family_button_material = 2131099698;
			
			public const int abc_font_family_caption_material = 2131099699;
			
			public const int abc_font_family_display_1_material = 2131099700;
			
			public const int abc_font_family_display_2_material = 2131099701;
			
			public const int abc_font_family_display_3_material = 2131099702;
			
			public const int abc_font_family_display_4_material = 2131099703;
			
			public const int abc_font_family_headline_material = 2131099704;
			
			public const int abc_font_family_menu_material = 2131099705;
			
			public const int abc_font_family_subhead_material = 2131099706;
			
			public const int abc_font_family_title_material = 2131099707;
			
			public const int abc_search_hint = 2131099685;
			
			public const int abc_searchview_description_clear = 2131099686;
			
			public const int abc_searchview_description_query = 2131099687;
			
			public const int abc_searchview_description_search = 2131099688;
			
			public const int abc_searchview_description_submit = 2131099689;
			
			public const int abc_searchview_description_voice = 2131099690;
			
			public const int abc_shareactionprovider_share_with = 2131099691;
			
			public const int abc_shareactionprovider_share_with_application = 2131099692;
			
			public const int abc_toolbar_collapse_description = 2131099693;
			
			public const int accept = 2131099648;
			
			public const int addpermissionfor = 2131099729;
			
			public const int albumissharedwith = 2131099721;
			
			public const int cancel = 2131099726;
			
			public const int common_google_play_services_enable_button = 2131099658;
			
			public const int common_google_play_services_enable_text = 2131099659;
			
			public const int common_google_play_services_enable_title = 2131099660;
			
			public const int common_google_play_services_install_button = 2131099661;
			
			public const int common_google_play_services_install_text = 2131099662;
			
			public const int common_google_play_services_install_title = 2131099663;
			
			public const int common_google_play_services_notification_ticker = 2131099664;
			
			public const int common_google_play_services_unknown_issue = 2131099674;
			
			public const int common_google_play_services_unsupported_text = 2131099665;
			
			public const int common_google_play_services_update_button = 2131099666;
			
			public const int common_google_play_services_update_text = 2131099667;
			
			public const int common_google_play_services_update_title = 2131099668;
			
			public const int common_google_play_services_updating_text = 2131099669;
			
			public const int common_google_play_services_wear_update_text = 2131099670;
			
			public const int common_open_on_phone = 2131099671;
			
			public const int common_signin_button_text = 2131099672;
			
			public const int common_signin_button_text_long = 2131099673;
			
			public const int create_calendar_message = 2131099649;
			
			public const int create_calendar_title = 2131099650;
			
			public const int debug_menu_ad_information = 2131099651;
			
			public const int debug_menu_creative_preview = 2131099652;
			
			public const int debug_menu_title = 2131099653;
			
			public const int debug_menu_troubleshooting = 2131099654;
			
			public const int decline = 2131099655;
			
			public const int managealbumpermissions = 2131099724;
			
			public const int manageaudiopermissions = 2131099725;
			
			public const int menu = 2131099715;
			
			public const int pause = 2131099711;
			
			public const int play = 2131099710;
			
			public const int production_banner_ad_unit_id = 2131099720;
			
			public const int @remove = 2131099714;
			
			public const int save = 2131099728;
			
			public const int search_menu_title = 2131099694;
			
			public const int second_activity_content = 2131099717;
			
			public const int second_activity_title = 2131099716;
			
			public const int sendemail = 2131099723;
			
			public const int share = 2131099713;
			
			public const int status_bar_notification_info_overflow = 2131099695;
			
			public const int stop = 2131099712;
			
			public const int store_picture_message = 2131099656;
			
			public const int store_picture_title = 2131099657;
			
			public const int test_banner_ad_unit_id = 2131099718;
			
			public const int test_interstitial_ad_unit_id = 2131099719;
			
			public const int trackissharedwith = 2131099722;

			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
