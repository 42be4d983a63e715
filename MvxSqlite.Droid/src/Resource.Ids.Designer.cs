#pragma warning disable 1591

namespace MvxSqlite.Droid
{
	/// <summary>
	///  Resource class
	/// </summary>
	public partial class Resource
	{
		public class Animation
		{
			public const int abc_fade_in = 2131034112;

			public const int abc_fade_out = 2131034113;

			public const int abc_grow_fade_in_from_bottom = 2131034114;

			public const int abc_popup_enter = 2131034115;

			public const int abc_popup_exit = 2131034116;

			public const int abc_shrink_fade_out_from_bottom = 2131034117;

			public const int abc_slide_in_bottom = 2131034118;

			public const int abc_slide_in_top = 2131034119;

			public const int abc_slide_out_bottom = 2131034120;

			public const int abc_slide_out_top = 2131034121;

			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animation()
			{
			}
		}

		public class Attribute
		{
			public const int actionBarDivider = 2130771968;

			public const int actionBarItemBackground = 2130771969;

			public const int actionBarPopupTheme = 2130771970;

			public const int actionBarSize = 2130771971;

			public const int actionBarSplitStyle = 2130771972;

			public const int actionBarStyle = 2130771973;

			public const int actionBarTabBarStyle = 2130771974;

			public const int actionBarTabStyle = 2130771975;

			public const int actionBarTabTextStyle = 2130771976;

			public const int actionBarTheme = 2130771977;

			public const int actionBarWidgetTheme = 2130771978;

			public const int actionButtonStyle = 2130771979;

			public const int actionDropDownStyle = 2130771980;

			public const int actionLayout = 2130771981;

			public const int actionMenuTextAppearance = 2130771982;

			public const int actionMenuTextColor = 2130771983;

			public const int actionModeBackground = 2130771984;

			public const int actionModeCloseButtonStyle = 2130771985;

			public const int actionModeCloseDrawable = 2130771986;

			public const int actionModeCopyDrawable = 2130771987;

			public const int actionModeCutDrawable = 2130771988;

			public const int actionModeFindDrawable = 2130771989;

			public const int actionModePasteDrawable = 2130771990;

			public const int actionModePopupWindowStyle = 2130771991;

			public const int actionModeSelectAllDrawable = 2130771992;

			public const int actionModeShareDrawable = 2130771993;

			public const int actionModeSplitBackground = 2130771994;

			public const int actionModeStyle = 2130771995;

			public const int actionModeWebSearchDrawable = 2130771996;

			public const int actionOverflowButtonStyle = 2130771997;

			public const int actionOverflowMenuStyle = 2130771998;

			public const int actionProviderClass = 2130771999;

			public const int actionViewClass = 2130772000;

			public const int activityChooserViewStyle = 2130772001;

			public const int alertDialogButtonGroupStyle = 2130772002;

			public const int alertDialogCenterButtons = 2130772003;

			public const int alertDialogStyle = 2130772004;

			public const int alertDialogTheme = 2130772005;

			public const int allowStacking = 2130772006;

			public const int arrowHeadLength = 2130772007;

			public const int arrowShaftLength = 2130772008;

			public const int autoCompleteTextViewStyle = 2130772009;

			public const int background = 2130772010;

			public const int backgroundSplit = 2130772011;

			public const int backgroundStacked = 2130772012;

			public const int backgroundTint = 2130772013;

			public const int backgroundTintMode = 2130772014;

			public const int barLength = 2130772015;

			public const int borderlessButtonStyle = 2130772016;

			public const int buttonBarButtonStyle = 2130772017;

			public const int buttonBarNegativeButtonStyle = 2130772018;

			public const int buttonBarNeutralButtonStyle = 2130772019;

			public const int buttonBarPositiveButtonStyle = 2130772020;

			public const int buttonBarStyle = 2130772021;

			public const int buttonPanelSideLayout = 2130772022;

			public const int buttonStyle = 2130772023;

			public const int buttonStyleSmall = 2130772024;

			public const int buttonTint = 2130772025;

			public const int buttonTintMode = 2130772026;

			public const int checkboxStyle = 2130772027;

			public const int checkedTextViewStyle = 2130772028;

			public const int closeIcon = 2130772029;

			public const int closeItemLayout = 2130772030;

			public const int collapseContentDescription = 2130772031;

			public const int collapseIcon = 2130772032;

			public const int color = 2130772033;

			public const int colorAccent = 2130772034;

			public const int colorButtonNormal = 2130772035;

			public const int colorControlActivated = 2130772036;

			public const int colorControlHighlight = 2130772037;

			public const int colorControlNormal = 2130772038;

			public const int colorPrimary = 2130772039;

			public const int colorPrimaryDark = 2130772040;

			public const int colorSwitchThumbNormal = 2130772041;

			public const int commitIcon = 2130772042;

			public const int contentInsetEnd = 2130772043;

			public const int contentInsetLeft = 2130772044;

			public const int contentInsetRight = 2130772045;

			public const int contentInsetStart = 2130772046;

			public const int controlBackground = 2130772047;

			public const int customNavigationLayout = 2130772048;

			public const int defaultQueryHint = 2130772049;

			public const int dialogPreferredPadding = 2130772050;

			public const int dialogTheme = 2130772051;

			public const int displayOptions = 2130772052;

			public const int divider = 2130772053;

			public const int dividerHorizontal = 2130772054;

			public const int dividerPadding = 2130772055;

			public const int dividerVertical = 2130772056;

			public const int drawableSize = 2130772057;

			public const int drawerArrowStyle = 2130772058;

			public const int dropdownListPreferredItemHeight = 2130772059;

			public const int dropDownListViewStyle = 2130772060;

			public const int editTextBackground = 2130772061;

			public const int editTextColor = 2130772062;

			public const int editTextStyle = 2130772063;

			public const int elevation = 2130772064;

			public const int expandActivityOverflowButtonDrawable = 2130772065;

			public const int gapBetweenBars = 2130772066;

			public const int goIcon = 2130772067;

			public const int height = 2130772068;

			public const int hideOnContentScroll = 2130772069;

			public const int homeAsUpIndicator = 2130772070;

			public const int homeLayout = 2130772071;

			public const int icon = 2130772072;

			public const int iconifiedByDefault = 2130772073;

			public const int imageButtonStyle = 2130772074;

			public const int indeterminateProgressStyle = 2130772075;

			public const int initialActivityCount = 2130772076;

			public const int isLightTheme = 2130772077;

			public const int itemPadding = 2130772078;

			public const int layout = 2130772079;

			public const int listChoiceBackgroundIndicator = 2130772080;

			public const int listDividerAlertDialog = 2130772081;

			public const int listItemLayout = 2130772082;

			public const int listLayout = 2130772083;

			public const int listPopupWindowStyle = 2130772084;

			public const int listPreferredItemHeight = 2130772085;

			public const int listPreferredItemHeightLarge = 2130772086;

			public const int listPreferredItemHeightSmall = 2130772087;

			public const int listPreferredItemPaddingLeft = 2130772088;

			public const int listPreferredItemPaddingRight = 2130772089;

			public const int logo = 2130772090;

			public const int logoDescription = 2130772091;

			public const int maxButtonHeight = 2130772092;

			public const int measureWithLargestChild = 2130772093;

			public const int multiChoiceItemLayout = 2130772094;

			public const int MvxBind = 2130772095;

			public const int MvxDropDownItemTemplate = 2130772096;

			public const int MvxGroupItemTemplate = 2130772097;

			public const int MvxItemTemplate = 2130772098;

			public const int MvxLang = 2130772099;

			public const int MvxSource = 2130772100;

			public const int MvxTemplate = 2130772101;

			public const int navigationContentDescription = 2130772102;

			public const int navigationIcon = 2130772103;

			public const int navigationMode = 2130772104;

			public const int overlapAnchor = 2130772105;

			public const int paddingEnd = 2130772106;

			public const int paddingStart = 2130772107;

			public const int panelBackground = 2130772108;

			public const int panelMenuListTheme = 2130772109;

			public const int panelMenuListWidth = 2130772110;

			public const int popupMenuStyle = 2130772111;

			public const int popupTheme = 2130772112;

			public const int popupWindowStyle = 2130772113;

			public const int preserveIconSpacing = 2130772114;

			public const int progressBarPadding = 2130772115;

			public const int progressBarStyle = 2130772116;

			public const int pstsDividerColor = 2130772117;

			public const int pstsDividerPadding = 2130772118;

			public const int pstsDividerWidth = 2130772119;

			public const int pstsIndicatorColor = 2130772120;

			public const int pstsIndicatorHeight = 2130772121;

			public const int pstsPaddingMiddle = 2130772122;

			public const int pstsScrollOffset = 2130772123;

			public const int pstsShouldExpand = 2130772124;

			public const int pstsTabBackground = 2130772125;

			public const int pstsTabPaddingLeftRight = 2130772126;

			public const int pstsTextAllCaps = 2130772127;

			public const int pstsTextAlpha = 2130772128;

			public const int pstsTextColorSelected = 2130772129;

			public const int pstsTextSelectedStyle = 2130772130;

			public const int pstsTextStyle = 2130772131;

			public const int pstsUnderlineColor = 2130772132;

			public const int pstsUnderlineHeight = 2130772133;

			public const int queryBackground = 2130772134;

			public const int queryHint = 2130772135;

			public const int radioButtonStyle = 2130772136;

			public const int ratingBarStyle = 2130772137;

			public const int ratingBarStyleIndicator = 2130772138;

			public const int ratingBarStyleSmall = 2130772139;

			public const int searchHintIcon = 2130772140;

			public const int searchIcon = 2130772141;

			public const int searchViewStyle = 2130772142;

			public const int seekBarStyle = 2130772143;

			public const int selectableItemBackground = 2130772144;

			public const int selectableItemBackgroundBorderless = 2130772145;

			public const int showAsAction = 2130772146;

			public const int showDividers = 2130772147;

			public const int showText = 2130772148;

			public const int singleChoiceItemLayout = 2130772149;

			public const int spinBars = 2130772150;

			public const int spinnerDropDownItemStyle = 2130772151;

			public const int spinnerStyle = 2130772152;

			public const int splitTrack = 2130772153;

			public const int srcCompat = 2130772154;

			public const int state_above_anchor = 2130772155;

			public const int submitBackground = 2130772156;

			public const int subtitle = 2130772157;

			public const int subtitleTextAppearance = 2130772158;

			public const int subtitleTextColor = 2130772159;

			public const int subtitleTextStyle = 2130772160;

			public const int suggestionRowLayout = 2130772161;

			public const int switchMinWidth = 2130772162;

			public const int switchPadding = 2130772163;

			public const int switchStyle = 2130772164;

			public const int switchTextAppearance = 2130772165;

			public const int textAllCaps = 2130772166;

			public const int textAppearanceLargePopupMenu = 2130772167;

			public const int textAppearanceListItem = 2130772168;

			public const int textAppearanceListItemSmall = 2130772169;

			public const int textAppearanceSearchResultSubtitle = 2130772170;

			public const int textAppearanceSearchResultTitle = 2130772171;

			public const int textAppearanceSmallPopupMenu = 2130772172;

			public const int textColorAlertDialogListItem = 2130772173;

			public const int textColorSearchUrl = 2130772174;

			public const int theme = 2130772175;

			public const int thickness = 2130772176;

			public const int thumbTextPadding = 2130772177;

			public const int title = 2130772178;

			public const int titleMarginBottom = 2130772179;

			public const int titleMarginEnd = 2130772180;

			public const int titleMargins = 2130772181;

			public const int titleMarginStart = 2130772182;

			public const int titleMarginTop = 2130772183;

			public const int titleTextAppearance = 2130772184;

			public const int titleTextColor = 2130772185;

			public const int titleTextStyle = 2130772186;

			public const int toolbarNavigationButtonStyle = 2130772187;

			public const int toolbarStyle = 2130772188;

			public const int track = 2130772189;

			public const int voiceIcon = 2130772190;

			public const int windowActionBar = 2130772191;

			public const int windowActionBarOverlay = 2130772192;

			public const int windowActionModeOverlay = 2130772193;

			public const int windowFixedHeightMajor = 2130772194;

			public const int windowFixedHeightMinor = 2130772195;

			public const int windowFixedWidthMajor = 2130772196;

			public const int windowFixedWidthMinor = 2130772197;

			public const int windowMinWidthMajor = 2130772198;

			public const int windowMinWidthMinor = 2130772199;

			public const int windowNoTitle = 2130772200;

			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}
		}

		public class Boolean
		{
			public const int abc_action_bar_embed_tabs = 2131165184;

			public const int abc_allow_stacked_button_bar = 2131165185;

			public const int abc_config_actionMenuItemAllCaps = 2131165186;

			public const int abc_config_closeDialogWhenTouchOutside = 2131165187;

			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131165188;

			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Boolean()
			{
			}
		}

		public class Color
		{
			public const int abc_background_cache_hint_selector_material_dark = 2131230720;

			public const int abc_background_cache_hint_selector_material_light = 2131230721;

			public const int abc_color_highlight_material = 2131230722;

			public const int abc_input_method_navigation_guard = 2131230723;

			public const int abc_primary_text_disable_only_material_dark = 2131230724;

			public const int abc_primary_text_disable_only_material_light = 2131230725;

			public const int abc_primary_text_material_dark = 2131230726;

			public const int abc_primary_text_material_light = 2131230727;

			public const int abc_search_url_text = 2131230728;

			public const int abc_search_url_text_normal = 2131230729;

			public const int abc_search_url_text_pressed = 2131230730;

			public const int abc_search_url_text_selected = 2131230731;

			public const int abc_secondary_text_material_dark = 2131230732;

			public const int abc_secondary_text_material_light = 2131230733;

			public const int accent_material_dark = 2131230734;

			public const int accent_material_light = 2131230735;

			public const int background_floating_material_dark = 2131230736;

			public const int background_floating_material_light = 2131230737;

			public const int background_material_dark = 2131230738;

			public const int background_material_light = 2131230739;

			public const int bright_foreground_disabled_material_dark = 2131230740;

			public const int bright_foreground_disabled_material_light = 2131230741;

			public const int bright_foreground_inverse_material_dark = 2131230742;

			public const int bright_foreground_inverse_material_light = 2131230743;

			public const int bright_foreground_material_dark = 2131230744;

			public const int bright_foreground_material_light = 2131230745;

			public const int button_material_dark = 2131230746;

			public const int button_material_light = 2131230747;

			public const int dim_foreground_disabled_material_dark = 2131230748;

			public const int dim_foreground_disabled_material_light = 2131230749;

			public const int dim_foreground_material_dark = 2131230750;

			public const int dim_foreground_material_light = 2131230751;

			public const int foreground_material_dark = 2131230752;

			public const int foreground_material_light = 2131230753;

			public const int highlighted_text_material_dark = 2131230754;

			public const int highlighted_text_material_light = 2131230755;

			public const int material_blue_grey_800 = 2131230756;

			public const int material_blue_grey_900 = 2131230757;

			public const int material_blue_grey_950 = 2131230758;

			public const int material_deep_teal_200 = 2131230759;

			public const int material_deep_teal_500 = 2131230760;

			public const int material_grey_100 = 2131230761;

			public const int material_grey_300 = 2131230762;

			public const int material_grey_50 = 2131230763;

			public const int material_grey_600 = 2131230764;

			public const int material_grey_800 = 2131230765;

			public const int material_grey_850 = 2131230766;

			public const int material_grey_900 = 2131230767;

			public const int primary_dark_material_dark = 2131230768;

			public const int primary_dark_material_light = 2131230769;

			public const int primary_material_dark = 2131230770;

			public const int primary_material_light = 2131230771;

			public const int primary_text_default_material_dark = 2131230772;

			public const int primary_text_default_material_light = 2131230773;

			public const int primary_text_disabled_material_dark = 2131230774;

			public const int primary_text_disabled_material_light = 2131230775;

			public const int psts_background_tab_pressed = 2131230776;

			public const int ripple_material_dark = 2131230777;

			public const int ripple_material_light = 2131230778;

			public const int secondary_text_default_material_dark = 2131230779;

			public const int secondary_text_default_material_light = 2131230780;

			public const int secondary_text_disabled_material_dark = 2131230781;

			public const int secondary_text_disabled_material_light = 2131230782;

			public const int switch_thumb_disabled_material_dark = 2131230783;

			public const int switch_thumb_disabled_material_light = 2131230784;

			public const int switch_thumb_material_dark = 2131230785;

			public const int switch_thumb_material_light = 2131230786;

			public const int switch_thumb_normal_material_dark = 2131230787;

			public const int switch_thumb_normal_material_light = 2131230788;

			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}

		public class Dimension
		{
			public const int abc_action_bar_content_inset_material = 2131361792;

			public const int abc_action_bar_default_height_material = 2131361793;

			public const int abc_action_bar_default_padding_end_material = 2131361794;

			public const int abc_action_bar_default_padding_start_material = 2131361795;

			public const int abc_action_bar_icon_vertical_padding_material = 2131361796;

			public const int abc_action_bar_overflow_padding_end_material = 2131361797;

			public const int abc_action_bar_overflow_padding_start_material = 2131361798;

			public const int abc_action_bar_progress_bar_size = 2131361799;

			public const int abc_action_bar_stacked_max_height = 2131361800;

			public const int abc_action_bar_stacked_tab_max_width = 2131361801;

			public const int abc_action_bar_subtitle_bottom_margin_material = 2131361802;

			public const int abc_action_bar_subtitle_top_margin_material = 2131361803;

			public const int abc_action_button_min_height_material = 2131361804;

			public const int abc_action_button_min_width_material = 2131361805;

			public const int abc_action_button_min_width_overflow_material = 2131361806;

			public const int abc_alert_dialog_button_bar_height = 2131361807;

			public const int abc_button_inset_horizontal_material = 2131361808;

			public const int abc_button_inset_vertical_material = 2131361809;

			public const int abc_button_padding_horizontal_material = 2131361810;

			public const int abc_button_padding_vertical_material = 2131361811;

			public const int abc_config_prefDialogWidth = 2131361812;

			public const int abc_control_corner_material = 2131361813;

			public const int abc_control_inset_material = 2131361814;

			public const int abc_control_padding_material = 2131361815;

			public const int abc_dialog_fixed_height_major = 2131361816;

			public const int abc_dialog_fixed_height_minor = 2131361817;

			public const int abc_dialog_fixed_width_major = 2131361818;

			public const int abc_dialog_fixed_width_minor = 2131361819;

			public const int abc_dialog_min_width_major = 2131361820;

			public const int abc_dialog_min_width_minor = 2131361821;

			public const int abc_dialog_padding_material = 2131361822;

			public const int abc_dialog_padding_top_material = 2131361823;

			public const int abc_disabled_alpha_material_dark = 2131361824;

			public const int abc_disabled_alpha_material_light = 2131361825;

			public const int abc_dropdownitem_icon_width = 2131361826;

			public const int abc_dropdownitem_text_padding_left = 2131361827;

			public const int abc_dropdownitem_text_padding_right = 2131361828;

			public const int abc_edit_text_inset_bottom_material = 2131361829;

			public const int abc_edit_text_inset_horizontal_material = 2131361830;

			public const int abc_edit_text_inset_top_material = 2131361831;

			public const int abc_floating_window_z = 2131361832;

			public const int abc_list_item_padding_horizontal_material = 2131361833;

			public const int abc_panel_menu_list_width = 2131361834;

			public const int abc_search_view_preferred_width = 2131361835;

			public const int abc_seekbar_track_background_height_material = 2131361836;

			public const int abc_seekbar_track_progress_height_material = 2131361837;

			public const int abc_select_dialog_padding_start_material = 2131361838;

			public const int abc_switch_padding = 2131361839;

			public const int abc_text_size_body_1_material = 2131361840;

			public const int abc_text_size_body_2_material = 2131361841;

			public const int abc_text_size_button_material = 2131361842;

			public const int abc_text_size_caption_material = 2131361843;

			public const int abc_text_size_display_1_material = 2131361844;

			public const int abc_text_size_display_2_material = 2131361845;

			public const int abc_text_size_display_3_material = 2131361846;

			public const int abc_text_size_display_4_material = 2131361847;

			public const int abc_text_size_headline_material = 2131361848;

			public const int abc_text_size_large_material = 2131361849;

			public const int abc_text_size_medium_material = 2131361850;

			public const int abc_text_size_menu_material = 2131361851;

			public const int abc_text_size_small_material = 2131361852;

			public const int abc_text_size_subhead_material = 2131361853;

			public const int abc_text_size_subtitle_material_toolbar = 2131361854;

			public const int abc_text_size_title_material = 2131361855;

			public const int abc_text_size_title_material_toolbar = 2131361856;

			public const int disabled_alpha_material_dark = 2131361857;

			public const int disabled_alpha_material_light = 2131361858;

			public const int highlight_alpha_material_colored = 2131361859;

			public const int highlight_alpha_material_dark = 2131361860;

			public const int highlight_alpha_material_light = 2131361861;

			public const int notification_large_icon_height = 2131361862;

			public const int notification_large_icon_width = 2131361863;

			public const int notification_subtext_size = 2131361864;

			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Dimension()
			{
			}
		}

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

		public class Style
		{
			public const int AlertDialog_AppCompat = 2131427328;

			public const int AlertDialog_AppCompat_Light = 2131427329;

			public const int Animation_AppCompat_Dialog = 2131427330;

			public const int Animation_AppCompat_DropDownUp = 2131427331;

			public const int Base_AlertDialog_AppCompat = 2131427332;

			public const int Base_AlertDialog_AppCompat_Light = 2131427333;

			public const int Base_Animation_AppCompat_Dialog = 2131427334;

			public const int Base_Animation_AppCompat_DropDownUp = 2131427335;

			public const int Base_DialogWindowTitle_AppCompat = 2131427336;

			public const int Base_DialogWindowTitleBackground_AppCompat = 2131427337;

			public const int Base_TextAppearance_AppCompat = 2131427338;

			public const int Base_TextAppearance_AppCompat_Body1 = 2131427339;

			public const int Base_TextAppearance_AppCompat_Body2 = 2131427340;

			public const int Base_TextAppearance_AppCompat_Button = 2131427341;

			public const int Base_TextAppearance_AppCompat_Caption = 2131427342;

			public const int Base_TextAppearance_AppCompat_Display1 = 2131427343;

			public const int Base_TextAppearance_AppCompat_Display2 = 2131427344;

			public const int Base_TextAppearance_AppCompat_Display3 = 2131427345;

			public const int Base_TextAppearance_AppCompat_Display4 = 2131427346;

			public const int Base_TextAppearance_AppCompat_Headline = 2131427347;

			public const int Base_TextAppearance_AppCompat_Inverse = 2131427348;

			public const int Base_TextAppearance_AppCompat_Large = 2131427349;

			public const int Base_TextAppearance_AppCompat_Large_Inverse = 2131427350;

			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131427351;

			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131427352;

			public const int Base_TextAppearance_AppCompat_Medium = 2131427353;

			public const int Base_TextAppearance_AppCompat_Medium_Inverse = 2131427354;

			public const int Base_TextAppearance_AppCompat_Menu = 2131427355;

			public const int Base_TextAppearance_AppCompat_SearchResult = 2131427356;

			public const int Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131427357;

			public const int Base_TextAppearance_AppCompat_SearchResult_Title = 2131427358;

			public const int Base_TextAppearance_AppCompat_Small = 2131427359;

			public const int Base_TextAppearance_AppCompat_Small_Inverse = 2131427360;

			public const int Base_TextAppearance_AppCompat_Subhead = 2131427361;

			public const int Base_TextAppearance_AppCompat_Subhead_Inverse = 2131427362;

			public const int Base_TextAppearance_AppCompat_Title = 2131427363;

			public const int Base_TextAppearance_AppCompat_Title_Inverse = 2131427364;

			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131427365;

			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131427366;

			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131427367;

			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131427368;

			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131427369;

			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131427370;

			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131427371;

			public const int Base_TextAppearance_AppCompat_Widget_Button = 2131427372;

			public const int Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131427373;

			public const int Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131427374;

			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131427375;

			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131427376;

			public const int Base_TextAppearance_AppCompat_Widget_Switch = 2131427377;

			public const int Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131427378;

			public const int Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131427379;

			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131427380;

			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131427381;

			public const int Base_Theme_AppCompat = 2131427382;

			public const int Base_Theme_AppCompat_CompactMenu = 2131427383;

			public const int Base_Theme_AppCompat_Dialog = 2131427384;

			public const int Base_Theme_AppCompat_Dialog_Alert = 2131427385;

			public const int Base_Theme_AppCompat_Dialog_FixedSize = 2131427386;

			public const int Base_Theme_AppCompat_Dialog_MinWidth = 2131427387;

			public const int Base_Theme_AppCompat_DialogWhenLarge = 2131427388;

			public const int Base_Theme_AppCompat_Light = 2131427389;

			public const int Base_Theme_AppCompat_Light_DarkActionBar = 2131427390;

			public const int Base_Theme_AppCompat_Light_Dialog = 2131427391;

			public const int Base_Theme_AppCompat_Light_Dialog_Alert = 2131427392;

			public const int Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131427393;

			public const int Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131427394;

			public const int Base_Theme_AppCompat_Light_DialogWhenLarge = 2131427395;

			public const int Base_ThemeOverlay_AppCompat = 2131427396;

			public const int Base_ThemeOverlay_AppCompat_ActionBar = 2131427397;

			public const int Base_ThemeOverlay_AppCompat_Dark = 2131427398;

			public const int Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131427399;

			public const int Base_ThemeOverlay_AppCompat_Light = 2131427400;

			public const int Base_V11_Theme_AppCompat_Dialog = 2131427401;

			public const int Base_V11_Theme_AppCompat_Light_Dialog = 2131427402;

			public const int Base_V12_Widget_AppCompat_AutoCompleteTextView = 2131427403;

			public const int Base_V12_Widget_AppCompat_EditText = 2131427404;

			public const int Base_V21_Theme_AppCompat = 2131427405;

			public const int Base_V21_Theme_AppCompat_Dialog = 2131427406;

			public const int Base_V21_Theme_AppCompat_Light = 2131427407;

			public const int Base_V21_Theme_AppCompat_Light_Dialog = 2131427408;

			public const int Base_V22_Theme_AppCompat = 2131427409;

			public const int Base_V22_Theme_AppCompat_Light = 2131427410;

			public const int Base_V23_Theme_AppCompat = 2131427411;

			public const int Base_V23_Theme_AppCompat_Light = 2131427412;

			public const int Base_V7_Theme_AppCompat = 2131427413;

			public const int Base_V7_Theme_AppCompat_Dialog = 2131427414;

			public const int Base_V7_Theme_AppCompat_Light = 2131427415;

			public const int Base_V7_Theme_AppCompat_Light_Dialog = 2131427416;

			public const int Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131427417;

			public const int Base_V7_Widget_AppCompat_EditText = 2131427418;

			public const int Base_Widget_AppCompat_ActionBar = 2131427419;

			public const int Base_Widget_AppCompat_ActionBar_Solid = 2131427420;

			public const int Base_Widget_AppCompat_ActionBar_TabBar = 2131427421;

			public const int Base_Widget_AppCompat_ActionBar_TabText = 2131427422;

			public const int Base_Widget_AppCompat_ActionBar_TabView = 2131427423;

			public const int Base_Widget_AppCompat_ActionButton = 2131427424;

			public const int Base_Widget_AppCompat_ActionButton_CloseMode = 2131427425;

			public const int Base_Widget_AppCompat_ActionButton_Overflow = 2131427426;

			public const int Base_Widget_AppCompat_ActionMode = 2131427427;

			public const int Base_Widget_AppCompat_ActivityChooserView = 2131427428;

			public const int Base_Widget_AppCompat_AutoCompleteTextView = 2131427429;

			public const int Base_Widget_AppCompat_Button = 2131427430;

			public const int Base_Widget_AppCompat_Button_Borderless = 2131427431;

			public const int Base_Widget_AppCompat_Button_Borderless_Colored = 2131427432;

			public const int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131427433;

			public const int Base_Widget_AppCompat_Button_Colored = 2131427434;

			public const int Base_Widget_AppCompat_Button_Small = 2131427435;

			public const int Base_Widget_AppCompat_ButtonBar = 2131427436;

			public const int Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131427437;

			public const int Base_Widget_AppCompat_CompoundButton_CheckBox = 2131427438;

			public const int Base_Widget_AppCompat_CompoundButton_RadioButton = 2131427439;

			public const int Base_Widget_AppCompat_CompoundButton_Switch = 2131427440;

			public const int Base_Widget_AppCompat_DrawerArrowToggle = 2131427441;

			public const int Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131427442;

			public const int Base_Widget_AppCompat_DropDownItem_Spinner = 2131427443;

			public const int Base_Widget_AppCompat_EditText = 2131427444;

			public const int Base_Widget_AppCompat_ImageButton = 2131427445;

			public const int Base_Widget_AppCompat_Light_ActionBar = 2131427446;

			public const int Base_Widget_AppCompat_Light_ActionBar_Solid = 2131427447;

			public const int Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131427448;

			public const int Base_Widget_AppCompat_Light_ActionBar_TabText = 2131427449;

			public const int Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131427450;

			public const int Base_Widget_AppCompat_Light_ActionBar_TabView = 2131427451;

			public const int Base_Widget_AppCompat_Light_PopupMenu = 2131427452;

			public const int Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131427453;

			public const int Base_Widget_AppCompat_ListPopupWindow = 2131427454;

			public const int Base_Widget_AppCompat_ListView = 2131427455;

			public const int Base_Widget_AppCompat_ListView_DropDown = 2131427456;

			public const int Base_Widget_AppCompat_ListView_Menu = 2131427457;

			public const int Base_Widget_AppCompat_PopupMenu = 2131427458;

			public const int Base_Widget_AppCompat_PopupMenu_Overflow = 2131427459;

			public const int Base_Widget_AppCompat_PopupWindow = 2131427460;

			public const int Base_Widget_AppCompat_ProgressBar = 2131427461;

			public const int Base_Widget_AppCompat_ProgressBar_Horizontal = 2131427462;

			public const int Base_Widget_AppCompat_RatingBar = 2131427463;

			public const int Base_Widget_AppCompat_RatingBar_Indicator = 2131427464;

			public const int Base_Widget_AppCompat_RatingBar_Small = 2131427465;

			public const int Base_Widget_AppCompat_SearchView = 2131427466;

			public const int Base_Widget_AppCompat_SearchView_ActionBar = 2131427467;

			public const int Base_Widget_AppCompat_SeekBar = 2131427468;

			public const int Base_Widget_AppCompat_Spinner = 2131427469;

			public const int Base_Widget_AppCompat_Spinner_Underlined = 2131427470;

			public const int Base_Widget_AppCompat_TextView_SpinnerItem = 2131427471;

			public const int Base_Widget_AppCompat_Toolbar = 2131427472;

			public const int Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131427473;

			public const int Platform_AppCompat = 2131427474;

			public const int Platform_AppCompat_Light = 2131427475;

			public const int Platform_ThemeOverlay_AppCompat = 2131427476;

			public const int Platform_ThemeOverlay_AppCompat_Dark = 2131427477;

			public const int Platform_ThemeOverlay_AppCompat_Light = 2131427478;

			public const int Platform_V11_AppCompat = 2131427479;

			public const int Platform_V11_AppCompat_Light = 2131427480;

			public const int Platform_V14_AppCompat = 2131427481;

			public const int Platform_V14_AppCompat_Light = 2131427482;

			public const int Platform_Widget_AppCompat_Spinner = 2131427483;

			public const int RtlOverlay_DialogWindowTitle_AppCompat = 2131427484;

			public const int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131427485;

			public const int RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131427486;

			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131427487;

			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131427488;

			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131427489;

			public const int RtlOverlay_Widget_AppCompat_Search_DropDown = 2131427490;

			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131427491;

			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131427492;

			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131427493;

			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131427494;

			public const int RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131427495;

			public const int RtlUnderlay_Widget_AppCompat_ActionButton = 2131427496;

			public const int RtlUnderlay_Widget_AppCompat_ActionButton_Overflow = 2131427497;

			public const int TextAppearance_AppCompat = 2131427498;

			public const int TextAppearance_AppCompat_Body1 = 2131427499;

			public const int TextAppearance_AppCompat_Body2 = 2131427500;

			public const int TextAppearance_AppCompat_Button = 2131427501;

			public const int TextAppearance_AppCompat_Caption = 2131427502;

			public const int TextAppearance_AppCompat_Display1 = 2131427503;

			public const int TextAppearance_AppCompat_Display2 = 2131427504;

			public const int TextAppearance_AppCompat_Display3 = 2131427505;

			public const int TextAppearance_AppCompat_Display4 = 2131427506;

			public const int TextAppearance_AppCompat_Headline = 2131427507;

			public const int TextAppearance_AppCompat_Inverse = 2131427508;

			public const int TextAppearance_AppCompat_Large = 2131427509;

			public const int TextAppearance_AppCompat_Large_Inverse = 2131427510;

			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131427511;

			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131427512;

			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131427513;

			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131427514;

			public const int TextAppearance_AppCompat_Medium = 2131427515;

			public const int TextAppearance_AppCompat_Medium_Inverse = 2131427516;

			public const int TextAppearance_AppCompat_Menu = 2131427517;

			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131427518;

			public const int TextAppearance_AppCompat_SearchResult_Title = 2131427519;

			public const int TextAppearance_AppCompat_Small = 2131427520;

			public const int TextAppearance_AppCompat_Small_Inverse = 2131427521;

			public const int TextAppearance_AppCompat_Subhead = 2131427522;

			public const int TextAppearance_AppCompat_Subhead_Inverse = 2131427523;

			public const int TextAppearance_AppCompat_Title = 2131427524;

			public const int TextAppearance_AppCompat_Title_Inverse = 2131427525;

			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131427526;

			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131427527;

			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131427528;

			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131427529;

			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131427530;

			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131427531;

			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131427532;

			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131427533;

			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131427534;

			public const int TextAppearance_AppCompat_Widget_Button = 2131427535;

			public const int TextAppearance_AppCompat_Widget_Button_Inverse = 2131427536;

			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131427537;

			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131427538;

			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131427539;

			public const int TextAppearance_AppCompat_Widget_Switch = 2131427540;

			public const int TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131427541;

			public const int TextAppearance_StatusBar_EventContent = 2131427542;

			public const int TextAppearance_StatusBar_EventContent_Info = 2131427543;

			public const int TextAppearance_StatusBar_EventContent_Line2 = 2131427544;

			public const int TextAppearance_StatusBar_EventContent_Time = 2131427545;

			public const int TextAppearance_StatusBar_EventContent_Title = 2131427546;

			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131427547;

			public const int TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131427548;

			public const int TextAppearance_Widget_AppCompat_Toolbar_Title = 2131427549;

			public const int Theme_AppCompat = 2131427550;

			public const int Theme_AppCompat_CompactMenu = 2131427551;

			public const int Theme_AppCompat_DayNight = 2131427552;

			public const int Theme_AppCompat_DayNight_DarkActionBar = 2131427553;

			public const int Theme_AppCompat_DayNight_Dialog = 2131427554;

			public const int Theme_AppCompat_DayNight_Dialog_Alert = 2131427555;

			public const int Theme_AppCompat_DayNight_Dialog_MinWidth = 2131427556;

			public const int Theme_AppCompat_DayNight_DialogWhenLarge = 2131427557;

			public const int Theme_AppCompat_DayNight_NoActionBar = 2131427558;

			public const int Theme_AppCompat_Dialog = 2131427559;

			public const int Theme_AppCompat_Dialog_Alert = 2131427560;

			public const int Theme_AppCompat_Dialog_MinWidth = 2131427561;

			public const int Theme_AppCompat_DialogWhenLarge = 2131427562;

			public const int Theme_AppCompat_Light = 2131427563;

			public const int Theme_AppCompat_Light_DarkActionBar = 2131427564;

			public const int Theme_AppCompat_Light_Dialog = 2131427565;

			public const int Theme_AppCompat_Light_Dialog_Alert = 2131427566;

			public const int Theme_AppCompat_Light_Dialog_MinWidth = 2131427567;

			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131427568;

			public const int Theme_AppCompat_Light_NoActionBar = 2131427569;

			public const int Theme_AppCompat_NoActionBar = 2131427570;

			public const int ThemeOverlay_AppCompat = 2131427571;

			public const int ThemeOverlay_AppCompat_ActionBar = 2131427572;

			public const int ThemeOverlay_AppCompat_Dark = 2131427573;

			public const int ThemeOverlay_AppCompat_Dark_ActionBar = 2131427574;

			public const int ThemeOverlay_AppCompat_Light = 2131427575;

			public const int Widget_AppCompat_ActionBar = 2131427576;

			public const int Widget_AppCompat_ActionBar_Solid = 2131427577;

			public const int Widget_AppCompat_ActionBar_TabBar = 2131427578;

			public const int Widget_AppCompat_ActionBar_TabText = 2131427579;

			public const int Widget_AppCompat_ActionBar_TabView = 2131427580;

			public const int Widget_AppCompat_ActionButton = 2131427581;

			public const int Widget_AppCompat_ActionButton_CloseMode = 2131427582;

			public const int Widget_AppCompat_ActionButton_Overflow = 2131427583;

			public const int Widget_AppCompat_ActionMode = 2131427584;

			public const int Widget_AppCompat_ActivityChooserView = 2131427585;

			public const int Widget_AppCompat_AutoCompleteTextView = 2131427586;

			public const int Widget_AppCompat_Button = 2131427587;

			public const int Widget_AppCompat_Button_Borderless = 2131427588;

			public const int Widget_AppCompat_Button_Borderless_Colored = 2131427589;

			public const int Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131427590;

			public const int Widget_AppCompat_Button_Colored = 2131427591;

			public const int Widget_AppCompat_Button_Small = 2131427592;

			public const int Widget_AppCompat_ButtonBar = 2131427593;

			public const int Widget_AppCompat_ButtonBar_AlertDialog = 2131427594;

			public const int Widget_AppCompat_CompoundButton_CheckBox = 2131427595;

			public const int Widget_AppCompat_CompoundButton_RadioButton = 2131427596;

			public const int Widget_AppCompat_CompoundButton_Switch = 2131427597;

			public const int Widget_AppCompat_DrawerArrowToggle = 2131427598;

			public const int Widget_AppCompat_DropDownItem_Spinner = 2131427599;

			public const int Widget_AppCompat_EditText = 2131427600;

			public const int Widget_AppCompat_ImageButton = 2131427601;

			public const int Widget_AppCompat_Light_ActionBar = 2131427602;

			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131427603;

			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131427604;

			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131427605;

			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131427606;

			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131427607;

			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131427608;

			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131427609;

			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131427610;

			public const int Widget_AppCompat_Light_ActionButton = 2131427611;

			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131427612;

			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131427613;

			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131427614;

			public const int Widget_AppCompat_Light_ActivityChooserView = 2131427615;

			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131427616;

			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131427617;

			public const int Widget_AppCompat_Light_ListPopupWindow = 2131427618;

			public const int Widget_AppCompat_Light_ListView_DropDown = 2131427619;

			public const int Widget_AppCompat_Light_PopupMenu = 2131427620;

			public const int Widget_AppCompat_Light_PopupMenu_Overflow = 2131427621;

			public const int Widget_AppCompat_Light_SearchView = 2131427622;

			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131427623;

			public const int Widget_AppCompat_ListPopupWindow = 2131427624;

			public const int Widget_AppCompat_ListView = 2131427625;

			public const int Widget_AppCompat_ListView_DropDown = 2131427626;

			public const int Widget_AppCompat_ListView_Menu = 2131427627;

			public const int Widget_AppCompat_PopupMenu = 2131427628;

			public const int Widget_AppCompat_PopupMenu_Overflow = 2131427629;

			public const int Widget_AppCompat_PopupWindow = 2131427630;

			public const int Widget_AppCompat_ProgressBar = 2131427631;

			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131427632;

			public const int Widget_AppCompat_RatingBar = 2131427633;

			public const int Widget_AppCompat_RatingBar_Indicator = 2131427634;

			public const int Widget_AppCompat_RatingBar_Small = 2131427635;

			public const int Widget_AppCompat_SearchView = 2131427636;

			public const int Widget_AppCompat_SearchView_ActionBar = 2131427637;

			public const int Widget_AppCompat_SeekBar = 2131427638;

			public const int Widget_AppCompat_Spinner = 2131427639;

			public const int Widget_AppCompat_Spinner_DropDown = 2131427640;

			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131427641;

			public const int Widget_AppCompat_Spinner_Underlined = 2131427642;

			public const int Widget_AppCompat_TextView_SpinnerItem = 2131427643;

			public const int Widget_AppCompat_Toolbar = 2131427644;

			public const int Widget_AppCompat_Toolbar_Button_Navigation = 2131427645;

			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}

		public class Styleable
		{
			public static int[] ActionBar = new int[] {
					2130772010,
					2130772011,
					2130772012,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772048,
					2130772052,
					2130772053,
					2130772064,
					2130772068,
					2130772069,
					2130772070,
					2130772071,
					2130772072,
					2130772075,
					2130772078,
					2130772090,
					2130772104,
					2130772112,
					2130772115,
					2130772116,
					2130772157,
					2130772160,
					2130772178,
					2130772186};

			public const int ActionBar_background = 0;

			public const int ActionBar_backgroundSplit = 1;

			public const int ActionBar_backgroundStacked = 2;

			public const int ActionBar_contentInsetEnd = 3;

			public const int ActionBar_contentInsetLeft = 4;

			public const int ActionBar_contentInsetRight = 5;

			public const int ActionBar_contentInsetStart = 6;

			public const int ActionBar_customNavigationLayout = 7;

			public const int ActionBar_displayOptions = 8;

			public const int ActionBar_divider = 9;

			public const int ActionBar_elevation = 10;

			public const int ActionBar_height = 11;

			public const int ActionBar_hideOnContentScroll = 12;

			public const int ActionBar_homeAsUpIndicator = 13;

			public const int ActionBar_homeLayout = 14;

			public const int ActionBar_icon = 15;

			public const int ActionBar_indeterminateProgressStyle = 16;

			public const int ActionBar_itemPadding = 17;

			public const int ActionBar_logo = 18;

			public const int ActionBar_navigationMode = 19;

			public const int ActionBar_popupTheme = 20;

			public const int ActionBar_progressBarPadding = 21;

			public const int ActionBar_progressBarStyle = 22;

			public const int ActionBar_subtitle = 23;

			public const int ActionBar_subtitleTextStyle = 24;

			public const int ActionBar_title = 25;

			public const int ActionBar_titleTextStyle = 26;

			public static int[] ActionBarLayout = new int[] {
					16842931};

			public const int ActionBarLayout_android_layout_gravity = 0;

			public static int[] ActionMenuItemView = new int[] {
					16843071};

			public const int ActionMenuItemView_android_minWidth = 0;

			public static int[] ActionMenuView = new int[] {};

			public static int[] ActionMode = new int[] {
					2130772010,
					2130772011,
					2130772030,
					2130772068,
					2130772160,
					2130772186};

			public const int ActionMode_background = 0;

			public const int ActionMode_backgroundSplit = 1;

			public const int ActionMode_closeItemLayout = 2;

			public const int ActionMode_height = 3;

			public const int ActionMode_subtitleTextStyle = 4;

			public const int ActionMode_titleTextStyle = 5;

			public static int[] ActivityChooserView = new int[] {
					2130772065,
					2130772076};

			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 0;

			public const int ActivityChooserView_initialActivityCount = 1;

			public static int[] AlertDialog = new int[] {
					16842994,
					2130772022,
					2130772082,
					2130772083,
					2130772094,
					2130772149};

			public const int AlertDialog_android_layout = 0;

			public const int AlertDialog_buttonPanelSideLayout = 1;

			public const int AlertDialog_listItemLayout = 2;

			public const int AlertDialog_listLayout = 3;

			public const int AlertDialog_multiChoiceItemLayout = 4;

			public const int AlertDialog_singleChoiceItemLayout = 5;

			public static int[] AppCompatImageView = new int[] {
					16843033,
					2130772154};

			public const int AppCompatImageView_android_src = 0;

			public const int AppCompatImageView_srcCompat = 1;

			public static int[] AppCompatTextView = new int[] {
					16842804,
					2130772166};

			public const int AppCompatTextView_android_textAppearance = 0;

			public const int AppCompatTextView_textAllCaps = 1;

			public static int[] AppCompatTheme = new int[] {
					16842839,
					16842926,
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772009,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772023,
					2130772024,
					2130772027,
					2130772028,
					2130772034,
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040,
					2130772041,
					2130772047,
					2130772050,
					2130772051,
					2130772054,
					2130772056,
					2130772059,
					2130772060,
					2130772061,
					2130772062,
					2130772063,
					2130772070,
					2130772074,
					2130772080,
					2130772081,
					2130772084,
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772108,
					2130772109,
					2130772110,
					2130772111,
					2130772113,
					2130772136,
					2130772137,
					2130772138,
					2130772139,
					2130772142,
					2130772143,
					2130772144,
					2130772145,
					2130772151,
					2130772152,
					2130772164,
					2130772167,
					2130772168,
					2130772169,
					2130772170,
					2130772171,
					2130772172,
					2130772173,
					2130772174,
					2130772187,
					2130772188,
					2130772191,
					2130772192,
					2130772193,
					2130772194,
					2130772195,
					2130772196,
					2130772197,
					2130772198,
					2130772199,
					2130772200};

			public const int AppCompatTheme_actionBarDivider = 2;

			public const int AppCompatTheme_actionBarItemBackground = 3;

			public const int AppCompatTheme_actionBarPopupTheme = 4;

			public const int AppCompatTheme_actionBarSize = 5;

			public const int AppCompatTheme_actionBarSplitStyle = 6;

			public const int AppCompatTheme_actionBarStyle = 7;

			public const int AppCompatTheme_actionBarTabBarStyle = 8;

			public const int AppCompatTheme_actionBarTabStyle = 9;

			public const int AppCompatTheme_actionBarTabTextStyle = 10;

			public const int AppCompatTheme_actionBarTheme = 11;

			public const int AppCompatTheme_actionBarWidgetTheme = 12;

			public const int AppCompatTheme_actionButtonStyle = 13;

			public const int AppCompatTheme_actionDropDownStyle = 14;

			public const int AppCompatTheme_actionMenuTextAppearance = 15;

			public const int AppCompatTheme_actionMenuTextColor = 16;

			public const int AppCompatTheme_actionModeBackground = 17;

			public const int AppCompatTheme_actionModeCloseButtonStyle = 18;

			public const int AppCompatTheme_actionModeCloseDrawable = 19;

			public const int AppCompatTheme_actionModeCopyDrawable = 20;

			public const int AppCompatTheme_actionModeCutDrawable = 21;

			public const int AppCompatTheme_actionModeFindDrawable = 22;

			public const int AppCompatTheme_actionModePasteDrawable = 23;

			public const int AppCompatTheme_actionModePopupWindowStyle = 24;

			public const int AppCompatTheme_actionModeSelectAllDrawable = 25;

			public const int AppCompatTheme_actionModeShareDrawable = 26;

			public const int AppCompatTheme_actionModeSplitBackground = 27;

			public const int AppCompatTheme_actionModeStyle = 28;

			public const int AppCompatTheme_actionModeWebSearchDrawable = 29;

			public const int AppCompatTheme_actionOverflowButtonStyle = 30;

			public const int AppCompatTheme_actionOverflowMenuStyle = 31;

			public const int AppCompatTheme_activityChooserViewStyle = 32;

			public const int AppCompatTheme_alertDialogButtonGroupStyle = 33;

			public const int AppCompatTheme_alertDialogCenterButtons = 34;

			public const int AppCompatTheme_alertDialogStyle = 35;

			public const int AppCompatTheme_alertDialogTheme = 36;

			public const int AppCompatTheme_android_windowAnimationStyle = 1;

			public const int AppCompatTheme_android_windowIsFloating = 0;

			public const int AppCompatTheme_autoCompleteTextViewStyle = 37;

			public const int AppCompatTheme_borderlessButtonStyle = 38;

			public const int AppCompatTheme_buttonBarButtonStyle = 39;

			public const int AppCompatTheme_buttonBarNegativeButtonStyle = 40;

			public const int AppCompatTheme_buttonBarNeutralButtonStyle = 41;

			public const int AppCompatTheme_buttonBarPositiveButtonStyle = 42;

			public const int AppCompatTheme_buttonBarStyle = 43;

			public const int AppCompatTheme_buttonStyle = 44;

			public const int AppCompatTheme_buttonStyleSmall = 45;

			public const int AppCompatTheme_checkboxStyle = 46;

			public const int AppCompatTheme_checkedTextViewStyle = 47;

			public const int AppCompatTheme_colorAccent = 48;

			public const int AppCompatTheme_colorButtonNormal = 49;

			public const int AppCompatTheme_colorControlActivated = 50;

			public const int AppCompatTheme_colorControlHighlight = 51;

			public const int AppCompatTheme_colorControlNormal = 52;

			public const int AppCompatTheme_colorPrimary = 53;

			public const int AppCompatTheme_colorPrimaryDark = 54;

			public const int AppCompatTheme_colorSwitchThumbNormal = 55;

			public const int AppCompatTheme_controlBackground = 56;

			public const int AppCompatTheme_dialogPreferredPadding = 57;

			public const int AppCompatTheme_dialogTheme = 58;

			public const int AppCompatTheme_dividerHorizontal = 59;

			public const int AppCompatTheme_dividerVertical = 60;

			public const int AppCompatTheme_dropdownListPreferredItemHeight = 61;

			public const int AppCompatTheme_dropDownListViewStyle = 62;

			public const int AppCompatTheme_editTextBackground = 63;

			public const int AppCompatTheme_editTextColor = 64;

			public const int AppCompatTheme_editTextStyle = 65;

			public const int AppCompatTheme_homeAsUpIndicator = 66;

			public const int AppCompatTheme_imageButtonStyle = 67;

			public const int AppCompatTheme_listChoiceBackgroundIndicator = 68;

			public const int AppCompatTheme_listDividerAlertDialog = 69;

			public const int AppCompatTheme_listPopupWindowStyle = 70;

			public const int AppCompatTheme_listPreferredItemHeight = 71;

			public const int AppCompatTheme_listPreferredItemHeightLarge = 72;

			public const int AppCompatTheme_listPreferredItemHeightSmall = 73;

			public const int AppCompatTheme_listPreferredItemPaddingLeft = 74;

			public const int AppCompatTheme_listPreferredItemPaddingRight = 75;

			public const int AppCompatTheme_panelBackground = 76;

			public const int AppCompatTheme_panelMenuListTheme = 77;

			public const int AppCompatTheme_panelMenuListWidth = 78;

			public const int AppCompatTheme_popupMenuStyle = 79;

			public const int AppCompatTheme_popupWindowStyle = 80;

			public const int AppCompatTheme_radioButtonStyle = 81;

			public const int AppCompatTheme_ratingBarStyle = 82;

			public const int AppCompatTheme_ratingBarStyleIndicator = 83;

			public const int AppCompatTheme_ratingBarStyleSmall = 84;

			public const int AppCompatTheme_searchViewStyle = 85;

			public const int AppCompatTheme_seekBarStyle = 86;

			public const int AppCompatTheme_selectableItemBackground = 87;

			public const int AppCompatTheme_selectableItemBackgroundBorderless = 88;

			public const int AppCompatTheme_spinnerDropDownItemStyle = 89;

			public const int AppCompatTheme_spinnerStyle = 90;

			public const int AppCompatTheme_switchStyle = 91;

			public const int AppCompatTheme_textAppearanceLargePopupMenu = 92;

			public const int AppCompatTheme_textAppearanceListItem = 93;

			public const int AppCompatTheme_textAppearanceListItemSmall = 94;

			public const int AppCompatTheme_textAppearanceSearchResultSubtitle = 95;

			public const int AppCompatTheme_textAppearanceSearchResultTitle = 96;

			public const int AppCompatTheme_textAppearanceSmallPopupMenu = 97;

			public const int AppCompatTheme_textColorAlertDialogListItem = 98;

			public const int AppCompatTheme_textColorSearchUrl = 99;

			public const int AppCompatTheme_toolbarNavigationButtonStyle = 100;

			public const int AppCompatTheme_toolbarStyle = 101;

			public const int AppCompatTheme_windowActionBar = 102;

			public const int AppCompatTheme_windowActionBarOverlay = 103;

			public const int AppCompatTheme_windowActionModeOverlay = 104;

			public const int AppCompatTheme_windowFixedHeightMajor = 105;

			public const int AppCompatTheme_windowFixedHeightMinor = 106;

			public const int AppCompatTheme_windowFixedWidthMajor = 107;

			public const int AppCompatTheme_windowFixedWidthMinor = 108;

			public const int AppCompatTheme_windowMinWidthMajor = 109;

			public const int AppCompatTheme_windowMinWidthMinor = 110;

			public const int AppCompatTheme_windowNoTitle = 111;

			public static int[] ButtonBarLayout = new int[] {
					2130772006};

			public const int ButtonBarLayout_allowStacking = 0;

			public static int[] CompoundButton = new int[] {
					16843015,
					2130772025,
					2130772026};

			public const int CompoundButton_android_button = 0;

			public const int CompoundButton_buttonTint = 1;

			public const int CompoundButton_buttonTintMode = 2;

			public static int[] DrawerArrowToggle = new int[] {
					2130772007,
					2130772008,
					2130772015,
					2130772033,
					2130772057,
					2130772066,
					2130772150,
					2130772176};

			public const int DrawerArrowToggle_arrowHeadLength = 0;

			public const int DrawerArrowToggle_arrowShaftLength = 1;

			public const int DrawerArrowToggle_barLength = 2;

			public const int DrawerArrowToggle_color = 3;

			public const int DrawerArrowToggle_drawableSize = 4;

			public const int DrawerArrowToggle_gapBetweenBars = 5;

			public const int DrawerArrowToggle_spinBars = 6;

			public const int DrawerArrowToggle_thickness = 7;

			public static int[] LinearLayoutCompat = new int[] {
					16842927,
					16842948,
					16843046,
					16843047,
					16843048,
					2130772053,
					2130772055,
					2130772093,
					2130772147};

			public const int LinearLayoutCompat_android_baselineAligned = 2;

			public const int LinearLayoutCompat_android_baselineAlignedChildIndex = 3;

			public const int LinearLayoutCompat_android_gravity = 0;

			public const int LinearLayoutCompat_android_orientation = 1;

			public const int LinearLayoutCompat_android_weightSum = 4;

			public const int LinearLayoutCompat_divider = 5;

			public const int LinearLayoutCompat_dividerPadding = 6;

			public static int[] LinearLayoutCompat_Layout = new int[] {
					16842931,
					16842996,
					16842997,
					16843137};

			public const int LinearLayoutCompat_Layout_android_layout_gravity = 0;

			public const int LinearLayoutCompat_Layout_android_layout_height = 2;

			public const int LinearLayoutCompat_Layout_android_layout_weight = 3;

			public const int LinearLayoutCompat_Layout_android_layout_width = 1;

			public const int LinearLayoutCompat_measureWithLargestChild = 7;

			public const int LinearLayoutCompat_showDividers = 8;

			public static int[] ListPopupWindow = new int[] {
					16843436,
					16843437};

			public const int ListPopupWindow_android_dropDownHorizontalOffset = 0;

			public const int ListPopupWindow_android_dropDownVerticalOffset = 1;

			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};

			public const int MenuGroup_android_checkableBehavior = 5;

			public const int MenuGroup_android_enabled = 0;

			public const int MenuGroup_android_id = 1;

			public const int MenuGroup_android_menuCategory = 3;

			public const int MenuGroup_android_orderInCategory = 4;

			public const int MenuGroup_android_visible = 2;

			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130771981,
					2130771999,
					2130772000,
					2130772146};

			public const int MenuItem_actionLayout = 13;

			public const int MenuItem_actionProviderClass = 14;

			public const int MenuItem_actionViewClass = 15;

			public const int MenuItem_android_alphabeticShortcut = 9;

			public const int MenuItem_android_checkable = 11;

			public const int MenuItem_android_checked = 3;

			public const int MenuItem_android_enabled = 1;

			public const int MenuItem_android_icon = 0;

			public const int MenuItem_android_id = 2;

			public const int MenuItem_android_menuCategory = 5;

			public const int MenuItem_android_numericShortcut = 10;

			public const int MenuItem_android_onClick = 12;

			public const int MenuItem_android_orderInCategory = 6;

			public const int MenuItem_android_title = 7;

			public const int MenuItem_android_titleCondensed = 8;

			public const int MenuItem_android_visible = 4;

			public const int MenuItem_showAsAction = 16;

			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					2130772114};

			public const int MenuView_android_headerBackground = 4;

			public const int MenuView_android_horizontalDivider = 2;

			public const int MenuView_android_itemBackground = 5;

			public const int MenuView_android_itemIconDisabledAlpha = 6;

			public const int MenuView_android_itemTextAppearance = 1;

			public const int MenuView_android_verticalDivider = 3;

			public const int MenuView_android_windowAnimationStyle = 0;

			public const int MenuView_preserveIconSpacing = 7;

			public static int[] MvxBinding = new int[] {
					2130772095,
					2130772099};

			public const int MvxBinding_MvxBind = 0;

			public const int MvxBinding_MvxLang = 1;

			public static int[] MvxControl = new int[] {
					2130772101};

			public const int MvxControl_MvxTemplate = 0;

			public static int[] MvxExpandableListView = new int[] {
					2130772097};

			public const int MvxExpandableListView_MvxGroupItemTemplate = 0;

			public static int[] MvxImageView = new int[] {
					2130772100};

			public const int MvxImageView_MvxSource = 0;

			public static int[] MvxListView = new int[] {
					2130772096,
					2130772098};

			public const int MvxListView_MvxDropDownItemTemplate = 0;

			public const int MvxListView_MvxItemTemplate = 1;

			public static int[] PagerSlidingTabStrip = new int[] {
					2130772117,
					2130772118,
					2130772119,
					2130772120,
					2130772121,
					2130772122,
					2130772123,
					2130772124,
					2130772125,
					2130772126,
					2130772127,
					2130772128,
					2130772129,
					2130772130,
					2130772131,
					2130772132,
					2130772133};

			public const int PagerSlidingTabStrip_pstsDividerColor = 0;

			public const int PagerSlidingTabStrip_pstsDividerPadding = 1;

			public const int PagerSlidingTabStrip_pstsDividerWidth = 2;

			public const int PagerSlidingTabStrip_pstsIndicatorColor = 3;

			public const int PagerSlidingTabStrip_pstsIndicatorHeight = 4;

			public const int PagerSlidingTabStrip_pstsPaddingMiddle = 5;

			public const int PagerSlidingTabStrip_pstsScrollOffset = 6;

			public const int PagerSlidingTabStrip_pstsShouldExpand = 7;

			public const int PagerSlidingTabStrip_pstsTabBackground = 8;

			public const int PagerSlidingTabStrip_pstsTabPaddingLeftRight = 9;

			public const int PagerSlidingTabStrip_pstsTextAllCaps = 10;

			public const int PagerSlidingTabStrip_pstsTextAlpha = 11;

			public const int PagerSlidingTabStrip_pstsTextColorSelected = 12;

			public const int PagerSlidingTabStrip_pstsTextSelectedStyle = 13;

			public const int PagerSlidingTabStrip_pstsTextStyle = 14;

			public const int PagerSlidingTabStrip_pstsUnderlineColor = 15;

			public const int PagerSlidingTabStrip_pstsUnderlineHeight = 16;

			public static int[] PopupWindow = new int[] {
					16843126,
					2130772105};

			public const int PopupWindow_android_popupBackground = 0;

			public const int PopupWindow_overlapAnchor = 1;

			public static int[] PopupWindowBackgroundState = new int[] {
					2130772155};

			public const int PopupWindowBackgroundState_state_above_anchor = 0;

			public static int[] SearchView = new int[] {
					16842970,
					16843039,
					16843296,
					16843364,
					2130772029,
					2130772042,
					2130772049,
					2130772067,
					2130772073,
					2130772079,
					2130772134,
					2130772135,
					2130772140,
					2130772141,
					2130772156,
					2130772161,
					2130772190};

			public const int SearchView_android_focusable = 0;

			public const int SearchView_android_imeOptions = 3;

			public const int SearchView_android_inputType = 2;

			public const int SearchView_android_maxWidth = 1;

			public const int SearchView_closeIcon = 4;

			public const int SearchView_commitIcon = 5;

			public const int SearchView_defaultQueryHint = 6;

			public const int SearchView_goIcon = 7;

			public const int SearchView_iconifiedByDefault = 8;

			public const int SearchView_layout = 9;

			public const int SearchView_queryBackground = 10;

			public const int SearchView_queryHint = 11;

			public const int SearchView_searchHintIcon = 12;

			public const int SearchView_searchIcon = 13;

			public const int SearchView_submitBackground = 14;

			public const int SearchView_suggestionRowLayout = 15;

			public const int SearchView_voiceIcon = 16;

			public static int[] Spinner = new int[] {
					16842930,
					16843126,
					16843131,
					16843362,
					2130772112};

			public const int Spinner_android_dropDownWidth = 3;

			public const int Spinner_android_entries = 0;

			public const int Spinner_android_popupBackground = 1;

			public const int Spinner_android_prompt = 2;

			public const int Spinner_popupTheme = 4;

			public static int[] SwitchCompat = new int[] {
					16843044,
					16843045,
					16843074,
					2130772148,
					2130772153,
					2130772162,
					2130772163,
					2130772165,
					2130772177,
					2130772189};

			public const int SwitchCompat_android_textOff = 1;

			public const int SwitchCompat_android_textOn = 0;

			public const int SwitchCompat_android_thumb = 2;

			public const int SwitchCompat_showText = 3;

			public const int SwitchCompat_splitTrack = 4;

			public const int SwitchCompat_switchMinWidth = 5;

			public const int SwitchCompat_switchPadding = 6;

			public const int SwitchCompat_switchTextAppearance = 7;

			public const int SwitchCompat_thumbTextPadding = 8;

			public const int SwitchCompat_track = 9;

			public static int[] TextAppearance = new int[] {
					16842901,
					16842902,
					16842903,
					16842904,
					16843105,
					16843106,
					16843107,
					16843108,
					2130772166};

			public const int TextAppearance_android_shadowColor = 4;

			public const int TextAppearance_android_shadowDx = 5;

			public const int TextAppearance_android_shadowDy = 6;

			public const int TextAppearance_android_shadowRadius = 7;

			public const int TextAppearance_android_textColor = 3;

			public const int TextAppearance_android_textSize = 0;

			public const int TextAppearance_android_textStyle = 2;

			public const int TextAppearance_android_typeface = 1;

			public const int TextAppearance_textAllCaps = 8;

			public static int[] Toolbar = new int[] {
					16842927,
					16843072,
					2130772031,
					2130772032,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772090,
					2130772091,
					2130772092,
					2130772102,
					2130772103,
					2130772112,
					2130772157,
					2130772158,
					2130772159,
					2130772178,
					2130772179,
					2130772180,
					2130772181,
					2130772182,
					2130772183,
					2130772184,
					2130772185};

			public const int Toolbar_android_gravity = 0;

			public const int Toolbar_android_minHeight = 1;

			public const int Toolbar_collapseContentDescription = 2;

			public const int Toolbar_collapseIcon = 3;

			public const int Toolbar_contentInsetEnd = 4;

			public const int Toolbar_contentInsetLeft = 5;

			public const int Toolbar_contentInsetRight = 6;

			public const int Toolbar_contentInsetStart = 7;

			public const int Toolbar_logo = 8;

			public const int Toolbar_logoDescription = 9;

			public const int Toolbar_maxButtonHeight = 10;

			public const int Toolbar_navigationContentDescription = 11;

			public const int Toolbar_navigationIcon = 12;

			public const int Toolbar_popupTheme = 13;

			public const int Toolbar_subtitle = 14;

			public const int Toolbar_subtitleTextAppearance = 15;

			public const int Toolbar_subtitleTextColor = 16;

			public const int Toolbar_title = 17;

			public const int Toolbar_titleMarginBottom = 18;

			public const int Toolbar_titleMarginEnd = 19;

			public const int Toolbar_titleMargins = 20;

			public const int Toolbar_titleMarginStart = 21;

			public const int Toolbar_titleMarginTop = 22;

			public const int Toolbar_titleTextAppearance = 23;

			public const int Toolbar_titleTextColor = 24;

			public static int[] View = new int[] {
					16842752,
					16842970,
					2130772106,
					2130772107,
					2130772175};

			public const int View_android_focusable = 1;

			public const int View_android_theme = 0;

			public const int View_paddingEnd = 2;

			public const int View_paddingStart = 3;

			public const int View_theme = 4;

			public static int[] ViewBackgroundHelper = new int[] {
					16842964,
					2130772013,
					2130772014};

			public const int ViewBackgroundHelper_android_background = 0;

			public const int ViewBackgroundHelper_backgroundTint = 1;

			public const int ViewBackgroundHelper_backgroundTintMode = 2;

			public static int[] ViewStubCompat = new int[] {
					16842960,
					16842994,
					16842995};

			public const int ViewStubCompat_android_id = 0;

			public const int ViewStubCompat_android_inflatedId = 2;

			public const int ViewStubCompat_android_layout = 1;

			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
