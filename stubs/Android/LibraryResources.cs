// Stand-in of the generated Resource classes of the libraries the head links (HockeyApp, the Rox
// video view, SimpleAuth, Xamarin.Forms.Platform.Android): the fields the app's
// Resource.UpdateIdValues hands its ids to. Written from the assignments in Resource.Designer.cs.
#pragma warning disable 1591

namespace HockeyApp
{
    public partial class Resource
    {
        public partial class Color
        {
            /// <summary>
            /// Every field here is a plain static int with no initializer, so in this stub it reads
            /// zero until something assigns it. The library's own generated Resource class gives
            /// each of these fields an id value in its initializer, so code that reads a field
            /// before the assignment sees zero here but a real id there.
            /// </summary>
            public static int hockeyapp_background_header, hockeyapp_background_light;
            public static int hockeyapp_background_white, hockeyapp_button_background;
            public static int hockeyapp_button_background_pressed, hockeyapp_button_background_selected;
            public static int hockeyapp_text_black, hockeyapp_text_light, hockeyapp_text_normal;
            public static int hockeyapp_text_white;
        }
        public partial class Drawable
        {
            public static int hockeyapp_btn_background;
        }
        public partial class Id
        {
            public static int button_add_response, button_attachment, button_login, button_refresh;
            public static int button_send, button_update, input_email, input_message, input_name;
            public static int input_password, input_subject, label_author, label_date, label_last_updated;
            public static int label_message, label_text, label_title, label_version, list_attachments;
            public static int list_feedback_messages, text_headline, view_header, web_update_details;
            public static int wrapper_attachments, wrapper_feedback, wrapper_feedback_scroll;
            public static int wrapper_messages, wrapper_messages_buttons;
        }
        public partial class Layout
        {
            public static int hockeyapp_activity_expiry_info, hockeyapp_activity_feedback;
            public static int hockeyapp_activity_login, hockeyapp_fragment_update;
            public static int hockeyapp_view_feedback_message;
        }
        public partial class String
        {
            public static int hockeyapp_crash_dialog_app_name_fallback, hockeyapp_crash_dialog_message;
            public static int hockeyapp_crash_dialog_negative_button, hockeyapp_crash_dialog_neutral_button;
            public static int hockeyapp_crash_dialog_positive_button, hockeyapp_crash_dialog_title;
            public static int hockeyapp_dialog_error_message, hockeyapp_dialog_error_title;
            public static int hockeyapp_dialog_positive_button, hockeyapp_download_failed_dialog_message;
            public static int hockeyapp_download_failed_dialog_negative_button;
            public static int hockeyapp_download_failed_dialog_positive_button;
            public static int hockeyapp_download_failed_dialog_title;
            public static int hockeyapp_error_install_form_unknown_sources_disabled;
            public static int hockeyapp_error_no_external_storage_permission;
            public static int hockeyapp_error_no_network_message, hockeyapp_expiry_info_text;
            public static int hockeyapp_expiry_info_title, hockeyapp_feedback_attach_file;
            public static int hockeyapp_feedback_attach_picture, hockeyapp_feedback_attachment_added;
            public static int hockeyapp_feedback_attachment_button_text, hockeyapp_feedback_attachment_error;
            public static int hockeyapp_feedback_attachment_loading;
            public static int hockeyapp_feedback_attachment_remove_description;
            public static int hockeyapp_feedback_attachment_removed, hockeyapp_feedback_email_hint;
            public static int hockeyapp_feedback_email_hint_required;
            public static int hockeyapp_feedback_fetching_feedback_text;
            public static int hockeyapp_feedback_last_updated_text;
            public static int hockeyapp_feedback_max_attachments_allowed, hockeyapp_feedback_message_hint;
            public static int hockeyapp_feedback_message_hint_required, hockeyapp_feedback_name_hint;
            public static int hockeyapp_feedback_name_hint_required;
            public static int hockeyapp_feedback_new_answer_notification_message;
            public static int hockeyapp_feedback_notification_channel, hockeyapp_feedback_notification_title;
            public static int hockeyapp_feedback_refresh_button_text;
            public static int hockeyapp_feedback_response_button_text, hockeyapp_feedback_screenshot_fail;
            public static int hockeyapp_feedback_screenshot_notification_message;
            public static int hockeyapp_feedback_select_file, hockeyapp_feedback_select_picture;
            public static int hockeyapp_feedback_send_button_text, hockeyapp_feedback_send_generic_error;
            public static int hockeyapp_feedback_send_network_error;
            public static int hockeyapp_feedback_sending_feedback_text, hockeyapp_feedback_sent_toast;
            public static int hockeyapp_feedback_subject_hint, hockeyapp_feedback_subject_hint_required;
            public static int hockeyapp_feedback_title, hockeyapp_feedback_validate_email_empty;
            public static int hockeyapp_feedback_validate_email_error;
            public static int hockeyapp_feedback_validate_name_error;
            public static int hockeyapp_feedback_validate_subject_error;
            public static int hockeyapp_feedback_validate_text_error, hockeyapp_login_email_hint_required;
            public static int hockeyapp_login_headline_text, hockeyapp_login_headline_text_email_only;
            public static int hockeyapp_login_login_button_text, hockeyapp_login_missing_credentials_toast;
            public static int hockeyapp_login_password_hint_required, hockeyapp_paint_dialog_message;
            public static int hockeyapp_paint_dialog_negative_button, hockeyapp_paint_dialog_neutral_button;
            public static int hockeyapp_paint_dialog_positive_button, hockeyapp_paint_indicator_toast;
            public static int hockeyapp_paint_menu_clear, hockeyapp_paint_menu_save;
            public static int hockeyapp_paint_menu_undo, hockeyapp_update_already_installed;
            public static int hockeyapp_update_button, hockeyapp_update_dialog_message;
            public static int hockeyapp_update_dialog_negative_button;
            public static int hockeyapp_update_dialog_positive_button, hockeyapp_update_dialog_title;
            public static int hockeyapp_update_loading, hockeyapp_update_mandatory_toast;
            public static int hockeyapp_update_newest_version, hockeyapp_update_no_info;
            public static int hockeyapp_update_restore, hockeyapp_update_title;
            public static int hockeyapp_update_unknown_size, hockeyapp_update_version;
            public static int hockeyapp_update_version_details_label, library_name;
        }
        public partial class Style
        {
            public static int HockeyApp_ButtonStyle, HockeyApp_EditTextStyle, HockeyApp_SingleLineInputStyle;
        }
    }
}

namespace RoxVideo
{
    public partial class Resource
    {
        public partial class Animation
        {
            /// <summary>
            /// These fields, like the HockeyApp ones, have no initializer and stay zero until
            /// assigned. The library's generated Resource class starts each of them with an id
            /// value.
            /// </summary>
            public static int abc_fade_in, abc_fade_out, abc_grow_fade_in_from_bottom, abc_popup_enter;
            public static int abc_popup_exit, abc_shrink_fade_out_from_bottom, abc_slide_in_bottom;
            public static int abc_slide_in_top, abc_slide_out_bottom, abc_slide_out_top;
            public static int design_bottom_sheet_slide_in, design_bottom_sheet_slide_out;
            public static int design_snackbar_in, design_snackbar_out;
        }
        public partial class Attribute
        {
            public static int actionBarDivider, actionBarItemBackground, actionBarPopupTheme, actionBarSize;
            public static int actionBarSplitStyle, actionBarStyle, actionBarTabBarStyle, actionBarTabStyle;
            public static int actionBarTabTextStyle, actionBarTheme, actionBarWidgetTheme, actionButtonStyle;
            public static int actionDropDownStyle, actionLayout, actionMenuTextAppearance;
            public static int actionMenuTextColor, actionModeBackground, actionModeCloseButtonStyle;
            public static int actionModeCloseDrawable, actionModeCopyDrawable, actionModeCutDrawable;
            public static int actionModeFindDrawable, actionModePasteDrawable, actionModePopupWindowStyle;
            public static int actionModeSelectAllDrawable, actionModeShareDrawable;
            public static int actionModeSplitBackground, actionModeStyle, actionModeWebSearchDrawable;
            public static int actionOverflowButtonStyle, actionOverflowMenuStyle, actionProviderClass;
            public static int actionViewClass, activityChooserViewStyle, alertDialogButtonGroupStyle;
            public static int alertDialogCenterButtons, alertDialogStyle, alertDialogTheme, allowStacking;
            public static int arrowHeadLength, arrowShaftLength, autoCompleteTextViewStyle, background;
            public static int backgroundSplit, backgroundStacked, backgroundTint, backgroundTintMode;
            public static int barLength, behavior_hideable, behavior_overlapTop, behavior_peekHeight;
            public static int borderWidth, borderlessButtonStyle, bottomSheetDialogTheme, bottomSheetStyle;
            public static int buttonBarButtonStyle, buttonBarNegativeButtonStyle;
            public static int buttonBarNeutralButtonStyle, buttonBarPositiveButtonStyle, buttonBarStyle;
            public static int buttonPanelSideLayout, buttonStyle, buttonStyleSmall, buttonTint;
            public static int buttonTintMode, cardBackgroundColor, cardCornerRadius, cardElevation;
            public static int cardMaxElevation, cardPreventCornerOverlap, cardUseCompatPadding;
            public static int checkboxStyle, checkedTextViewStyle, closeIcon, closeItemLayout;
            public static int collapseContentDescription, collapseIcon, collapsedTitleGravity;
            public static int collapsedTitleTextAppearance, color, colorAccent, colorButtonNormal;
            public static int colorControlActivated, colorControlHighlight, colorControlNormal, colorPrimary;
            public static int colorPrimaryDark, colorSwitchThumbNormal, commitIcon, contentInsetEnd;
            public static int contentInsetLeft, contentInsetRight, contentInsetStart, contentPadding;
            public static int contentPaddingBottom, contentPaddingLeft, contentPaddingRight;
            public static int contentPaddingTop, contentScrim, controlBackground, counterEnabled;
            public static int counterMaxLength, counterOverflowTextAppearance, counterTextAppearance;
            public static int customNavigationLayout, defaultQueryHint, dialogPreferredPadding, dialogTheme;
            public static int displayOptions, divider, dividerHorizontal, dividerPadding, dividerVertical;
            public static int drawableSize, drawerArrowStyle, dropDownListViewStyle;
            public static int dropdownListPreferredItemHeight, editTextBackground, editTextColor;
            public static int editTextStyle, elevation, errorEnabled, errorTextAppearance;
            public static int expandActivityOverflowButtonDrawable, expanded, expandedTitleGravity;
            public static int expandedTitleMargin, expandedTitleMarginBottom, expandedTitleMarginEnd;
            public static int expandedTitleMarginStart, expandedTitleMarginTop, expandedTitleTextAppearance;
            public static int externalRouteEnabledDrawable, fabSize, foregroundInsidePadding, gapBetweenBars;
            public static int goIcon, headerLayout, height, hideOnContentScroll, hintAnimationEnabled;
            public static int hintEnabled, hintTextAppearance, homeAsUpIndicator, homeLayout, icon;
            public static int iconifiedByDefault, imageButtonStyle, indeterminateProgressStyle;
            public static int initialActivityCount, insetForeground, isLightTheme, itemBackground;
            public static int itemIconTint, itemPadding, itemTextAppearance, itemTextColor, keylines, layout;
            public static int layoutManager, layout_anchor, layout_anchorGravity, layout_behavior;
            public static int layout_collapseMode, layout_collapseParallaxMultiplier, layout_keyline;
            public static int layout_scrollFlags, layout_scrollInterpolator, listChoiceBackgroundIndicator;
            public static int listDividerAlertDialog, listItemLayout, listLayout, listPopupWindowStyle;
            public static int listPreferredItemHeight, listPreferredItemHeightLarge;
            public static int listPreferredItemHeightSmall, listPreferredItemPaddingLeft;
            public static int listPreferredItemPaddingRight, logo, logoDescription, maxActionInlineWidth;
            public static int maxButtonHeight, measureWithLargestChild, mediaRouteAudioTrackDrawable;
            public static int mediaRouteButtonStyle, mediaRouteCloseDrawable, mediaRouteDefaultIconDrawable;
            public static int mediaRoutePauseDrawable, mediaRoutePlayDrawable;
            public static int mediaRouteSpeakerGroupIconDrawable, mediaRouteSpeakerIconDrawable;
            public static int mediaRouteTvIconDrawable, menu, multiChoiceItemLayout;
            public static int navigationContentDescription, navigationIcon, navigationMode, overlapAnchor;
            public static int paddingEnd, paddingStart, panelBackground, panelMenuListTheme;
            public static int panelMenuListWidth, popupMenuStyle, popupTheme, popupWindowStyle;
            public static int preserveIconSpacing, pressedTranslationZ, progressBarPadding, progressBarStyle;
            public static int queryBackground, queryHint, radioButtonStyle, ratingBarStyle;
            public static int ratingBarStyleIndicator, ratingBarStyleSmall, reverseLayout, rippleColor;
            public static int searchHintIcon, searchIcon, searchViewStyle, seekBarStyle;
            public static int selectableItemBackground, selectableItemBackgroundBorderless, showAsAction;
            public static int showDividers, showText, singleChoiceItemLayout, spanCount, spinBars;
            public static int spinnerDropDownItemStyle, spinnerStyle, splitTrack, srcCompat, stackFromEnd;
            public static int state_above_anchor, statusBarBackground, statusBarScrim, submitBackground;
            public static int subtitle, subtitleTextAppearance, subtitleTextColor, subtitleTextStyle;
            public static int suggestionRowLayout, switchMinWidth, switchPadding, switchStyle;
            public static int switchTextAppearance, tabBackground, tabContentStart, tabGravity;
            public static int tabIndicatorColor, tabIndicatorHeight, tabMaxWidth, tabMinWidth, tabMode;
            public static int tabPadding, tabPaddingBottom, tabPaddingEnd, tabPaddingStart, tabPaddingTop;
            public static int tabSelectedTextColor, tabTextAppearance, tabTextColor, textAllCaps;
            public static int textAppearanceLargePopupMenu, textAppearanceListItem;
            public static int textAppearanceListItemSmall, textAppearanceSearchResultSubtitle;
            public static int textAppearanceSearchResultTitle, textAppearanceSmallPopupMenu;
            public static int textColorAlertDialogListItem, textColorError, textColorSearchUrl, theme;
            public static int thickness, thumbTextPadding, title, titleEnabled, titleMarginBottom;
            public static int titleMarginEnd, titleMarginStart, titleMarginTop, titleMargins;
            public static int titleTextAppearance, titleTextColor, titleTextStyle, toolbarId;
            public static int toolbarNavigationButtonStyle, toolbarStyle, track, useCompatPadding, voiceIcon;
            public static int windowActionBar, windowActionBarOverlay, windowActionModeOverlay;
            public static int windowFixedHeightMajor, windowFixedHeightMinor, windowFixedWidthMajor;
            public static int windowFixedWidthMinor, windowMinWidthMajor, windowMinWidthMinor, windowNoTitle;
        }
        public partial class Boolean
        {
            public static int abc_action_bar_embed_tabs, abc_allow_stacked_button_bar;
            public static int abc_config_actionMenuItemAllCaps, abc_config_closeDialogWhenTouchOutside;
            public static int abc_config_showMenuShortcutsWhenKeyboardPresent;
        }
        public partial class Color
        {
            public static int abc_background_cache_hint_selector_material_dark;
            public static int abc_background_cache_hint_selector_material_light;
            public static int abc_color_highlight_material, abc_input_method_navigation_guard;
            public static int abc_primary_text_disable_only_material_dark;
            public static int abc_primary_text_disable_only_material_light, abc_primary_text_material_dark;
            public static int abc_primary_text_material_light, abc_search_url_text;
            public static int abc_search_url_text_normal, abc_search_url_text_pressed;
            public static int abc_search_url_text_selected, abc_secondary_text_material_dark;
            public static int abc_secondary_text_material_light, accent_material_dark, accent_material_light;
            public static int background_floating_material_dark, background_floating_material_light;
            public static int background_material_dark, background_material_light;
            public static int bright_foreground_disabled_material_dark;
            public static int bright_foreground_disabled_material_light;
            public static int bright_foreground_inverse_material_dark;
            public static int bright_foreground_inverse_material_light, bright_foreground_material_dark;
            public static int bright_foreground_material_light, button_material_dark, button_material_light;
            public static int cardview_dark_background, cardview_light_background, cardview_shadow_end_color;
            public static int cardview_shadow_start_color, design_fab_shadow_end_color;
            public static int design_fab_shadow_mid_color, design_fab_shadow_start_color;
            public static int design_fab_stroke_end_inner_color, design_fab_stroke_end_outer_color;
            public static int design_fab_stroke_top_inner_color, design_fab_stroke_top_outer_color;
            public static int design_snackbar_background_color, dim_foreground_disabled_material_dark;
            public static int dim_foreground_disabled_material_light, dim_foreground_material_dark;
            public static int dim_foreground_material_light, foreground_material_dark;
            public static int foreground_material_light, highlighted_text_material_dark;
            public static int highlighted_text_material_light, material_blue_grey_800;
            public static int material_blue_grey_900, material_blue_grey_950, material_deep_teal_200;
            public static int material_deep_teal_500, material_grey_100, material_grey_300, material_grey_50;
            public static int material_grey_600, material_grey_800, material_grey_850, material_grey_900;
            public static int primary_dark_material_dark, primary_dark_material_light, primary_material_dark;
            public static int primary_material_light, primary_text_default_material_dark;
            public static int primary_text_default_material_light, primary_text_disabled_material_dark;
            public static int primary_text_disabled_material_light, ripple_material_dark;
            public static int ripple_material_light, secondary_text_default_material_dark;
            public static int secondary_text_default_material_light, secondary_text_disabled_material_dark;
            public static int secondary_text_disabled_material_light, switch_thumb_disabled_material_dark;
            public static int switch_thumb_disabled_material_light, switch_thumb_material_dark;
            public static int switch_thumb_material_light, switch_thumb_normal_material_dark;
            public static int switch_thumb_normal_material_light;
        }
        public partial class Dimension
        {
            public static int abc_action_bar_content_inset_material, abc_action_bar_default_height_material;
            public static int abc_action_bar_default_padding_end_material;
            public static int abc_action_bar_default_padding_start_material;
            public static int abc_action_bar_icon_vertical_padding_material;
            public static int abc_action_bar_overflow_padding_end_material;
            public static int abc_action_bar_overflow_padding_start_material;
            public static int abc_action_bar_progress_bar_size, abc_action_bar_stacked_max_height;
            public static int abc_action_bar_stacked_tab_max_width;
            public static int abc_action_bar_subtitle_bottom_margin_material;
            public static int abc_action_bar_subtitle_top_margin_material;
            public static int abc_action_button_min_height_material, abc_action_button_min_width_material;
            public static int abc_action_button_min_width_overflow_material;
            public static int abc_alert_dialog_button_bar_height, abc_button_inset_horizontal_material;
            public static int abc_button_inset_vertical_material, abc_button_padding_horizontal_material;
            public static int abc_button_padding_vertical_material, abc_config_prefDialogWidth;
            public static int abc_control_corner_material, abc_control_inset_material;
            public static int abc_control_padding_material, abc_dialog_fixed_height_major;
            public static int abc_dialog_fixed_height_minor, abc_dialog_fixed_width_major;
            public static int abc_dialog_fixed_width_minor, abc_dialog_min_width_major;
            public static int abc_dialog_min_width_minor, abc_dialog_padding_material;
            public static int abc_dialog_padding_top_material, abc_disabled_alpha_material_dark;
            public static int abc_disabled_alpha_material_light, abc_dropdownitem_icon_width;
            public static int abc_dropdownitem_text_padding_left, abc_dropdownitem_text_padding_right;
            public static int abc_edit_text_inset_bottom_material, abc_edit_text_inset_horizontal_material;
            public static int abc_edit_text_inset_top_material, abc_floating_window_z;
            public static int abc_list_item_padding_horizontal_material, abc_panel_menu_list_width;
            public static int abc_search_view_preferred_width, abc_seekbar_track_background_height_material;
            public static int abc_seekbar_track_progress_height_material;
            public static int abc_select_dialog_padding_start_material, abc_switch_padding;
            public static int abc_text_size_body_1_material, abc_text_size_body_2_material;
            public static int abc_text_size_button_material, abc_text_size_caption_material;
            public static int abc_text_size_display_1_material, abc_text_size_display_2_material;
            public static int abc_text_size_display_3_material, abc_text_size_display_4_material;
            public static int abc_text_size_headline_material, abc_text_size_large_material;
            public static int abc_text_size_medium_material, abc_text_size_menu_material;
            public static int abc_text_size_small_material, abc_text_size_subhead_material;
            public static int abc_text_size_subtitle_material_toolbar, abc_text_size_title_material;
            public static int abc_text_size_title_material_toolbar, cardview_compat_inset_shadow;
            public static int cardview_default_elevation, cardview_default_radius, design_appbar_elevation;
            public static int design_bottom_sheet_modal_elevation, design_fab_border_width;
            public static int design_fab_elevation, design_fab_image_size, design_fab_size_mini;
            public static int design_fab_size_normal, design_fab_translation_z_pressed;
            public static int design_navigation_elevation, design_navigation_icon_padding;
            public static int design_navigation_icon_size, design_navigation_max_width;
            public static int design_navigation_padding_bottom, design_navigation_separator_vertical_padding;
            public static int design_snackbar_action_inline_max_width;
            public static int design_snackbar_background_corner_radius, design_snackbar_elevation;
            public static int design_snackbar_extra_spacing_horizontal, design_snackbar_max_width;
            public static int design_snackbar_min_width, design_snackbar_padding_horizontal;
            public static int design_snackbar_padding_vertical, design_snackbar_padding_vertical_2lines;
            public static int design_snackbar_text_size, design_tab_max_width;
            public static int design_tab_scrollable_min_width, design_tab_text_size;
            public static int design_tab_text_size_2line, disabled_alpha_material_dark;
            public static int disabled_alpha_material_light, highlight_alpha_material_colored;
            public static int highlight_alpha_material_dark, highlight_alpha_material_light;
            public static int item_touch_helper_max_drag_scroll_per_frame;
            public static int item_touch_helper_swipe_escape_max_velocity;
            public static int item_touch_helper_swipe_escape_velocity;
            public static int mr_controller_volume_group_list_item_height;
            public static int mr_controller_volume_group_list_item_icon_size;
            public static int mr_controller_volume_group_list_max_height;
            public static int mr_controller_volume_group_list_padding_top, mr_dialog_fixed_width_major;
            public static int mr_dialog_fixed_width_minor, notification_large_icon_height;
            public static int notification_large_icon_width, notification_subtext_size;
        }
        public partial class Drawable
        {
            public static int abc_ab_share_pack_mtrl_alpha, abc_action_bar_item_background_material;
            public static int abc_btn_borderless_material, abc_btn_check_material;
            public static int abc_btn_check_to_on_mtrl_000, abc_btn_check_to_on_mtrl_015;
            public static int abc_btn_colored_material, abc_btn_default_mtrl_shape, abc_btn_radio_material;
            public static int abc_btn_radio_to_on_mtrl_000, abc_btn_radio_to_on_mtrl_015;
            public static int abc_btn_switch_to_on_mtrl_00001, abc_btn_switch_to_on_mtrl_00012;
            public static int abc_cab_background_internal_bg, abc_cab_background_top_material;
            public static int abc_cab_background_top_mtrl_alpha, abc_control_background_material;
            public static int abc_edit_text_material, abc_ic_commit_search_api_mtrl_alpha;
            public static int abc_ic_menu_copy_mtrl_am_alpha, abc_ic_menu_cut_mtrl_alpha;
            public static int abc_ic_menu_paste_mtrl_am_alpha, abc_ic_menu_selectall_mtrl_alpha;
            public static int abc_ic_menu_share_mtrl_alpha, abc_ic_star_black_16dp, abc_ic_star_black_36dp;
            public static int abc_ic_star_half_black_16dp, abc_ic_star_half_black_36dp;
            public static int abc_item_background_holo_dark, abc_item_background_holo_light;
            public static int abc_list_divider_mtrl_alpha, abc_list_focused_holo, abc_list_longpressed_holo;
            public static int abc_list_pressed_holo_dark, abc_list_pressed_holo_light;
            public static int abc_list_selector_background_transition_holo_dark;
            public static int abc_list_selector_background_transition_holo_light;
            public static int abc_list_selector_disabled_holo_dark, abc_list_selector_disabled_holo_light;
            public static int abc_list_selector_holo_dark, abc_list_selector_holo_light;
            public static int abc_menu_hardkey_panel_mtrl_mult, abc_popup_background_mtrl_mult;
            public static int abc_ratingbar_indicator_material, abc_ratingbar_small_material;
            public static int abc_scrubber_control_off_mtrl_alpha, abc_scrubber_control_to_pressed_mtrl_000;
            public static int abc_scrubber_control_to_pressed_mtrl_005, abc_scrubber_primary_mtrl_alpha;
            public static int abc_scrubber_track_mtrl_alpha, abc_seekbar_thumb_material;
            public static int abc_seekbar_track_material, abc_spinner_mtrl_am_alpha;
            public static int abc_spinner_textfield_background_material, abc_switch_thumb_material;
            public static int abc_switch_track_mtrl_alpha, abc_tab_indicator_material;
            public static int abc_tab_indicator_mtrl_alpha, abc_text_cursor_material;
            public static int abc_textfield_activated_mtrl_alpha, abc_textfield_default_mtrl_alpha;
            public static int abc_textfield_search_activated_mtrl_alpha;
            public static int abc_textfield_search_default_mtrl_alpha, abc_textfield_search_material;
            public static int design_fab_background, design_snackbar_background, ic_audiotrack_light;
            public static int mr_dialog_material_background_dark, mr_dialog_material_background_light;
            public static int notification_template_icon_bg;
        }
        public partial class Id
        {
            public static int action0, action_bar, action_bar_activity_content, action_bar_container;
            public static int action_bar_root, action_bar_spinner, action_bar_subtitle, action_bar_title;
            public static int action_context_bar, action_divider, action_menu_divider, action_menu_presenter;
            public static int action_mode_bar, action_mode_bar_stub, action_mode_close_button;
            public static int activity_chooser_view_content, alertTitle, always, beginning, bottom;
            public static int buttonPanel, cancel_action, center, center_horizontal, center_vertical;
            public static int checkbox, chronometer, clip_horizontal, clip_vertical, collapseActionView;
            public static int contentPanel, custom, customPanel, decor_content_parent;
            public static int default_activity_button, design_bottom_sheet, design_menu_item_action_area;
            public static int design_menu_item_action_area_stub, design_menu_item_text;
            public static int design_navigation_view, disableHome, edit_query, end, end_padder, enterAlways;
            public static int enterAlwaysCollapsed, exitUntilCollapsed, expand_activities_button;
            public static int expanded_menu, fill, fill_horizontal, fill_vertical, @fixed, home, homeAsUp;
            public static int icon, ifRoom, image, info, item_touch_helper_previous_elevation, left, line1;
            public static int line3, listMode, list_item, media_actions, middle, mini, mr_art;
            public static int mr_chooser_list, mr_chooser_route_desc, mr_chooser_route_icon;
            public static int mr_chooser_route_name, mr_close, mr_control_divider, mr_control_subtitle;
            public static int mr_control_title, mr_control_title_container, mr_custom_control;
            public static int mr_default_control, mr_dialog_area, mr_expandable_area;
            public static int mr_group_expand_collapse, mr_media_main_control, mr_name, mr_playback_control;
            public static int mr_title_bar, mr_volume_control, mr_volume_group_list, mr_volume_item_icon;
            public static int mr_volume_slider, multiply, navigation_header_container, never, none, normal;
            public static int parallax, parentPanel, pin, progress_circular, progress_horizontal, radio;
            public static int right, screen, scroll, scrollIndicatorDown, scrollIndicatorUp, scrollView;
            public static int scrollable, search_badge, search_bar, search_button, search_close_btn;
            public static int search_edit_frame, search_go_btn, search_mag_icon, search_plate;
            public static int search_src_text, search_voice_btn, select_dialog_listview, shortcut;
            public static int showCustom, showHome, showTitle, snackbar_action, snackbar_text, snap, spacer;
            public static int split_action_bar, src_atop, src_in, src_over, start;
            public static int status_bar_latest_event_content, submit_area, tabMode, text, text2;
            public static int textSpacerNoButtons, time, title, title_template, top, topPanel, touch_outside;
            public static int up, useLogo, view_offset_helper, volume_item_container, withText, wrap_content;
        }
        public partial class Integer
        {
            public static int abc_config_activityDefaultDur, abc_config_activityShortDur;
            public static int bottom_sheet_slide_duration, cancel_button_image_alpha;
            public static int design_snackbar_text_max_lines;
            public static int mr_controller_volume_group_list_animation_duration_ms;
            public static int mr_controller_volume_group_list_fade_in_duration_ms;
            public static int mr_controller_volume_group_list_fade_out_duration_ms;
            public static int status_bar_notification_info_maxnum;
        }
        public partial class Interpolator
        {
            public static int mr_fast_out_slow_in, mr_linear_out_slow_in;
        }
        public partial class Layout
        {
            public static int abc_action_bar_title_item, abc_action_bar_up_container;
            public static int abc_action_bar_view_list_nav_layout, abc_action_menu_item_layout;
            public static int abc_action_menu_layout, abc_action_mode_bar;
            public static int abc_action_mode_close_item_material, abc_activity_chooser_view;
            public static int abc_activity_chooser_view_list_item, abc_alert_dialog_button_bar_material;
            public static int abc_alert_dialog_material, abc_dialog_title_material, abc_expanded_menu_layout;
            public static int abc_list_menu_item_checkbox, abc_list_menu_item_icon;
            public static int abc_list_menu_item_layout, abc_list_menu_item_radio;
            public static int abc_popup_menu_item_layout, abc_screen_content_include, abc_screen_simple;
            public static int abc_screen_simple_overlay_action_mode, abc_screen_toolbar;
            public static int abc_search_dropdown_item_icons_2line, abc_search_view;
            public static int abc_select_dialog_material, design_bottom_sheet_dialog, design_layout_snackbar;
            public static int design_layout_snackbar_include, design_layout_tab_icon, design_layout_tab_text;
            public static int design_menu_item_action_area, design_navigation_item;
            public static int design_navigation_item_header, design_navigation_item_separator;
            public static int design_navigation_item_subheader, design_navigation_menu;
            public static int design_navigation_menu_item, mr_chooser_dialog, mr_chooser_list_item;
            public static int mr_controller_material_dialog_b, mr_controller_volume_item;
            public static int mr_playback_control, mr_volume_control, notification_media_action;
            public static int notification_media_cancel_action, notification_template_big_media;
            public static int notification_template_big_media_narrow, notification_template_media;
            public static int notification_template_part_chronometer, notification_template_part_time;
            public static int select_dialog_item_material, select_dialog_multichoice_material;
            public static int select_dialog_singlechoice_material, support_simple_spinner_dropdown_item;
        }
        public partial class String
        {
            public static int ApplicationName, Hello, abc_action_bar_home_description;
            public static int abc_action_bar_home_description_format;
            public static int abc_action_bar_home_subtitle_description_format, abc_action_bar_up_description;
            public static int abc_action_menu_overflow_description, abc_action_mode_done;
            public static int abc_activity_chooser_view_see_all, abc_activitychooserview_choose_application;
            public static int abc_capital_off, abc_capital_on, abc_search_hint;
            public static int abc_searchview_description_clear, abc_searchview_description_query;
            public static int abc_searchview_description_search, abc_searchview_description_submit;
            public static int abc_searchview_description_voice, abc_shareactionprovider_share_with;
            public static int abc_shareactionprovider_share_with_application;
            public static int abc_toolbar_collapse_description, appbar_scrolling_view_behavior;
            public static int bottom_sheet_behavior, character_counter_pattern;
            public static int mr_button_content_description, mr_chooser_searching, mr_chooser_title;
            public static int mr_controller_casting_screen, mr_controller_close_description;
            public static int mr_controller_collapse_group, mr_controller_disconnect;
            public static int mr_controller_expand_group, mr_controller_no_info_available;
            public static int mr_controller_no_media_selected, mr_controller_pause, mr_controller_play;
            public static int mr_controller_stop, mr_system_route_name, mr_user_route_category_name;
            public static int status_bar_notification_info_overflow;
        }
        public partial class Style
        {
            public static int AlertDialog_AppCompat, AlertDialog_AppCompat_Light, Animation_AppCompat_Dialog;
            public static int Animation_AppCompat_DropDownUp, Animation_Design_BottomSheetDialog;
            public static int Base_AlertDialog_AppCompat, Base_AlertDialog_AppCompat_Light;
            public static int Base_Animation_AppCompat_Dialog, Base_Animation_AppCompat_DropDownUp;
            public static int Base_CardView, Base_DialogWindowTitle_AppCompat;
            public static int Base_DialogWindowTitleBackground_AppCompat, Base_TextAppearance_AppCompat;
            public static int Base_TextAppearance_AppCompat_Body1, Base_TextAppearance_AppCompat_Body2;
            public static int Base_TextAppearance_AppCompat_Button, Base_TextAppearance_AppCompat_Caption;
            public static int Base_TextAppearance_AppCompat_Display1, Base_TextAppearance_AppCompat_Display2;
            public static int Base_TextAppearance_AppCompat_Display3, Base_TextAppearance_AppCompat_Display4;
            public static int Base_TextAppearance_AppCompat_Headline, Base_TextAppearance_AppCompat_Inverse;
            public static int Base_TextAppearance_AppCompat_Large;
            public static int Base_TextAppearance_AppCompat_Large_Inverse;
            public static int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large;
            public static int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small;
            public static int Base_TextAppearance_AppCompat_Medium;
            public static int Base_TextAppearance_AppCompat_Medium_Inverse;
            public static int Base_TextAppearance_AppCompat_Menu, Base_TextAppearance_AppCompat_SearchResult;
            public static int Base_TextAppearance_AppCompat_SearchResult_Subtitle;
            public static int Base_TextAppearance_AppCompat_SearchResult_Title;
            public static int Base_TextAppearance_AppCompat_Small;
            public static int Base_TextAppearance_AppCompat_Small_Inverse;
            public static int Base_TextAppearance_AppCompat_Subhead;
            public static int Base_TextAppearance_AppCompat_Subhead_Inverse;
            public static int Base_TextAppearance_AppCompat_Title;
            public static int Base_TextAppearance_AppCompat_Title_Inverse;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Menu;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Title;
            public static int Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse;
            public static int Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle;
            public static int Base_TextAppearance_AppCompat_Widget_ActionMode_Title;
            public static int Base_TextAppearance_AppCompat_Widget_Button;
            public static int Base_TextAppearance_AppCompat_Widget_Button_Inverse;
            public static int Base_TextAppearance_AppCompat_Widget_DropDownItem;
            public static int Base_TextAppearance_AppCompat_Widget_PopupMenu_Large;
            public static int Base_TextAppearance_AppCompat_Widget_PopupMenu_Small;
            public static int Base_TextAppearance_AppCompat_Widget_Switch;
            public static int Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem;
            public static int Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item;
            public static int Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle;
            public static int Base_TextAppearance_Widget_AppCompat_Toolbar_Title, Base_Theme_AppCompat;
            public static int Base_Theme_AppCompat_CompactMenu, Base_Theme_AppCompat_Dialog;
            public static int Base_Theme_AppCompat_Dialog_Alert, Base_Theme_AppCompat_Dialog_FixedSize;
            public static int Base_Theme_AppCompat_Dialog_MinWidth, Base_Theme_AppCompat_DialogWhenLarge;
            public static int Base_Theme_AppCompat_Light, Base_Theme_AppCompat_Light_DarkActionBar;
            public static int Base_Theme_AppCompat_Light_Dialog, Base_Theme_AppCompat_Light_Dialog_Alert;
            public static int Base_Theme_AppCompat_Light_Dialog_FixedSize;
            public static int Base_Theme_AppCompat_Light_Dialog_MinWidth;
            public static int Base_Theme_AppCompat_Light_DialogWhenLarge, Base_ThemeOverlay_AppCompat;
            public static int Base_ThemeOverlay_AppCompat_ActionBar, Base_ThemeOverlay_AppCompat_Dark;
            public static int Base_ThemeOverlay_AppCompat_Dark_ActionBar, Base_ThemeOverlay_AppCompat_Light;
            public static int Base_V11_Theme_AppCompat_Dialog, Base_V11_Theme_AppCompat_Light_Dialog;
            public static int Base_V12_Widget_AppCompat_AutoCompleteTextView;
            public static int Base_V12_Widget_AppCompat_EditText, Base_V21_Theme_AppCompat;
            public static int Base_V21_Theme_AppCompat_Dialog, Base_V21_Theme_AppCompat_Light;
            public static int Base_V21_Theme_AppCompat_Light_Dialog, Base_V22_Theme_AppCompat;
            public static int Base_V22_Theme_AppCompat_Light, Base_V23_Theme_AppCompat;
            public static int Base_V23_Theme_AppCompat_Light, Base_V7_Theme_AppCompat;
            public static int Base_V7_Theme_AppCompat_Dialog, Base_V7_Theme_AppCompat_Light;
            public static int Base_V7_Theme_AppCompat_Light_Dialog;
            public static int Base_V7_Widget_AppCompat_AutoCompleteTextView;
            public static int Base_V7_Widget_AppCompat_EditText, Base_Widget_AppCompat_ActionBar;
            public static int Base_Widget_AppCompat_ActionBar_Solid, Base_Widget_AppCompat_ActionBar_TabBar;
            public static int Base_Widget_AppCompat_ActionBar_TabText;
            public static int Base_Widget_AppCompat_ActionBar_TabView, Base_Widget_AppCompat_ActionButton;
            public static int Base_Widget_AppCompat_ActionButton_CloseMode;
            public static int Base_Widget_AppCompat_ActionButton_Overflow, Base_Widget_AppCompat_ActionMode;
            public static int Base_Widget_AppCompat_ActivityChooserView;
            public static int Base_Widget_AppCompat_AutoCompleteTextView, Base_Widget_AppCompat_Button;
            public static int Base_Widget_AppCompat_Button_Borderless;
            public static int Base_Widget_AppCompat_Button_Borderless_Colored;
            public static int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog;
            public static int Base_Widget_AppCompat_Button_Colored, Base_Widget_AppCompat_Button_Small;
            public static int Base_Widget_AppCompat_ButtonBar, Base_Widget_AppCompat_ButtonBar_AlertDialog;
            public static int Base_Widget_AppCompat_CompoundButton_CheckBox;
            public static int Base_Widget_AppCompat_CompoundButton_RadioButton;
            public static int Base_Widget_AppCompat_CompoundButton_Switch;
            public static int Base_Widget_AppCompat_DrawerArrowToggle;
            public static int Base_Widget_AppCompat_DrawerArrowToggle_Common;
            public static int Base_Widget_AppCompat_DropDownItem_Spinner, Base_Widget_AppCompat_EditText;
            public static int Base_Widget_AppCompat_ImageButton, Base_Widget_AppCompat_Light_ActionBar;
            public static int Base_Widget_AppCompat_Light_ActionBar_Solid;
            public static int Base_Widget_AppCompat_Light_ActionBar_TabBar;
            public static int Base_Widget_AppCompat_Light_ActionBar_TabText;
            public static int Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse;
            public static int Base_Widget_AppCompat_Light_ActionBar_TabView;
            public static int Base_Widget_AppCompat_Light_PopupMenu;
            public static int Base_Widget_AppCompat_Light_PopupMenu_Overflow;
            public static int Base_Widget_AppCompat_ListPopupWindow, Base_Widget_AppCompat_ListView;
            public static int Base_Widget_AppCompat_ListView_DropDown, Base_Widget_AppCompat_ListView_Menu;
            public static int Base_Widget_AppCompat_PopupMenu, Base_Widget_AppCompat_PopupMenu_Overflow;
            public static int Base_Widget_AppCompat_PopupWindow, Base_Widget_AppCompat_ProgressBar;
            public static int Base_Widget_AppCompat_ProgressBar_Horizontal, Base_Widget_AppCompat_RatingBar;
            public static int Base_Widget_AppCompat_RatingBar_Indicator;
            public static int Base_Widget_AppCompat_RatingBar_Small, Base_Widget_AppCompat_SearchView;
            public static int Base_Widget_AppCompat_SearchView_ActionBar, Base_Widget_AppCompat_SeekBar;
            public static int Base_Widget_AppCompat_Spinner, Base_Widget_AppCompat_Spinner_Underlined;
            public static int Base_Widget_AppCompat_TextView_SpinnerItem, Base_Widget_AppCompat_Toolbar;
            public static int Base_Widget_AppCompat_Toolbar_Button_Navigation, Base_Widget_Design_TabLayout;
            public static int CardView, CardView_Dark, CardView_Light, Platform_AppCompat;
            public static int Platform_AppCompat_Light, Platform_ThemeOverlay_AppCompat;
            public static int Platform_ThemeOverlay_AppCompat_Dark, Platform_ThemeOverlay_AppCompat_Light;
            public static int Platform_V11_AppCompat, Platform_V11_AppCompat_Light, Platform_V14_AppCompat;
            public static int Platform_V14_AppCompat_Light, Platform_Widget_AppCompat_Spinner;
            public static int RtlOverlay_DialogWindowTitle_AppCompat;
            public static int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem;
            public static int RtlOverlay_Widget_AppCompat_DialogTitle_Icon;
            public static int RtlOverlay_Widget_AppCompat_PopupMenuItem;
            public static int RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup;
            public static int RtlOverlay_Widget_AppCompat_PopupMenuItem_Text;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown_Query;
            public static int RtlOverlay_Widget_AppCompat_Search_DropDown_Text;
            public static int RtlOverlay_Widget_AppCompat_SearchView_MagIcon;
            public static int RtlUnderlay_Widget_AppCompat_ActionButton;
            public static int RtlUnderlay_Widget_AppCompat_ActionButton_Overflow, TextAppearance_AppCompat;
            public static int TextAppearance_AppCompat_Body1, TextAppearance_AppCompat_Body2;
            public static int TextAppearance_AppCompat_Button, TextAppearance_AppCompat_Caption;
            public static int TextAppearance_AppCompat_Display1, TextAppearance_AppCompat_Display2;
            public static int TextAppearance_AppCompat_Display3, TextAppearance_AppCompat_Display4;
            public static int TextAppearance_AppCompat_Headline, TextAppearance_AppCompat_Inverse;
            public static int TextAppearance_AppCompat_Large, TextAppearance_AppCompat_Large_Inverse;
            public static int TextAppearance_AppCompat_Light_SearchResult_Subtitle;
            public static int TextAppearance_AppCompat_Light_SearchResult_Title;
            public static int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large;
            public static int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small;
            public static int TextAppearance_AppCompat_Medium, TextAppearance_AppCompat_Medium_Inverse;
            public static int TextAppearance_AppCompat_Menu, TextAppearance_AppCompat_SearchResult_Subtitle;
            public static int TextAppearance_AppCompat_SearchResult_Title, TextAppearance_AppCompat_Small;
            public static int TextAppearance_AppCompat_Small_Inverse, TextAppearance_AppCompat_Subhead;
            public static int TextAppearance_AppCompat_Subhead_Inverse, TextAppearance_AppCompat_Title;
            public static int TextAppearance_AppCompat_Title_Inverse;
            public static int TextAppearance_AppCompat_Widget_ActionBar_Menu;
            public static int TextAppearance_AppCompat_Widget_ActionBar_Subtitle;
            public static int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse;
            public static int TextAppearance_AppCompat_Widget_ActionBar_Title;
            public static int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse;
            public static int TextAppearance_AppCompat_Widget_ActionMode_Subtitle;
            public static int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse;
            public static int TextAppearance_AppCompat_Widget_ActionMode_Title;
            public static int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse;
            public static int TextAppearance_AppCompat_Widget_Button;
            public static int TextAppearance_AppCompat_Widget_Button_Inverse;
            public static int TextAppearance_AppCompat_Widget_DropDownItem;
            public static int TextAppearance_AppCompat_Widget_PopupMenu_Large;
            public static int TextAppearance_AppCompat_Widget_PopupMenu_Small;
            public static int TextAppearance_AppCompat_Widget_Switch;
            public static int TextAppearance_AppCompat_Widget_TextView_SpinnerItem;
            public static int TextAppearance_Design_CollapsingToolbar_Expanded;
            public static int TextAppearance_Design_Counter, TextAppearance_Design_Counter_Overflow;
            public static int TextAppearance_Design_Error, TextAppearance_Design_Hint;
            public static int TextAppearance_Design_Snackbar_Message, TextAppearance_Design_Tab;
            public static int TextAppearance_Widget_AppCompat_ExpandedMenu_Item;
            public static int TextAppearance_Widget_AppCompat_Toolbar_Subtitle;
            public static int TextAppearance_Widget_AppCompat_Toolbar_Title, Theme_AppCompat;
            public static int Theme_AppCompat_CompactMenu, Theme_AppCompat_DayNight;
            public static int Theme_AppCompat_DayNight_DarkActionBar, Theme_AppCompat_DayNight_Dialog;
            public static int Theme_AppCompat_DayNight_Dialog_Alert;
            public static int Theme_AppCompat_DayNight_Dialog_MinWidth;
            public static int Theme_AppCompat_DayNight_DialogWhenLarge, Theme_AppCompat_DayNight_NoActionBar;
            public static int Theme_AppCompat_Dialog, Theme_AppCompat_Dialog_Alert;
            public static int Theme_AppCompat_Dialog_MinWidth, Theme_AppCompat_DialogWhenLarge;
            public static int Theme_AppCompat_Light, Theme_AppCompat_Light_DarkActionBar;
            public static int Theme_AppCompat_Light_Dialog, Theme_AppCompat_Light_Dialog_Alert;
            public static int Theme_AppCompat_Light_Dialog_MinWidth, Theme_AppCompat_Light_DialogWhenLarge;
            public static int Theme_AppCompat_Light_NoActionBar, Theme_AppCompat_NoActionBar, Theme_Design;
            public static int Theme_Design_BottomSheetDialog, Theme_Design_Light;
            public static int Theme_Design_Light_BottomSheetDialog, Theme_Design_Light_NoActionBar;
            public static int Theme_Design_NoActionBar, Theme_MediaRouter, Theme_MediaRouter_Light;
            public static int Theme_MediaRouter_Light_DarkControlPanel, Theme_MediaRouter_LightControlPanel;
            public static int ThemeOverlay_AppCompat, ThemeOverlay_AppCompat_ActionBar;
            public static int ThemeOverlay_AppCompat_Dark, ThemeOverlay_AppCompat_Dark_ActionBar;
            public static int ThemeOverlay_AppCompat_Light, Widget_AppCompat_ActionBar;
            public static int Widget_AppCompat_ActionBar_Solid, Widget_AppCompat_ActionBar_TabBar;
            public static int Widget_AppCompat_ActionBar_TabText, Widget_AppCompat_ActionBar_TabView;
            public static int Widget_AppCompat_ActionButton, Widget_AppCompat_ActionButton_CloseMode;
            public static int Widget_AppCompat_ActionButton_Overflow, Widget_AppCompat_ActionMode;
            public static int Widget_AppCompat_ActivityChooserView, Widget_AppCompat_AutoCompleteTextView;
            public static int Widget_AppCompat_Button, Widget_AppCompat_Button_Borderless;
            public static int Widget_AppCompat_Button_Borderless_Colored;
            public static int Widget_AppCompat_Button_ButtonBar_AlertDialog, Widget_AppCompat_Button_Colored;
            public static int Widget_AppCompat_Button_Small, Widget_AppCompat_ButtonBar;
            public static int Widget_AppCompat_ButtonBar_AlertDialog;
            public static int Widget_AppCompat_CompoundButton_CheckBox;
            public static int Widget_AppCompat_CompoundButton_RadioButton;
            public static int Widget_AppCompat_CompoundButton_Switch, Widget_AppCompat_DrawerArrowToggle;
            public static int Widget_AppCompat_DropDownItem_Spinner, Widget_AppCompat_EditText;
            public static int Widget_AppCompat_ImageButton, Widget_AppCompat_Light_ActionBar;
            public static int Widget_AppCompat_Light_ActionBar_Solid;
            public static int Widget_AppCompat_Light_ActionBar_Solid_Inverse;
            public static int Widget_AppCompat_Light_ActionBar_TabBar;
            public static int Widget_AppCompat_Light_ActionBar_TabBar_Inverse;
            public static int Widget_AppCompat_Light_ActionBar_TabText;
            public static int Widget_AppCompat_Light_ActionBar_TabText_Inverse;
            public static int Widget_AppCompat_Light_ActionBar_TabView;
            public static int Widget_AppCompat_Light_ActionBar_TabView_Inverse;
            public static int Widget_AppCompat_Light_ActionButton;
            public static int Widget_AppCompat_Light_ActionButton_CloseMode;
            public static int Widget_AppCompat_Light_ActionButton_Overflow;
            public static int Widget_AppCompat_Light_ActionMode_Inverse;
            public static int Widget_AppCompat_Light_ActivityChooserView;
            public static int Widget_AppCompat_Light_AutoCompleteTextView;
            public static int Widget_AppCompat_Light_DropDownItem_Spinner;
            public static int Widget_AppCompat_Light_ListPopupWindow;
            public static int Widget_AppCompat_Light_ListView_DropDown, Widget_AppCompat_Light_PopupMenu;
            public static int Widget_AppCompat_Light_PopupMenu_Overflow, Widget_AppCompat_Light_SearchView;
            public static int Widget_AppCompat_Light_Spinner_DropDown_ActionBar;
            public static int Widget_AppCompat_ListPopupWindow, Widget_AppCompat_ListView;
            public static int Widget_AppCompat_ListView_DropDown, Widget_AppCompat_ListView_Menu;
            public static int Widget_AppCompat_PopupMenu, Widget_AppCompat_PopupMenu_Overflow;
            public static int Widget_AppCompat_PopupWindow, Widget_AppCompat_ProgressBar;
            public static int Widget_AppCompat_ProgressBar_Horizontal, Widget_AppCompat_RatingBar;
            public static int Widget_AppCompat_RatingBar_Indicator, Widget_AppCompat_RatingBar_Small;
            public static int Widget_AppCompat_SearchView, Widget_AppCompat_SearchView_ActionBar;
            public static int Widget_AppCompat_SeekBar, Widget_AppCompat_Spinner;
            public static int Widget_AppCompat_Spinner_DropDown, Widget_AppCompat_Spinner_DropDown_ActionBar;
            public static int Widget_AppCompat_Spinner_Underlined, Widget_AppCompat_TextView_SpinnerItem;
            public static int Widget_AppCompat_Toolbar, Widget_AppCompat_Toolbar_Button_Navigation;
            public static int Widget_Design_AppBarLayout, Widget_Design_BottomSheet_Modal;
            public static int Widget_Design_CollapsingToolbar, Widget_Design_CoordinatorLayout;
            public static int Widget_Design_FloatingActionButton, Widget_Design_NavigationView;
            public static int Widget_Design_ScrimInsetsFrameLayout, Widget_Design_Snackbar;
            public static int Widget_Design_TabLayout, Widget_Design_TextInputLayout;
            public static int Widget_MediaRouter_Light_MediaRouteButton, Widget_MediaRouter_MediaRouteButton;
        }
        public partial class Styleable
        {
            /// <summary>
            /// Each int[] field in this class has no initializer, so in this stub it is null until
            /// assigned, and indexing one before then throws. The library's generated Styleable
            /// class fills each array with attribute ids in its initializer. The int fields after
            /// each array hold positions within that array in the library; here they are all zero
            /// until assigned.
            /// </summary>
            public static int[] ActionBar;
            public static int ActionBar_background, ActionBar_backgroundSplit, ActionBar_backgroundStacked;
            public static int ActionBar_contentInsetEnd, ActionBar_contentInsetLeft;
            public static int ActionBar_contentInsetRight, ActionBar_contentInsetStart;
            public static int ActionBar_customNavigationLayout, ActionBar_displayOptions, ActionBar_divider;
            public static int ActionBar_elevation, ActionBar_height, ActionBar_hideOnContentScroll;
            public static int ActionBar_homeAsUpIndicator, ActionBar_homeLayout, ActionBar_icon;
            public static int ActionBar_indeterminateProgressStyle, ActionBar_itemPadding, ActionBar_logo;
            public static int ActionBar_navigationMode, ActionBar_popupTheme, ActionBar_progressBarPadding;
            public static int ActionBar_progressBarStyle, ActionBar_subtitle, ActionBar_subtitleTextStyle;
            public static int ActionBar_title, ActionBar_titleTextStyle;
            public static int[] ActionBarLayout;
            public static int ActionBarLayout_android_layout_gravity;
            public static int[] ActionMenuItemView;
            public static int ActionMenuItemView_android_minWidth;
            public static int[] ActionMenuView, ActionMode;
            public static int ActionMode_background, ActionMode_backgroundSplit, ActionMode_closeItemLayout;
            public static int ActionMode_height, ActionMode_subtitleTextStyle, ActionMode_titleTextStyle;
            public static int[] ActivityChooserView;
            public static int ActivityChooserView_expandActivityOverflowButtonDrawable;
            public static int ActivityChooserView_initialActivityCount;
            public static int[] AlertDialog;
            public static int AlertDialog_android_layout, AlertDialog_buttonPanelSideLayout;
            public static int AlertDialog_listItemLayout, AlertDialog_listLayout;
            public static int AlertDialog_multiChoiceItemLayout, AlertDialog_singleChoiceItemLayout;
            public static int[] AppBarLayout;
            public static int AppBarLayout_android_background, AppBarLayout_elevation, AppBarLayout_expanded;
            public static int[] AppCompatImageView;
            public static int AppCompatImageView_android_src, AppCompatImageView_srcCompat;
            public static int[] AppCompatTextView;
            public static int AppCompatTextView_android_textAppearance, AppCompatTextView_textAllCaps;
            public static int[] AppCompatTheme;
            public static int AppCompatTheme_actionBarDivider, AppCompatTheme_actionBarItemBackground;
            public static int AppCompatTheme_actionBarPopupTheme, AppCompatTheme_actionBarSize;
            public static int AppCompatTheme_actionBarSplitStyle, AppCompatTheme_actionBarStyle;
            public static int AppCompatTheme_actionBarTabBarStyle, AppCompatTheme_actionBarTabStyle;
            public static int AppCompatTheme_actionBarTabTextStyle, AppCompatTheme_actionBarTheme;
            public static int AppCompatTheme_actionBarWidgetTheme, AppCompatTheme_actionButtonStyle;
            public static int AppCompatTheme_actionDropDownStyle, AppCompatTheme_actionMenuTextAppearance;
            public static int AppCompatTheme_actionMenuTextColor, AppCompatTheme_actionModeBackground;
            public static int AppCompatTheme_actionModeCloseButtonStyle;
            public static int AppCompatTheme_actionModeCloseDrawable, AppCompatTheme_actionModeCopyDrawable;
            public static int AppCompatTheme_actionModeCutDrawable, AppCompatTheme_actionModeFindDrawable;
            public static int AppCompatTheme_actionModePasteDrawable;
            public static int AppCompatTheme_actionModePopupWindowStyle;
            public static int AppCompatTheme_actionModeSelectAllDrawable;
            public static int AppCompatTheme_actionModeShareDrawable;
            public static int AppCompatTheme_actionModeSplitBackground, AppCompatTheme_actionModeStyle;
            public static int AppCompatTheme_actionModeWebSearchDrawable;
            public static int AppCompatTheme_actionOverflowButtonStyle;
            public static int AppCompatTheme_actionOverflowMenuStyle;
            public static int AppCompatTheme_activityChooserViewStyle;
            public static int AppCompatTheme_alertDialogButtonGroupStyle;
            public static int AppCompatTheme_alertDialogCenterButtons, AppCompatTheme_alertDialogStyle;
            public static int AppCompatTheme_alertDialogTheme, AppCompatTheme_android_windowAnimationStyle;
            public static int AppCompatTheme_android_windowIsFloating;
            public static int AppCompatTheme_autoCompleteTextViewStyle, AppCompatTheme_borderlessButtonStyle;
            public static int AppCompatTheme_buttonBarButtonStyle;
            public static int AppCompatTheme_buttonBarNegativeButtonStyle;
            public static int AppCompatTheme_buttonBarNeutralButtonStyle;
            public static int AppCompatTheme_buttonBarPositiveButtonStyle, AppCompatTheme_buttonBarStyle;
            public static int AppCompatTheme_buttonStyle, AppCompatTheme_buttonStyleSmall;
            public static int AppCompatTheme_checkboxStyle, AppCompatTheme_checkedTextViewStyle;
            public static int AppCompatTheme_colorAccent, AppCompatTheme_colorButtonNormal;
            public static int AppCompatTheme_colorControlActivated, AppCompatTheme_colorControlHighlight;
            public static int AppCompatTheme_colorControlNormal, AppCompatTheme_colorPrimary;
            public static int AppCompatTheme_colorPrimaryDark, AppCompatTheme_colorSwitchThumbNormal;
            public static int AppCompatTheme_controlBackground, AppCompatTheme_dialogPreferredPadding;
            public static int AppCompatTheme_dialogTheme, AppCompatTheme_dividerHorizontal;
            public static int AppCompatTheme_dividerVertical, AppCompatTheme_dropDownListViewStyle;
            public static int AppCompatTheme_dropdownListPreferredItemHeight;
            public static int AppCompatTheme_editTextBackground, AppCompatTheme_editTextColor;
            public static int AppCompatTheme_editTextStyle, AppCompatTheme_homeAsUpIndicator;
            public static int AppCompatTheme_imageButtonStyle, AppCompatTheme_listChoiceBackgroundIndicator;
            public static int AppCompatTheme_listDividerAlertDialog, AppCompatTheme_listPopupWindowStyle;
            public static int AppCompatTheme_listPreferredItemHeight;
            public static int AppCompatTheme_listPreferredItemHeightLarge;
            public static int AppCompatTheme_listPreferredItemHeightSmall;
            public static int AppCompatTheme_listPreferredItemPaddingLeft;
            public static int AppCompatTheme_listPreferredItemPaddingRight, AppCompatTheme_panelBackground;
            public static int AppCompatTheme_panelMenuListTheme, AppCompatTheme_panelMenuListWidth;
            public static int AppCompatTheme_popupMenuStyle, AppCompatTheme_popupWindowStyle;
            public static int AppCompatTheme_radioButtonStyle, AppCompatTheme_ratingBarStyle;
            public static int AppCompatTheme_ratingBarStyleIndicator, AppCompatTheme_ratingBarStyleSmall;
            public static int AppCompatTheme_searchViewStyle, AppCompatTheme_seekBarStyle;
            public static int AppCompatTheme_selectableItemBackground;
            public static int AppCompatTheme_selectableItemBackgroundBorderless;
            public static int AppCompatTheme_spinnerDropDownItemStyle, AppCompatTheme_spinnerStyle;
            public static int AppCompatTheme_switchStyle, AppCompatTheme_textAppearanceLargePopupMenu;
            public static int AppCompatTheme_textAppearanceListItem;
            public static int AppCompatTheme_textAppearanceListItemSmall;
            public static int AppCompatTheme_textAppearanceSearchResultSubtitle;
            public static int AppCompatTheme_textAppearanceSearchResultTitle;
            public static int AppCompatTheme_textAppearanceSmallPopupMenu;
            public static int AppCompatTheme_textColorAlertDialogListItem, AppCompatTheme_textColorSearchUrl;
            public static int AppCompatTheme_toolbarNavigationButtonStyle, AppCompatTheme_toolbarStyle;
            public static int AppCompatTheme_windowActionBar, AppCompatTheme_windowActionBarOverlay;
            public static int AppCompatTheme_windowActionModeOverlay, AppCompatTheme_windowFixedHeightMajor;
            public static int AppCompatTheme_windowFixedHeightMinor, AppCompatTheme_windowFixedWidthMajor;
            public static int AppCompatTheme_windowFixedWidthMinor, AppCompatTheme_windowMinWidthMajor;
            public static int AppCompatTheme_windowMinWidthMinor, AppCompatTheme_windowNoTitle;
            public static int[] ButtonBarLayout;
            public static int ButtonBarLayout_allowStacking;
            public static int[] CardView;
            public static int CardView_android_minHeight, CardView_android_minWidth;
            public static int CardView_cardBackgroundColor, CardView_cardCornerRadius;
            public static int CardView_cardElevation, CardView_cardMaxElevation;
            public static int CardView_cardPreventCornerOverlap, CardView_cardUseCompatPadding;
            public static int CardView_contentPadding, CardView_contentPaddingBottom;
            public static int CardView_contentPaddingLeft, CardView_contentPaddingRight;
            public static int CardView_contentPaddingTop;
            public static int[] CollapsingToolbarLayout;
            public static int CollapsingToolbarLayout_collapsedTitleGravity;
            public static int CollapsingToolbarLayout_collapsedTitleTextAppearance;
            public static int CollapsingToolbarLayout_contentScrim;
            public static int CollapsingToolbarLayout_expandedTitleGravity;
            public static int CollapsingToolbarLayout_expandedTitleMargin;
            public static int CollapsingToolbarLayout_expandedTitleMarginBottom;
            public static int CollapsingToolbarLayout_expandedTitleMarginEnd;
            public static int CollapsingToolbarLayout_expandedTitleMarginStart;
            public static int CollapsingToolbarLayout_expandedTitleMarginTop;
            public static int CollapsingToolbarLayout_expandedTitleTextAppearance;
            public static int CollapsingToolbarLayout_statusBarScrim, CollapsingToolbarLayout_title;
            public static int CollapsingToolbarLayout_titleEnabled, CollapsingToolbarLayout_toolbarId;
            public static int[] CompoundButton;
            public static int CompoundButton_android_button, CompoundButton_buttonTint;
            public static int CompoundButton_buttonTintMode;
            public static int[] CoordinatorLayout;
            public static int CoordinatorLayout_keylines, CoordinatorLayout_statusBarBackground;
            public static int[] DesignTheme;
            public static int DesignTheme_bottomSheetDialogTheme, DesignTheme_bottomSheetStyle;
            public static int DesignTheme_textColorError;
            public static int[] DrawerArrowToggle;
            public static int DrawerArrowToggle_arrowHeadLength, DrawerArrowToggle_arrowShaftLength;
            public static int DrawerArrowToggle_barLength, DrawerArrowToggle_color;
            public static int DrawerArrowToggle_drawableSize, DrawerArrowToggle_gapBetweenBars;
            public static int DrawerArrowToggle_spinBars, DrawerArrowToggle_thickness;
            public static int[] FloatingActionButton;
            public static int FloatingActionButton_backgroundTint, FloatingActionButton_backgroundTintMode;
            public static int FloatingActionButton_borderWidth, FloatingActionButton_elevation;
            public static int FloatingActionButton_fabSize, FloatingActionButton_pressedTranslationZ;
            public static int FloatingActionButton_rippleColor, FloatingActionButton_useCompatPadding;
            public static int[] ForegroundLinearLayout;
            public static int ForegroundLinearLayout_android_foreground;
            public static int ForegroundLinearLayout_android_foregroundGravity;
            public static int ForegroundLinearLayout_foregroundInsidePadding;
            public static int[] LinearLayoutCompat;
            public static int LinearLayoutCompat_android_baselineAligned;
            public static int LinearLayoutCompat_android_baselineAlignedChildIndex;
            public static int LinearLayoutCompat_android_gravity, LinearLayoutCompat_android_orientation;
            public static int LinearLayoutCompat_android_weightSum, LinearLayoutCompat_divider;
            public static int LinearLayoutCompat_dividerPadding, LinearLayoutCompat_measureWithLargestChild;
            public static int LinearLayoutCompat_showDividers;
            public static int[] LinearLayoutCompat_Layout;
            public static int LinearLayoutCompat_Layout_android_layout_gravity;
            public static int LinearLayoutCompat_Layout_android_layout_height;
            public static int LinearLayoutCompat_Layout_android_layout_weight;
            public static int LinearLayoutCompat_Layout_android_layout_width;
            public static int[] ListPopupWindow;
            public static int ListPopupWindow_android_dropDownHorizontalOffset;
            public static int ListPopupWindow_android_dropDownVerticalOffset;
            public static int[] MediaRouteButton;
            public static int MediaRouteButton_android_minHeight, MediaRouteButton_android_minWidth;
            public static int MediaRouteButton_externalRouteEnabledDrawable;
            public static int[] MenuGroup;
            public static int MenuGroup_android_checkableBehavior, MenuGroup_android_enabled;
            public static int MenuGroup_android_id, MenuGroup_android_menuCategory;
            public static int MenuGroup_android_orderInCategory, MenuGroup_android_visible;
            public static int[] MenuItem;
            public static int MenuItem_actionLayout, MenuItem_actionProviderClass, MenuItem_actionViewClass;
            public static int MenuItem_android_alphabeticShortcut, MenuItem_android_checkable;
            public static int MenuItem_android_checked, MenuItem_android_enabled, MenuItem_android_icon;
            public static int MenuItem_android_id, MenuItem_android_menuCategory;
            public static int MenuItem_android_numericShortcut, MenuItem_android_onClick;
            public static int MenuItem_android_orderInCategory, MenuItem_android_title;
            public static int MenuItem_android_titleCondensed, MenuItem_android_visible;
            public static int MenuItem_showAsAction;
            public static int[] MenuView;
            public static int MenuView_android_headerBackground, MenuView_android_horizontalDivider;
            public static int MenuView_android_itemBackground, MenuView_android_itemIconDisabledAlpha;
            public static int MenuView_android_itemTextAppearance, MenuView_android_verticalDivider;
            public static int MenuView_android_windowAnimationStyle, MenuView_preserveIconSpacing;
            public static int[] NavigationView;
            public static int NavigationView_android_background, NavigationView_android_fitsSystemWindows;
            public static int NavigationView_android_maxWidth, NavigationView_elevation;
            public static int NavigationView_headerLayout, NavigationView_itemBackground;
            public static int NavigationView_itemIconTint, NavigationView_itemTextAppearance;
            public static int NavigationView_itemTextColor, NavigationView_menu;
            public static int[] PopupWindow;
            public static int PopupWindow_android_popupBackground, PopupWindow_overlapAnchor;
            public static int[] PopupWindowBackgroundState;
            public static int PopupWindowBackgroundState_state_above_anchor;
            public static int[] RecyclerView;
            public static int RecyclerView_android_orientation, RecyclerView_layoutManager;
            public static int RecyclerView_reverseLayout, RecyclerView_spanCount, RecyclerView_stackFromEnd;
            public static int[] ScrimInsetsFrameLayout;
            public static int ScrimInsetsFrameLayout_insetForeground;
            public static int[] SearchView;
            public static int SearchView_android_focusable, SearchView_android_imeOptions;
            public static int SearchView_android_inputType, SearchView_android_maxWidth;
            public static int SearchView_closeIcon, SearchView_commitIcon, SearchView_defaultQueryHint;
            public static int SearchView_goIcon, SearchView_iconifiedByDefault, SearchView_layout;
            public static int SearchView_queryBackground, SearchView_queryHint, SearchView_searchHintIcon;
            public static int SearchView_searchIcon, SearchView_submitBackground;
            public static int SearchView_suggestionRowLayout, SearchView_voiceIcon;
            public static int[] SnackbarLayout;
            public static int SnackbarLayout_android_maxWidth, SnackbarLayout_elevation;
            public static int SnackbarLayout_maxActionInlineWidth;
            public static int[] Spinner;
            public static int Spinner_android_dropDownWidth, Spinner_android_entries;
            public static int Spinner_android_popupBackground, Spinner_android_prompt, Spinner_popupTheme;
            public static int[] SwitchCompat;
            public static int SwitchCompat_android_textOff, SwitchCompat_android_textOn;
            public static int SwitchCompat_android_thumb, SwitchCompat_showText, SwitchCompat_splitTrack;
            public static int SwitchCompat_switchMinWidth, SwitchCompat_switchPadding;
            public static int SwitchCompat_switchTextAppearance, SwitchCompat_thumbTextPadding;
            public static int SwitchCompat_track;
            public static int[] TabItem;
            public static int TabItem_android_icon, TabItem_android_layout, TabItem_android_text;
            public static int[] TabLayout;
            public static int TabLayout_tabBackground, TabLayout_tabContentStart, TabLayout_tabGravity;
            public static int TabLayout_tabIndicatorColor, TabLayout_tabIndicatorHeight;
            public static int TabLayout_tabMaxWidth, TabLayout_tabMinWidth, TabLayout_tabMode;
            public static int TabLayout_tabPadding, TabLayout_tabPaddingBottom, TabLayout_tabPaddingEnd;
            public static int TabLayout_tabPaddingStart, TabLayout_tabPaddingTop;
            public static int TabLayout_tabSelectedTextColor, TabLayout_tabTextAppearance;
            public static int TabLayout_tabTextColor;
            public static int[] TextAppearance;
            public static int TextAppearance_android_shadowColor, TextAppearance_android_shadowDx;
            public static int TextAppearance_android_shadowDy, TextAppearance_android_shadowRadius;
            public static int TextAppearance_android_textColor, TextAppearance_android_textSize;
            public static int TextAppearance_android_textStyle, TextAppearance_android_typeface;
            public static int TextAppearance_textAllCaps;
            public static int[] TextInputLayout;
            public static int TextInputLayout_android_hint, TextInputLayout_android_textColorHint;
            public static int TextInputLayout_counterEnabled, TextInputLayout_counterMaxLength;
            public static int TextInputLayout_counterOverflowTextAppearance;
            public static int TextInputLayout_counterTextAppearance, TextInputLayout_errorEnabled;
            public static int TextInputLayout_errorTextAppearance, TextInputLayout_hintAnimationEnabled;
            public static int TextInputLayout_hintEnabled, TextInputLayout_hintTextAppearance;
            public static int[] Toolbar;
            public static int Toolbar_android_gravity, Toolbar_android_minHeight;
            public static int Toolbar_collapseContentDescription, Toolbar_collapseIcon;
            public static int Toolbar_contentInsetEnd, Toolbar_contentInsetLeft, Toolbar_contentInsetRight;
            public static int Toolbar_contentInsetStart, Toolbar_logo, Toolbar_logoDescription;
            public static int Toolbar_maxButtonHeight, Toolbar_navigationContentDescription;
            public static int Toolbar_navigationIcon, Toolbar_popupTheme, Toolbar_subtitle;
            public static int Toolbar_subtitleTextAppearance, Toolbar_subtitleTextColor, Toolbar_title;
            public static int Toolbar_titleMarginBottom, Toolbar_titleMarginEnd, Toolbar_titleMarginStart;
            public static int Toolbar_titleMarginTop, Toolbar_titleMargins, Toolbar_titleTextAppearance;
            public static int Toolbar_titleTextColor;
            public static int[] View;
            public static int View_android_focusable, View_android_theme, View_paddingEnd, View_paddingStart;
            public static int View_theme;
            public static int[] ViewBackgroundHelper;
            public static int ViewBackgroundHelper_android_background, ViewBackgroundHelper_backgroundTint;
            public static int ViewBackgroundHelper_backgroundTintMode;
            public static int[] ViewStubCompat;
            public static int ViewStubCompat_android_id, ViewStubCompat_android_inflatedId;
            public static int ViewStubCompat_android_layout;
        }
    }
}

namespace SimpleAuth
{
    public partial class Resource
    {
        public partial class Id
        {
            /// <summary>
            /// These fields stay zero until assigned in this stub, while the library's generated
            /// class starts each with an id value.
            /// </summary>
            public static int loginButton, password, username;
        }
        public partial class Layout
        {
            public static int login;
        }
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// This stub declares only actionBarSize, and it stays zero until assigned. The
            /// generated Resource class of Xamarin.Forms.Platform.Android declares many more
            /// fields, each starting with an id value.
            /// </summary>
            public static int actionBarSize;
        }
    }
}
