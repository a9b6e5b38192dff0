#pragma warning disable 1591

namespace Velmenix.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::Miretra.EventManager.Android.Resource.String.library_name = global::Velmenix.Android.Resource.String.library_name;
			global::Velmenix.BusinessLogics.Android.Resource.String.library_name = global::Velmenix.Android.Resource.String.library_name;
			global::Velmenix.Cache.Android.Resource.String.library_name = global::Velmenix.Android.Resource.String.library_name;
			global::Velmenix.LocalStorage.Android.Resource.String.library_name = global::Velmenix.Android.Resource.String.library_name;
			global::Velmenix.ServiceFacade.Android.Resource.String.library_name = global::Velmenix.Android.Resource.String.library_name;
		}
		
		public Resource() {
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int left_to_right_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int left_to_right_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int resize_left_to_right_with_right_fixed = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int resize_right_to_left_with_right_fixed = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int right_to_left_in = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int right_to_left_out = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int shift_in = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int shift_out = 2130968583;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f0b0000
			public const int kom_favorites_selectedAll = 2131427328;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adUnitId = 2130771969;
			
			// aapt resource value: 0x7f01001a
			public const int aspectRatio = 2130771994;
			
			// aapt resource value: 0x7f01001e
			public const int before_header_gap = 2130771998;
			
			// aapt resource value: 0x7f010003
			public const int cameraBearing = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTargetLat = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraTargetLng = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int cameraTilt = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cameraZoom = 2130771975;
			
			// aapt resource value: 0x7f01001d
			public const int cols_gap = 2130771997;
			
			// aapt resource value: 0x7f010021
			public const int drawSelectorOnTop = 2130772001;
			
			// aapt resource value: 0x7f010025
			public const int font_family = 2130772005;
			
			// aapt resource value: 0x7f010010
			public const int hasStickyHeaders = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int isDrawingListUnderStickyHeader = 2130771985;
			
			// aapt resource value: 0x7f010020
			public const int item_selector = 2130772000;
			
			// aapt resource value: 0x7f010024
			public const int letter_spacing = 2130772004;
			
			// aapt resource value: 0x7f010002
			public const int mapType = 2130771970;
			
			// aapt resource value: 0x7f01001f
			public const int pinned_shadow_height = 2130771999;
			
			// aapt resource value: 0x7f010023
			public const int pinned_shadow_resource = 2130772003;
			
			// aapt resource value: 0x7f010013
			public const int ptrHeaderBackground = 2130771987;
			
			// aapt resource value: 0x7f010014
			public const int ptrHeaderHeight = 2130771988;
			
			// aapt resource value: 0x7f010012
			public const int ptrHeaderStyle = 2130771986;
			
			// aapt resource value: 0x7f010015
			public const int ptrHeaderTitleTextAppearance = 2130771989;
			
			// aapt resource value: 0x7f010016
			public const int ptrProgressBarColor = 2130771990;
			
			// aapt resource value: 0x7f010017
			public const int ptrPullText = 2130771991;
			
			// aapt resource value: 0x7f010018
			public const int ptrRefreshingText = 2130771992;
			
			// aapt resource value: 0x7f010019
			public const int ptrReleaseText = 2130771993;
			
			// aapt resource value: 0x7f01001b
			public const int ratio = 2130771995;
			
			// aapt resource value: 0x7f01001c
			public const int rows_gap = 2130771996;
			
			// aapt resource value: 0x7f010022
			public const int show_pinned_shadow = 2130772002;
			
			// aapt resource value: 0x7f010008
			public const int uiCompass = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiRotateGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiScrollGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiTiltGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiZoomControls = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int uiZoomGestures = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int useViewLifecycle = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int zOrderOnTop = 2130771983;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0d0001
			public const int kom_documents_item_is_space_visible = 2131558401;
			
			// aapt resource value: 0x7f0d0000
			public const int kom_documents_orientation_isPortrait = 2131558400;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f060009
			public const int common_action_bar_splitter = 2131099657;
			
			// aapt resource value: 0x7f060000
			public const int common_signin_btn_dark_text_default = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int common_signin_btn_dark_text_disabled = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_signin_btn_dark_text_focused = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int common_signin_btn_dark_text_pressed = 2131099649;
			
			// aapt resource value: 0x7f060008
			public const int common_signin_btn_default_background = 2131099656;
			
			// aapt resource value: 0x7f060004
			public const int common_signin_btn_light_text_default = 2131099652;
			
			// aapt resource value: 0x7f060006
			public const int common_signin_btn_light_text_disabled = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_signin_btn_light_text_focused = 2131099655;
			
			// aapt resource value: 0x7f060005
			public const int common_signin_btn_light_text_pressed = 2131099653;
			
			// aapt resource value: 0x7f060047
			public const int common_signin_btn_text_dark = 2131099719;
			
			// aapt resource value: 0x7f060048
			public const int common_signin_btn_text_light = 2131099720;
			
			// aapt resource value: 0x7f06000b
			public const int kom_application_actionbar_default_background_color = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int kom_application_actionbar_default_text_color = 2131099660;
			
			// aapt resource value: 0x7f060031
			public const int kom_black_overflow = 2131099697;
			
			// aapt resource value: 0x7f060032
			public const int kom_black_overflow_dark = 2131099698;
			
			// aapt resource value: 0x7f060043
			public const int kom_document_gallery_text_bg_color = 2131099715;
			
			// aapt resource value: 0x7f060045
			public const int kom_document_support_theme_title_bg = 2131099717;
			
			// aapt resource value: 0x7f060044
			public const int kom_document_warning_bg_color = 2131099716;
			
			// aapt resource value: 0x7f060012
			public const int kom_documentsWithNews_bg_color = 2131099666;
			
			// aapt resource value: 0x7f06001d
			public const int kom_documents_documentItem_date = 2131099677;
			
			// aapt resource value: 0x7f06001c
			public const int kom_documents_documentItem_publishing_default = 2131099676;
			
			// aapt resource value: 0x7f06001f
			public const int kom_documents_documentItem_subtitle = 2131099679;
			
			// aapt resource value: 0x7f060018
			public const int kom_documents_header_button_bg_color = 2131099672;
			
			// aapt resource value: 0x7f060017
			public const int kom_documents_header_button_text_color = 2131099671;
			
			// aapt resource value: 0x7f06001b
			public const int kom_documents_header_text_color = 2131099675;
			
			// aapt resource value: 0x7f060016
			public const int kom_documents_item_selector_pressed = 2131099670;
			
			// aapt resource value: 0x7f06001e
			public const int kom_documents_material_date_color = 2131099678;
			
			// aapt resource value: 0x7f060013
			public const int kom_documents_spinner_item_bg_color = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int kom_documents_spinner_item_text_color = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int kom_documents_spinner_title_text_color = 2131099669;
			
			// aapt resource value: 0x7f06000d
			public const int kom_drawer_divider_color = 2131099661;
			
			// aapt resource value: 0x7f060011
			public const int kom_gallery_actionbar_color = 2131099665;
			
			// aapt resource value: 0x7f06000f
			public const int kom_gallery_button_bg_color = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int kom_gallery_text_bg_color = 2131099664;
			
			// aapt resource value: 0x7f06000e
			public const int kom_gallery_title_bg_color = 2131099662;
			
			// aapt resource value: 0x7f060026
			public const int kom_issue_backgrounf_color = 2131099686;
			
			// aapt resource value: 0x7f06002c
			public const int kom_issue_buy_divider_line = 2131099692;
			
			// aapt resource value: 0x7f060029
			public const int kom_issue_item_button_background_color = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int kom_issue_item_progressbar_background_color = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public const int kom_issue_item_progressbar_foreground_color = 2131099691;
			
			// aapt resource value: 0x7f060027
			public const int kom_issue_item_state_upload_text_color = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int kom_issue_item_text_color = 2131099688;
			
			// aapt resource value: 0x7f060025
			public const int kom_issue_lockscreeen_backgrounf_color = 2131099685;
			
			// aapt resource value: 0x7f060019
			public const int kom_news_date_text_color = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int kom_news_divider_color = 2131099674;
			
			// aapt resource value: 0x7f06000a
			public const int kom_pressed = 2131099658;
			
			// aapt resource value: 0x7f060046
			public const int kom_roll_banner_bg_color = 2131099718;
			
			// aapt resource value: 0x7f060041
			public const int kom_search_accuracy_apply_button_background_color = 2131099713;
			
			// aapt resource value: 0x7f060042
			public const int kom_search_accuracy_apply_button_shadow_background_color = 2131099714;
			
			// aapt resource value: 0x7f060040
			public const int kom_search_accuracy_apply_button_text_color = 2131099712;
			
			// aapt resource value: 0x7f06003a
			public const int kom_search_accuracy_background_color = 2131099706;
			
			// aapt resource value: 0x7f060039
			public const int kom_search_accuracy_background_shadow_color = 2131099705;
			
			// aapt resource value: 0x7f06003f
			public const int kom_search_accuracy_bottom_divider_color = 2131099711;
			
			// aapt resource value: 0x7f060035
			public const int kom_search_accuracy_button_color = 2131099701;
			
			// aapt resource value: 0x7f06003e
			public const int kom_search_accuracy_period_item_text_color = 2131099710;
			
			// aapt resource value: 0x7f06003d
			public const int kom_search_accuracy_period_view_text_color = 2131099709;
			
			// aapt resource value: 0x7f06003b
			public const int kom_search_accuracy_title_background_color = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public const int kom_search_accuracy_title_text_color = 2131099708;
			
			// aapt resource value: 0x7f060038
			public const int kom_search_date_text_color = 2131099704;
			
			// aapt resource value: 0x7f060033
			public const int kom_search_fragment_backgrounf_color = 2131099699;
			
			// aapt resource value: 0x7f060036
			public const int kom_search_header_accuracy_button_text_color = 2131099702;
			
			// aapt resource value: 0x7f060034
			public const int kom_search_highlight_text_color = 2131099700;
			
			// aapt resource value: 0x7f060037
			public const int kom_search_subtitle_text_color = 2131099703;
			
			// aapt resource value: 0x7f060021
			public const int kom_subscribtion_dark_item_color = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int kom_subscribtion_item_selection_state_color = 2131099682;
			
			// aapt resource value: 0x7f060024
			public const int kom_subscribtion_item_title_text_color = 2131099684;
			
			// aapt resource value: 0x7f060020
			public const int kom_subscribtion_light_item_color = 2131099680;
			
			// aapt resource value: 0x7f060023
			public const int kom_subscribtion_list_divider_color = 2131099683;
			
			// aapt resource value: 0x7f06002f
			public const int kom_video_audio_bg_color = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int kom_white_overflow = 2131099696;
			
			// aapt resource value: 0x7f06002d
			public const int videos_bg_color = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int videos_text_date_color = 2131099694;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f0c0002
			public const int actionbar_bitween_view_space_size = 2131492866;
			
			// aapt resource value: 0x7f0c0000
			public const int activity_horizontal_margin = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int activity_vertical_margin = 2131492865;
			
			// aapt resource value: 0x7f0c0004
			public const int drawer_item_height = 2131492868;
			
			// aapt resource value: 0x7f0c0003
			public const int drawer_width = 2131492867;
			
			// aapt resource value: 0x7f0c000d
			public const int galleries_list_item_margin = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int gallery_slideshow_buttons_height = 2131492878;
			
			// aapt resource value: 0x7f0c0012
			public const int gallery_slideshow_text_padding_bottom = 2131492882;
			
			// aapt resource value: 0x7f0c000f
			public const int gallery_slideshow_text_padding_left = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int gallery_slideshow_text_padding_right = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int gallery_slideshow_text_padding_vertical = 2131492881;
			
			// aapt resource value: 0x7f0c0096
			public const int kom_actionbar_height = 2131493014;
			
			// aapt resource value: 0x7f0c009f
			public const int kom_context_header_padding_left = 2131493023;
			
			// aapt resource value: 0x7f0c00a0
			public const int kom_context_margin_left = 2131493024;
			
			// aapt resource value: 0x7f0c00a1
			public const int kom_context_margin_right = 2131493025;
			
			// aapt resource value: 0x7f0c006c
			public const int kom_document_gallery_text_vertical_padding = 2131492972;
			
			// aapt resource value: 0x7f0c0067
			public const int kom_document_inset_padding = 2131492967;
			
			// aapt resource value: 0x7f0c0069
			public const int kom_document_inset_padding_context_left = 2131492969;
			
			// aapt resource value: 0x7f0c0068
			public const int kom_document_inset_padding_context_right = 2131492968;
			
			// aapt resource value: 0x7f0c006d
			public const int kom_document_main_description_text_size = 2131492973;
			
			// aapt resource value: 0x7f0c00a2
			public const int kom_document_margin_left = 2131493026;
			
			// aapt resource value: 0x7f0c00a3
			public const int kom_document_margin_right = 2131493027;
			
			// aapt resource value: 0x7f0c0066
			public const int kom_document_phone_padding = 2131492966;
			
			// aapt resource value: 0x7f0c006f
			public const int kom_document_related_date_size = 2131492975;
			
			// aapt resource value: 0x7f0c006e
			public const int kom_document_related_title_size = 2131492974;
			
			// aapt resource value: 0x7f0c006a
			public const int kom_document_support_margin_left = 2131492970;
			
			// aapt resource value: 0x7f0c006b
			public const int kom_document_support_margin_right = 2131492971;
			
			// aapt resource value: 0x7f0c0094
			public const int kom_document_support_title_line_spacing_extra = 2131493012;
			
			// aapt resource value: 0x7f0c0099
			public const int kom_documents_beforeText_margin = 2131493017;
			
			// aapt resource value: 0x7f0c002b
			public const int kom_documents_date_bottom_margin = 2131492907;
			
			// aapt resource value: 0x7f0c002c
			public const int kom_documents_date_letter_spacing = 2131492908;
			
			// aapt resource value: 0x7f0c0029
			public const int kom_documents_date_line_spacing_extra = 2131492905;
			
			// aapt resource value: 0x7f0c0028
			public const int kom_documents_date_size = 2131492904;
			
			// aapt resource value: 0x7f0c002a
			public const int kom_documents_date_top_margin = 2131492906;
			
			// aapt resource value: 0x7f0c009d
			public const int kom_documents_description2x2_text_size = 2131493021;
			
			// aapt resource value: 0x7f0c0032
			public const int kom_documents_description_line_spacing_extra = 2131492914;
			
			// aapt resource value: 0x7f0c0031
			public const int kom_documents_description_text_size = 2131492913;
			
			// aapt resource value: 0x7f0c0033
			public const int kom_documents_description_top_margin = 2131492915;
			
			// aapt resource value: 0x7f0c0027
			public const int kom_documents_header_button_margin_bottom = 2131492903;
			
			// aapt resource value: 0x7f0c0024
			public const int kom_documents_header_button_padding_bottom = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int kom_documents_header_button_padding_left = 2131492901;
			
			// aapt resource value: 0x7f0c0026
			public const int kom_documents_header_button_padding_right = 2131492902;
			
			// aapt resource value: 0x7f0c0023
			public const int kom_documents_header_button_padding_top = 2131492899;
			
			// aapt resource value: 0x7f0c0022
			public const int kom_documents_header_button_text_size = 2131492898;
			
			// aapt resource value: 0x7f0c001e
			public const int kom_documents_header_padding_bottom = 2131492894;
			
			// aapt resource value: 0x7f0c001f
			public const int kom_documents_header_padding_left = 2131492895;
			
			// aapt resource value: 0x7f0c0020
			public const int kom_documents_header_padding_right = 2131492896;
			
			// aapt resource value: 0x7f0c001d
			public const int kom_documents_header_padding_top = 2131492893;
			
			// aapt resource value: 0x7f0c0021
			public const int kom_documents_header_text_size = 2131492897;
			
			// aapt resource value: 0x7f0c0016
			public const int kom_documents_item_margin_left = 2131492886;
			
			// aapt resource value: 0x7f0c0097
			public const int kom_documents_item_margin_left_right = 2131493015;
			
			// aapt resource value: 0x7f0c0017
			public const int kom_documents_item_margin_right = 2131492887;
			
			// aapt resource value: 0x7f0c0015
			public const int kom_documents_item_padding_bottom = 2131492885;
			
			// aapt resource value: 0x7f0c0013
			public const int kom_documents_item_padding_left_right = 2131492883;
			
			// aapt resource value: 0x7f0c0014
			public const int kom_documents_item_padding_top = 2131492884;
			
			// aapt resource value: 0x7f0c0019
			public const int kom_documents_item_selector_padding_bottom = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int kom_documents_item_selector_padding_left = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int kom_documents_item_selector_padding_right = 2131492891;
			
			// aapt resource value: 0x7f0c0018
			public const int kom_documents_item_selector_padding_top = 2131492888;
			
			// aapt resource value: 0x7f0c003e
			public const int kom_documents_item_space_no_date = 2131492926;
			
			// aapt resource value: 0x7f0c001c
			public const int kom_documents_leftImage_margin_right = 2131492892;
			
			// aapt resource value: 0x7f0c0098
			public const int kom_documents_leftImage_margin_top = 2131493016;
			
			// aapt resource value: 0x7f0c0034
			public const int kom_documents_list_padding = 2131492916;
			
			// aapt resource value: 0x7f0c009e
			public const int kom_documents_list_padding_right = 2131493022;
			
			// aapt resource value: 0x7f0c0039
			public const int kom_documents_mosaic_before_header_gaps = 2131492921;
			
			// aapt resource value: 0x7f0c0035
			public const int kom_documents_mosaic_colsGaps = 2131492917;
			
			// aapt resource value: 0x7f0c0037
			public const int kom_documents_mosaic_colsGapsLess = 2131492919;
			
			// aapt resource value: 0x7f0c0036
			public const int kom_documents_mosaic_rowsGaps = 2131492918;
			
			// aapt resource value: 0x7f0c0038
			public const int kom_documents_mosaic_rowsGapsLess = 2131492920;
			
			// aapt resource value: 0x7f0c003a
			public const int kom_documents_phone_small_image_size = 2131492922;
			
			// aapt resource value: 0x7f0c003b
			public const int kom_documents_spinner_item_height = 2131492923;
			
			// aapt resource value: 0x7f0c003d
			public const int kom_documents_spinner_item_text_size = 2131492925;
			
			// aapt resource value: 0x7f0c003c
			public const int kom_documents_spinner_title_text_size = 2131492924;
			
			// aapt resource value: 0x7f0c009b
			public const int kom_documents_title2x2_line_spacing_extra = 2131493019;
			
			// aapt resource value: 0x7f0c009c
			public const int kom_documents_title2x2_margin_top = 2131493020;
			
			// aapt resource value: 0x7f0c002e
			public const int kom_documents_title2x2_size = 2131492910;
			
			// aapt resource value: 0x7f0c002f
			public const int kom_documents_title_line_spacing_extra = 2131492911;
			
			// aapt resource value: 0x7f0c0030
			public const int kom_documents_title_margin_right = 2131492912;
			
			// aapt resource value: 0x7f0c009a
			public const int kom_documents_title_margin_top = 2131493018;
			
			// aapt resource value: 0x7f0c002d
			public const int kom_documents_title_size = 2131492909;
			
			// aapt resource value: 0x7f0c005d
			public const int kom_issue_buy_height_roow_view = 2131492957;
			
			// aapt resource value: 0x7f0c005e
			public const int kom_issue_buy_pading_left = 2131492958;
			
			// aapt resource value: 0x7f0c005f
			public const int kom_issue_buy_pading_right = 2131492959;
			
			// aapt resource value: 0x7f0c005c
			public const int kom_issue_buy_width_views = 2131492956;
			
			// aapt resource value: 0x7f0c0053
			public const int kom_issue_gridview_horizontal_spacing = 2131492947;
			
			// aapt resource value: 0x7f0c0051
			public const int kom_issue_gridview_mardgin = 2131492945;
			
			// aapt resource value: 0x7f0c0052
			public const int kom_issue_gridview_vertical_spacing = 2131492946;
			
			// aapt resource value: 0x7f0c0057
			public const int kom_issue_item_button_hight = 2131492951;
			
			// aapt resource value: 0x7f0c005b
			public const int kom_issue_item_header_margin = 2131492955;
			
			// aapt resource value: 0x7f0c0056
			public const int kom_issue_item_inner_bottom_margin = 2131492950;
			
			// aapt resource value: 0x7f0c0055
			public const int kom_issue_item_inner_horizontal_spacing = 2131492949;
			
			// aapt resource value: 0x7f0c0054
			public const int kom_issue_item_inner_vertical_spacing = 2131492948;
			
			// aapt resource value: 0x7f0c0059
			public const int kom_issue_item_progressbar_margin = 2131492953;
			
			// aapt resource value: 0x7f0c005a
			public const int kom_issue_item_subscription_hight_for_table = 2131492954;
			
			// aapt resource value: 0x7f0c0058
			public const int kom_issue_item_text_margin = 2131492952;
			
			// aapt resource value: 0x7f0c004f
			public const int kom_news_bottom_padding = 2131492943;
			
			// aapt resource value: 0x7f0c004c
			public const int kom_news_date_line_height = 2131492940;
			
			// aapt resource value: 0x7f0c004b
			public const int kom_news_date_size = 2131492939;
			
			// aapt resource value: 0x7f0c0041
			public const int kom_news_divider_padding = 2131492929;
			
			// aapt resource value: 0x7f0c0046
			public const int kom_news_header_padding_bottom = 2131492934;
			
			// aapt resource value: 0x7f0c0047
			public const int kom_news_header_padding_left = 2131492935;
			
			// aapt resource value: 0x7f0c0045
			public const int kom_news_header_padding_top = 2131492933;
			
			// aapt resource value: 0x7f0c0048
			public const int kom_news_header_text_size = 2131492936;
			
			// aapt resource value: 0x7f0c0044
			public const int kom_news_item_padding_bottom = 2131492932;
			
			// aapt resource value: 0x7f0c0043
			public const int kom_news_item_padding_top = 2131492931;
			
			// aapt resource value: 0x7f0c0050
			public const int kom_news_list_bottom_padding = 2131492944;
			
			// aapt resource value: 0x7f0c003f
			public const int kom_news_list_padding = 2131492927;
			
			// aapt resource value: 0x7f0c0040
			public const int kom_news_margin_horizontal = 2131492928;
			
			// aapt resource value: 0x7f0c004d
			public const int kom_news_margin_left = 2131492941;
			
			// aapt resource value: 0x7f0c004e
			public const int kom_news_margin_right = 2131492942;
			
			// aapt resource value: 0x7f0c0042
			public const int kom_news_padding_horizontal = 2131492930;
			
			// aapt resource value: 0x7f0c004a
			public const int kom_news_title_line_height = 2131492938;
			
			// aapt resource value: 0x7f0c0049
			public const int kom_news_title_size = 2131492937;
			
			// aapt resource value: 0x7f0c0095
			public const int kom_roll_banner_height = 2131493013;
			
			// aapt resource value: 0x7f0c008c
			public const int kom_search_accuracy_apply_button_height = 2131493004;
			
			// aapt resource value: 0x7f0c008d
			public const int kom_search_accuracy_apply_button_text_size = 2131493005;
			
			// aapt resource value: 0x7f0c0092
			public const int kom_search_accuracy_divider_hight = 2131493010;
			
			// aapt resource value: 0x7f0c008a
			public const int kom_search_accuracy_margin = 2131493002;
			
			// aapt resource value: 0x7f0c0090
			public const int kom_search_accuracy_period_item_text_size = 2131493008;
			
			// aapt resource value: 0x7f0c008f
			public const int kom_search_accuracy_period_item_view_hight = 2131493007;
			
			// aapt resource value: 0x7f0c0091
			public const int kom_search_accuracy_period_tab_item_text_size = 2131493009;
			
			// aapt resource value: 0x7f0c008e
			public const int kom_search_accuracy_period_view_hight = 2131493006;
			
			// aapt resource value: 0x7f0c0089
			public const int kom_search_accuracy_title_text_size = 2131493001;
			
			// aapt resource value: 0x7f0c0088
			public const int kom_search_accuracy_title_view_hight = 2131493000;
			
			// aapt resource value: 0x7f0c008b
			public const int kom_search_accuracy_vertical_margin = 2131493003;
			
			// aapt resource value: 0x7f0c0087
			public const int kom_search_accuracy_width = 2131492999;
			
			// aapt resource value: 0x7f0c0081
			public const int kom_search_date_bottom_margin = 2131492993;
			
			// aapt resource value: 0x7f0c007f
			public const int kom_search_date_letter_spacing = 2131492991;
			
			// aapt resource value: 0x7f0c007e
			public const int kom_search_date_line_spacing_extra = 2131492990;
			
			// aapt resource value: 0x7f0c007d
			public const int kom_search_date_size = 2131492989;
			
			// aapt resource value: 0x7f0c0080
			public const int kom_search_date_top_margin = 2131492992;
			
			// aapt resource value: 0x7f0c0085
			public const int kom_search_description_line_spacing_extra = 2131492997;
			
			// aapt resource value: 0x7f0c0084
			public const int kom_search_description_text_size = 2131492996;
			
			// aapt resource value: 0x7f0c0086
			public const int kom_search_description_top_margin = 2131492998;
			
			// aapt resource value: 0x7f0c0077
			public const int kom_search_header_accuracy_button_height = 2131492983;
			
			// aapt resource value: 0x7f0c0079
			public const int kom_search_header_accuracy_button_text_size = 2131492985;
			
			// aapt resource value: 0x7f0c0078
			public const int kom_search_header_accuracy_button_width = 2131492984;
			
			// aapt resource value: 0x7f0c0076
			public const int kom_search_header_margin_bottom = 2131492982;
			
			// aapt resource value: 0x7f0c0073
			public const int kom_search_header_margin_left = 2131492979;
			
			// aapt resource value: 0x7f0c0074
			public const int kom_search_header_margin_right = 2131492980;
			
			// aapt resource value: 0x7f0c0075
			public const int kom_search_header_margin_top = 2131492981;
			
			// aapt resource value: 0x7f0c007b
			public const int kom_search_item_bottom_margin = 2131492987;
			
			// aapt resource value: 0x7f0c007c
			public const int kom_search_item_date_top_margin = 2131492988;
			
			// aapt resource value: 0x7f0c0093
			public const int kom_search_item_padding_bottom = 2131493011;
			
			// aapt resource value: 0x7f0c007a
			public const int kom_search_item_padding_left_right = 2131492986;
			
			// aapt resource value: 0x7f0c0071
			public const int kom_search_listview_margin_left = 2131492977;
			
			// aapt resource value: 0x7f0c0070
			public const int kom_search_listview_margin_rigth = 2131492976;
			
			// aapt resource value: 0x7f0c0072
			public const int kom_search_listview_rowsGaps = 2131492978;
			
			// aapt resource value: 0x7f0c0083
			public const int kom_search_title_line_spacing_extra = 2131492995;
			
			// aapt resource value: 0x7f0c0082
			public const int kom_search_title_size = 2131492994;
			
			// aapt resource value: 0x7f0c0005
			public const int kom_splashscreen_layout_status_text_size = 2131492869;
			
			// aapt resource value: 0x7f0c0065
			public const int kom_subscription_dialog_height = 2131492965;
			
			// aapt resource value: 0x7f0c0064
			public const int kom_subscription_dialog_width = 2131492964;
			
			// aapt resource value: 0x7f0c0060
			public const int kom_subscription_item_height = 2131492960;
			
			// aapt resource value: 0x7f0c0063
			public const int kom_subscription_item_text_size = 2131492963;
			
			// aapt resource value: 0x7f0c0062
			public const int kom_subscription_root_view_margin = 2131492962;
			
			// aapt resource value: 0x7f0c0061
			public const int kom_subscription_title_height = 2131492961;
			
			// aapt resource value: 0x7f0c0007
			public const int videos_grid_padding_bottom = 2131492871;
			
			// aapt resource value: 0x7f0c0006
			public const int videos_grid_padding_horizontal = 2131492870;
			
			// aapt resource value: 0x7f0c0008
			public const int videos_grid_padding_top = 2131492872;
			
			// aapt resource value: 0x7f0c000a
			public const int videos_grid_spacing_horizontal = 2131492874;
			
			// aapt resource value: 0x7f0c0009
			public const int videos_grid_spacing_vertical = 2131492873;
			
			// aapt resource value: 0x7f0c000c
			public const int videos_item_text_horizontal_padding = 2131492876;
			
			// aapt resource value: 0x7f0c000b
			public const int videos_item_text_vertical_padding = 2131492875;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int ab_bottom_solid_kom = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ab_logo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ab_pause = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ab_share = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ab_solid_kom = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ab_stacked_solid_kom = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int ab_star = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int app_icon = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int border_shape_for_selection = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_dark = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_disabled_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_disabled_focus_light = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_disabled_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_icon_focus_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_icon_focus_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_icon_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_icon_normal_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_icon_normal_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_icon_pressed_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_icon_pressed_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_dark = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_disabled_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_disabled_focus_dark = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_disabled_focus_light = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_disabled_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_text_focus_dark = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_text_focus_light = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_signin_btn_text_light = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_signin_btn_text_normal_dark = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_signin_btn_text_normal_light = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_signin_btn_text_pressed_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int common_signin_btn_text_pressed_light = 2130837536;
			
			// aapt resource value: 0x7f02007c
			public const int drawer_icon_home = 2130837628;
			
			// aapt resource value: 0x7f020021
			public const int drawer_shadow = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int fontsize_larger_off = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int fontsize_larger_on = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int fontsize_smaller_off = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int fontsize_smaller_on = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int ic_action_fontsize_larger_off = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int ic_action_fontsize_larger_on = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int ic_action_fontsize_smaller_off = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int ic_action_fontsize_smaller_on = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int ic_action_important = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int ic_action_not_important = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int ic_action_pause = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int ic_action_photo = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int ic_action_play = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int ic_action_play_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int ic_action_share = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int ic_core_overflow = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int ic_device_access_video = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int ic_launcher = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int ic_navigation_drawer = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int ic_plusone_medium_off_client = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int ic_plusone_small_off_client = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int ic_plusone_standard_off_client = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int ic_plusone_tall_off_client = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int ic_view_as_grid = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int ico_razdel_arrow = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int ico_subscription = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int iso_subscription = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int kom_document_actionbar_title_normal = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int kom_document_actionbar_title_pressed = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int kom_document_actionbar_title_selector = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int kom_document_continue_reading_normal = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int kom_document_continue_reading_pressed = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int kom_document_continue_reading_selector = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int kom_document_fontsize_decrease_icon = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int kom_document_fontsize_increase_icon = 2130837572;
			
			// aapt resource value: 0x7f02007e
			public const int kom_documents_documentItem_bg = 2130837630;
			
			// aapt resource value: 0x7f020045
			public const int kom_documents_header_shadow = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int kom_documents_header_shadow_xml = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int kom_documents_item_selected = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int kom_documents_item_selector = 2130837576;
			
			// aapt resource value: 0x7f02007d
			public const int kom_documents_loading_more_item_bg = 2130837629;
			
			// aapt resource value: 0x7f020049
			public const int kom_documents_placeholder_big = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int kom_documents_placeholder_small = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int kom_drawer_list_divider = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int kom_gallery_margin_view = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int kom_issue_download_progressbar_style = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int kom_issue_shadow_background = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int kom_item_bottom_shadow = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int kom_item_selector = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int kom_item_shadow = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int kom_item_side_shadow = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int kom_news_header_bottom_shadow = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int kom_news_list_divider = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int kom_news_shadow = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int kom_pixel_0f0 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int kom_pixel_bbb = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int kom_pixel_fff = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int kom_pressed_background = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int kom_search_accuracy_item_selector = 2130837594;
			
			// aapt resource value: 0x7f02007f
			public const int kom_search_item_bg = 2130837631;
			
			// aapt resource value: 0x7f02005b
			public const int kom_selectable_background = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int kom_spinner_background = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int kom_splash_color_background = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int kom_splashscreen_pre = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int kom_splashscreen_pre_logo = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int kom_splashscreen_pre_pattern = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int kom_subscription_item_selector = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int kom_subscription_list_divider = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int list_focused_kom = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int money_icon = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int pad_logo = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int paperclip = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int pin_icon_normal = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int pin_icon_pinned = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int ptr_progress_horizontal_holo_center = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ptr_progress_indeterminate_horizontal_holo = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ptr_progress_primary_holo = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ptr_progressbar_indeterminate_holo1 = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int ptr_progressbar_indeterminate_holo2 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ptr_progressbar_indeterminate_holo3 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ptr_progressbar_indeterminate_holo4 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ptr_progressbar_indeterminate_holo5 = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ptr_progressbar_indeterminate_holo6 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ptr_progressbar_indeterminate_holo7 = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ptr_progressbar_indeterminate_holo8 = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int spinner_ab_default_kom = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int spinner_ab_disabled_kom = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int spinner_ab_focused_kom = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int spinner_ab_pressed_kom = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int splash = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int splash_error_icon = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int splash_loading_icon = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int up_icon = 2130837627;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f090112
			public const int OptionHostName = 2131296530;
			
			// aapt resource value: 0x7f090113
			public const int OptionPort = 2131296531;
			
			// aapt resource value: 0x7f090111
			public const int OptionRemoteServer = 2131296529;
			
			// aapt resource value: 0x7f090122
			public const int OptionsButton = 2131296546;
			
			// aapt resource value: 0x7f09011d
			public const int ResultFullName = 2131296541;
			
			// aapt resource value: 0x7f09011f
			public const int ResultMessage = 2131296543;
			
			// aapt resource value: 0x7f09011e
			public const int ResultResultState = 2131296542;
			
			// aapt resource value: 0x7f09011c
			public const int ResultRunSingleMethodTest = 2131296540;
			
			// aapt resource value: 0x7f090120
			public const int ResultStackTrace = 2131296544;
			
			// aapt resource value: 0x7f090117
			public const int ResultsFailed = 2131296535;
			
			// aapt resource value: 0x7f090114
			public const int ResultsId = 2131296532;
			
			// aapt resource value: 0x7f090118
			public const int ResultsIgnored = 2131296536;
			
			// aapt resource value: 0x7f090119
			public const int ResultsInconclusive = 2131296537;
			
			// aapt resource value: 0x7f09011a
			public const int ResultsMessage = 2131296538;
			
			// aapt resource value: 0x7f090116
			public const int ResultsPassed = 2131296534;
			
			// aapt resource value: 0x7f090115
			public const int ResultsResult = 2131296533;
			
			// aapt resource value: 0x7f090121
			public const int RunTestsButton = 2131296545;
			
			// aapt resource value: 0x7f090123
			public const int TestSuiteListView = 2131296547;
			
			// aapt resource value: 0x7f09012f
			public const int action_favorites = 2131296559;
			
			// aapt resource value: 0x7f090130
			public const int action_radio = 2131296560;
			
			// aapt resource value: 0x7f090131
			public const int action_search = 2131296561;
			
			// aapt resource value: 0x7f090132
			public const int action_settings = 2131296562;
			
			// aapt resource value: 0x7f090031
			public const int audioView = 2131296305;
			
			// aapt resource value: 0x7f090028
			public const int audio_duration_textview = 2131296296;
			
			// aapt resource value: 0x7f09002b
			public const int audio_fave_button = 2131296299;
			
			// aapt resource value: 0x7f090027
			public const int audio_image_thumbnail = 2131296295;
			
			// aapt resource value: 0x7f09002f
			public const int audio_item_overflow = 2131296303;
			
			// aapt resource value: 0x7f09002d
			public const int audio_loader_progressbar = 2131296301;
			
			// aapt resource value: 0x7f090032
			public const int audio_player_preview = 2131296306;
			
			// aapt resource value: 0x7f090026
			public const int audio_preview_container = 2131296294;
			
			// aapt resource value: 0x7f09002e
			public const int audio_pubdate_textview = 2131296302;
			
			// aapt resource value: 0x7f09002c
			public const int audio_share_button = 2131296300;
			
			// aapt resource value: 0x7f09002a
			public const int audio_sharefave_container = 2131296298;
			
			// aapt resource value: 0x7f090029
			public const int audio_title_textview = 2131296297;
			
			// aapt resource value: 0x7f090030
			public const int border_for_selection = 2131296304;
			
			// aapt resource value: 0x7f090021
			public const int content_frame = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int content_progress_view = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int context_frame = 2131296291;
			
			// aapt resource value: 0x7f090017
			public const int custom = 2131296279;
			
			// aapt resource value: 0x7f09003e
			public const int debug_info_android_version = 2131296318;
			
			// aapt resource value: 0x7f09003b
			public const int debug_info_app_version = 2131296315;
			
			// aapt resource value: 0x7f09003d
			public const int debug_info_bl_version = 2131296317;
			
			// aapt resource value: 0x7f090041
			public const int debug_info_screen_density = 2131296321;
			
			// aapt resource value: 0x7f09003f
			public const int debug_info_screen_resolution = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int debug_info_screen_size = 2131296320;
			
			// aapt resource value: 0x7f09003c
			public const int debug_info_version_name = 2131296316;
			
			// aapt resource value: 0x7f0900fd
			public const int document_container = 2131296509;
			
			// aapt resource value: 0x7f090049
			public const int document_content_view_switcher = 2131296329;
			
			// aapt resource value: 0x7f090035
			public const int document_context_item_container = 2131296309;
			
			// aapt resource value: 0x7f09004b
			public const int document_continue_reading_button = 2131296331;
			
			// aapt resource value: 0x7f090052
			public const int document_decrease_font_button = 2131296338;
			
			// aapt resource value: 0x7f09004f
			public const int document_fave_button = 2131296335;
			
			// aapt resource value: 0x7f090051
			public const int document_increase_font_button = 2131296337;
			
			// aapt resource value: 0x7f090100
			public const int document_item_overflow = 2131296512;
			
			// aapt resource value: 0x7f090053
			public const int document_main_content = 2131296339;
			
			// aapt resource value: 0x7f090044
			public const int document_main_date_text = 2131296324;
			
			// aapt resource value: 0x7f090047
			public const int document_main_description_text = 2131296327;
			
			// aapt resource value: 0x7f090059
			public const int document_main_gallery_author = 2131296345;
			
			// aapt resource value: 0x7f09005a
			public const int document_main_gallery_items_count = 2131296346;
			
			// aapt resource value: 0x7f090058
			public const int document_main_gallery_items_text_view = 2131296344;
			
			// aapt resource value: 0x7f090057
			public const int document_main_gallery_link = 2131296343;
			
			// aapt resource value: 0x7f090046
			public const int document_main_subtitle_text = 2131296326;
			
			// aapt resource value: 0x7f090045
			public const int document_main_title_text = 2131296325;
			
			// aapt resource value: 0x7f090043
			public const int document_notifying_layout = 2131296323;
			
			// aapt resource value: 0x7f0900ca
			public const int document_paging_view = 2131296458;
			
			// aapt resource value: 0x7f090039
			public const int document_related_divider = 2131296313;
			
			// aapt resource value: 0x7f090036
			public const int document_related_item_date_text = 2131296310;
			
			// aapt resource value: 0x7f090038
			public const int document_related_item_preview_text = 2131296312;
			
			// aapt resource value: 0x7f090037
			public const int document_related_item_title_text = 2131296311;
			
			// aapt resource value: 0x7f090050
			public const int document_share_button = 2131296336;
			
			// aapt resource value: 0x7f090055
			public const int document_support_listview = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int document_theme_title_text = 2131296342;
			
			// aapt resource value: 0x7f09004a
			public const int document_warning_text = 2131296330;
			
			// aapt resource value: 0x7f090063
			public const int documents_buy_header_date_text = 2131296355;
			
			// aapt resource value: 0x7f090067
			public const int documents_container = 2131296359;
			
			// aapt resource value: 0x7f090066
			public const int documents_nodesList = 2131296358;
			
			// aapt resource value: 0x7f0900cb
			public const int documentswithnews_viewSwitcher = 2131296459;
			
			// aapt resource value: 0x7f090020
			public const int drawer_layout = 2131296288;
			
			// aapt resource value: 0x7f090078
			public const int favorites_container = 2131296376;
			
			// aapt resource value: 0x7f090072
			public const int favorites_header = 2131296370;
			
			// aapt resource value: 0x7f090073
			public const int favorites_nodesList = 2131296371;
			
			// aapt resource value: 0x7f09007d
			public const int galleries_gridview = 2131296381;
			
			// aapt resource value: 0x7f090080
			public const int galleries_item_date = 2131296384;
			
			// aapt resource value: 0x7f090081
			public const int galleries_item_images_count = 2131296385;
			
			// aapt resource value: 0x7f090083
			public const int galleries_item_overflow = 2131296387;
			
			// aapt resource value: 0x7f09007e
			public const int galleries_item_thumbnail_image = 2131296382;
			
			// aapt resource value: 0x7f090082
			public const int galleries_item_title = 2131296386;
			
			// aapt resource value: 0x7f09007c
			public const int galleries_list_pull_to_refresh_layout = 2131296380;
			
			// aapt resource value: 0x7f09007f
			public const int galleries_loader_progressbar = 2131296383;
			
			// aapt resource value: 0x7f090085
			public const int gallery_actionbar_all_button = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int gallery_actionbar_fave_button = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int gallery_actionbar_share_button = 2131296391;
			
			// aapt resource value: 0x7f090084
			public const int gallery_actionbar_title = 2131296388;
			
			// aapt resource value: 0x7f09008f
			public const int gallery_all_fave_button = 2131296399;
			
			// aapt resource value: 0x7f09008d
			public const int gallery_all_gridview = 2131296397;
			
			// aapt resource value: 0x7f090090
			public const int gallery_all_share_button = 2131296400;
			
			// aapt resource value: 0x7f09008c
			public const int gallery_all_title = 2131296396;
			
			// aapt resource value: 0x7f09008b
			public const int gallery_all_view = 2131296395;
			
			// aapt resource value: 0x7f090089
			public const int gallery_container = 2131296393;
			
			// aapt resource value: 0x7f090095
			public const int gallery_photo_image = 2131296405;
			
			// aapt resource value: 0x7f09008e
			public const int gallery_sharefave_container = 2131296398;
			
			// aapt resource value: 0x7f090093
			public const int gallery_slide_bottom_padding_view = 2131296403;
			
			// aapt resource value: 0x7f090098
			public const int gallery_slide_fave_button = 2131296408;
			
			// aapt resource value: 0x7f09009f
			public const int gallery_slide_owner = 2131296415;
			
			// aapt resource value: 0x7f09009b
			public const int gallery_slide_photo_view = 2131296411;
			
			// aapt resource value: 0x7f090094
			public const int gallery_slide_pin_button = 2131296404;
			
			// aapt resource value: 0x7f090097
			public const int gallery_slide_play_pause_button = 2131296407;
			
			// aapt resource value: 0x7f09009a
			public const int gallery_slide_progressbar = 2131296410;
			
			// aapt resource value: 0x7f090099
			public const int gallery_slide_share_button = 2131296409;
			
			// aapt resource value: 0x7f090088
			public const int gallery_slide_show_buttons = 2131296392;
			
			// aapt resource value: 0x7f09009e
			public const int gallery_slide_text_description = 2131296414;
			
			// aapt resource value: 0x7f0900a0
			public const int gallery_slide_time_pick_text = 2131296416;
			
			// aapt resource value: 0x7f090096
			public const int gallery_slide_time_picker = 2131296406;
			
			// aapt resource value: 0x7f09009d
			public const int gallery_slide_title = 2131296413;
			
			// aapt resource value: 0x7f090091
			public const int gallery_slide_view_pager = 2131296401;
			
			// aapt resource value: 0x7f090092
			public const int gallery_slideshow_progressbar = 2131296402;
			
			// aapt resource value: 0x7f09009c
			public const int gallery_text_container = 2131296412;
			
			// aapt resource value: 0x7f09008a
			public const int gallery_view_switcher = 2131296394;
			
			// aapt resource value: 0x7f090018
			public const int golden = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int hd = 2131296281;
			
			// aapt resource value: 0x7f0900c7
			public const int header_text = 2131296455;
			
			// aapt resource value: 0x7f090012
			public const int hybrid = 2131296274;
			
			// aapt resource value: 0x7f0900ad
			public const int issue_header_subscription_image = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int issue_header_subscription_progressbar = 2131296430;
			
			// aapt resource value: 0x7f0900ac
			public const int issue_header_title_text = 2131296428;
			
			// aapt resource value: 0x7f0900b5
			public const int issue_item_date_text = 2131296437;
			
			// aapt resource value: 0x7f0900b0
			public const int issue_item_image = 2131296432;
			
			// aapt resource value: 0x7f0900af
			public const int issue_item_image_container = 2131296431;
			
			// aapt resource value: 0x7f0900a5
			public const int issue_item_price_button = 2131296421;
			
			// aapt resource value: 0x7f0900a4
			public const int issue_item_price_panel = 2131296420;
			
			// aapt resource value: 0x7f0900a9
			public const int issue_item_progress_text = 2131296425;
			
			// aapt resource value: 0x7f0900b1
			public const int issue_item_progressbar = 2131296433;
			
			// aapt resource value: 0x7f0900a3
			public const int issue_item_root_view = 2131296419;
			
			// aapt resource value: 0x7f0900b3
			public const int issue_item_title_layout = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int issue_item_title_text = 2131296436;
			
			// aapt resource value: 0x7f0900a7
			public const int issue_item_upload_button = 2131296423;
			
			// aapt resource value: 0x7f0900a6
			public const int issue_item_upload_panel = 2131296422;
			
			// aapt resource value: 0x7f0900aa
			public const int issue_item_upload_progressbar = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int issue_item_uploaded_panel = 2131296427;
			
			// aapt resource value: 0x7f0900a8
			public const int issue_item_uploading_panel = 2131296424;
			
			// aapt resource value: 0x7f0900b2
			public const int issues_item_overflow = 2131296434;
			
			// aapt resource value: 0x7f0900bb
			public const int issues_list_pull_to_refresh_layout = 2131296443;
			
			// aapt resource value: 0x7f090033
			public const int kom_context_document_items_header = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int kom_context_document_items_listview = 2131296308;
			
			// aapt resource value: 0x7f09003a
			public const int kom_context_documents_listview = 2131296314;
			
			// aapt resource value: 0x7f09012a
			public const int kom_document_action_add_fave = 2131296554;
			
			// aapt resource value: 0x7f09012e
			public const int kom_document_action_decrease_font = 2131296558;
			
			// aapt resource value: 0x7f09012d
			public const int kom_document_action_increase_font = 2131296557;
			
			// aapt resource value: 0x7f09012b
			public const int kom_document_action_share = 2131296555;
			
			// aapt resource value: 0x7f090048
			public const int kom_document_banner_container = 2131296328;
			
			// aapt resource value: 0x7f090042
			public const int kom_document_main_scrollview = 2131296322;
			
			// aapt resource value: 0x7f09012c
			public const int kom_document_menu_support_button = 2131296556;
			
			// aapt resource value: 0x7f0900fe
			public const int kom_document_progress_view = 2131296510;
			
			// aapt resource value: 0x7f09004e
			public const int kom_document_sharefave_buttons_container = 2131296334;
			
			// aapt resource value: 0x7f09004c
			public const int kom_document_subscriptions_container = 2131296332;
			
			// aapt resource value: 0x7f090054
			public const int kom_document_support_stick_header = 2131296340;
			
			// aapt resource value: 0x7f0900ff
			public const int kom_document_tablet_support_container = 2131296511;
			
			// aapt resource value: 0x7f09004d
			public const int kom_document_wait_screen_view = 2131296333;
			
			// aapt resource value: 0x7f090061
			public const int kom_documents_actionbar_spinner_item_container = 2131296353;
			
			// aapt resource value: 0x7f090062
			public const int kom_documents_actionbar_spinner_item_title = 2131296354;
			
			// aapt resource value: 0x7f090124
			public const int kom_documents_goToArchive = 2131296548;
			
			// aapt resource value: 0x7f090126
			public const int kom_documents_goToDocuments = 2131296550;
			
			// aapt resource value: 0x7f090125
			public const int kom_documents_goToNews = 2131296549;
			
			// aapt resource value: 0x7f09011b
			public const int kom_favorites_action_bar_spinner = 2131296539;
			
			// aapt resource value: 0x7f090128
			public const int kom_favorites_delete = 2131296552;
			
			// aapt resource value: 0x7f0900cc
			public const int kom_favorites_empty_view = 2131296460;
			
			// aapt resource value: 0x7f090127
			public const int kom_favorites_selectedCount = 2131296551;
			
			// aapt resource value: 0x7f090129
			public const int kom_favorites_toEdit = 2131296553;
			
			// aapt resource value: 0x7f0900a1
			public const int kom_inner_banner_webview = 2131296417;
			
			// aapt resource value: 0x7f0900ba
			public const int kom_issue_actionbar_image = 2131296442;
			
			// aapt resource value: 0x7f0900b8
			public const int kom_issue_subscriptions_item_image = 2131296440;
			
			// aapt resource value: 0x7f0900b7
			public const int kom_issue_subscriptions_item_image_container = 2131296439;
			
			// aapt resource value: 0x7f0900b9
			public const int kom_issue_subscriptions_item_progressbar = 2131296441;
			
			// aapt resource value: 0x7f0900b6
			public const int kom_issue_subscriptions_item_rootview = 2131296438;
			
			// aapt resource value: 0x7f0900bc
			public const int kom_issues_fragment_listview = 2131296444;
			
			// aapt resource value: 0x7f090101
			public const int kom_news_layout_container = 2131296513;
			
			// aapt resource value: 0x7f0900a2
			public const int kom_promo_banner_close_button = 2131296418;
			
			// aapt resource value: 0x7f090025
			public const int kom_promo_banner_container = 2131296293;
			
			// aapt resource value: 0x7f0900ce
			public const int kom_promo_banner_time_remaining_textview = 2131296462;
			
			// aapt resource value: 0x7f0900cd
			public const int kom_promo_banner_webview = 2131296461;
			
			// aapt resource value: 0x7f0900d0
			public const int kom_purchase_wait_dialog_progressbar = 2131296464;
			
			// aapt resource value: 0x7f0900cf
			public const int kom_purchase_wait_dialog_root_view = 2131296463;
			
			// aapt resource value: 0x7f0900d2
			public const int kom_restore_purchases_dialog_progressbar = 2131296466;
			
			// aapt resource value: 0x7f0900d1
			public const int kom_restore_purchases_dialog_root_view = 2131296465;
			
			// aapt resource value: 0x7f0900d3
			public const int kom_roll_banner_view_flipper = 2131296467;
			
			// aapt resource value: 0x7f0900d4
			public const int kom_roll_news_date = 2131296468;
			
			// aapt resource value: 0x7f0900d5
			public const int kom_roll_news_title = 2131296469;
			
			// aapt resource value: 0x7f0900e1
			public const int kom_search_accuracy_period_apply_button = 2131296481;
			
			// aapt resource value: 0x7f0900da
			public const int kom_search_accuracy_period_container_view = 2131296474;
			
			// aapt resource value: 0x7f0900d8
			public const int kom_search_accuracy_period_item_count = 2131296472;
			
			// aapt resource value: 0x7f0900d6
			public const int kom_search_accuracy_period_item_rootview = 2131296470;
			
			// aapt resource value: 0x7f0900d7
			public const int kom_search_accuracy_period_item_title = 2131296471;
			
			// aapt resource value: 0x7f0900e0
			public const int kom_search_accuracy_period_listview = 2131296480;
			
			// aapt resource value: 0x7f0900d9
			public const int kom_search_accuracy_period_root_view = 2131296473;
			
			// aapt resource value: 0x7f0900dc
			public const int kom_search_accuracy_period_space_day = 2131296476;
			
			// aapt resource value: 0x7f0900de
			public const int kom_search_accuracy_period_space_month = 2131296478;
			
			// aapt resource value: 0x7f0900dd
			public const int kom_search_accuracy_period_space_week = 2131296477;
			
			// aapt resource value: 0x7f0900df
			public const int kom_search_accuracy_period_space_year = 2131296479;
			
			// aapt resource value: 0x7f0900db
			public const int kom_search_accuracy_period_tabhost = 2131296475;
			
			// aapt resource value: 0x7f0900e2
			public const int kom_search_actionbar_customview_edittext = 2131296482;
			
			// aapt resource value: 0x7f0900e4
			public const int kom_search_fragment_listview = 2131296484;
			
			// aapt resource value: 0x7f0900e3
			public const int kom_search_fragment_root_view = 2131296483;
			
			// aapt resource value: 0x7f0900e8
			public const int kom_search_header_accuratly_button = 2131296488;
			
			// aapt resource value: 0x7f0900e5
			public const int kom_search_header_layoutView = 2131296485;
			
			// aapt resource value: 0x7f0900e6
			public const int kom_search_header_message_textview = 2131296486;
			
			// aapt resource value: 0x7f0900e7
			public const int kom_search_header_period_textview = 2131296487;
			
			// aapt resource value: 0x7f0900e9
			public const int kom_search_item_shadow_view = 2131296489;
			
			// aapt resource value: 0x7f0900ea
			public const int kom_search_wait_item_progressbar = 2131296490;
			
			// aapt resource value: 0x7f0900ec
			public const int kom_search_wait_shadow_progressbar = 2131296492;
			
			// aapt resource value: 0x7f0900eb
			public const int kom_search_wait_shadow_root = 2131296491;
			
			// aapt resource value: 0x7f0900f0
			public const int kom_settings_content_frame = 2131296496;
			
			// aapt resource value: 0x7f0900f7
			public const int kom_subscription_dialog_inner_container = 2131296503;
			
			// aapt resource value: 0x7f0900f9
			public const int kom_subscriptions_dialog_image = 2131296505;
			
			// aapt resource value: 0x7f0900fa
			public const int kom_subscriptions_dialog_listview = 2131296506;
			
			// aapt resource value: 0x7f0900fc
			public const int kom_subscriptions_item_price_text = 2131296508;
			
			// aapt resource value: 0x7f0900fb
			public const int kom_subscriptions_item_title_text = 2131296507;
			
			// aapt resource value: 0x7f0900f8
			public const int kom_subscriptions_title_bar_view = 2131296504;
			
			// aapt resource value: 0x7f090024
			public const int left_drawer = 2131296292;
			
			// aapt resource value: 0x7f0900bd
			public const int menu_drawer_group_title_layout = 2131296445;
			
			// aapt resource value: 0x7f0900c0
			public const int menu_drawer_item_layout = 2131296448;
			
			// aapt resource value: 0x7f0900be
			public const int menu_group_divider = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int menu_group_title_textview = 2131296447;
			
			// aapt resource value: 0x7f0900c1
			public const int menu_item_title_textview = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int menu_items_list_view = 2131296450;
			
			// aapt resource value: 0x7f090110
			public const int myButton = 2131296528;
			
			// aapt resource value: 0x7f090075
			public const int news_container = 2131296373;
			
			// aapt resource value: 0x7f0900c4
			public const int news_item_date_text = 2131296452;
			
			// aapt resource value: 0x7f0900c3
			public const int news_item_overview = 2131296451;
			
			// aapt resource value: 0x7f0900c5
			public const int news_item_title_text = 2131296453;
			
			// aapt resource value: 0x7f090076
			public const int news_list = 2131296374;
			
			// aapt resource value: 0x7f090077
			public const int news_list_imageview = 2131296375;
			
			// aapt resource value: 0x7f0900c9
			public const int news_list_shadow = 2131296457;
			
			// aapt resource value: 0x7f0900c8
			public const int news_progress_loader = 2131296456;
			
			// aapt resource value: 0x7f090074
			public const int news_sub_container = 2131296372;
			
			// aapt resource value: 0x7f090013
			public const int none = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int normal = 2131296276;
			
			// aapt resource value: 0x7f0900c6
			public const int overflow = 2131296454;
			
			// aapt resource value: 0x7f090068
			public const int pair_first_audio = 2131296360;
			
			// aapt resource value: 0x7f09006c
			public const int pair_first_document = 2131296364;
			
			// aapt resource value: 0x7f09006f
			public const int pair_first_gallery = 2131296367;
			
			// aapt resource value: 0x7f090079
			public const int pair_first_video = 2131296377;
			
			// aapt resource value: 0x7f090069
			public const int pair_second_audio = 2131296361;
			
			// aapt resource value: 0x7f09006d
			public const int pair_second_document = 2131296365;
			
			// aapt resource value: 0x7f090070
			public const int pair_second_gallery = 2131296368;
			
			// aapt resource value: 0x7f09007a
			public const int pair_second_video = 2131296378;
			
			// aapt resource value: 0x7f09006b
			public const int pair_third_audio = 2131296363;
			
			// aapt resource value: 0x7f09006e
			public const int pair_third_document = 2131296366;
			
			// aapt resource value: 0x7f090071
			public const int pair_third_gallery = 2131296369;
			
			// aapt resource value: 0x7f09007b
			public const int pair_third_video = 2131296379;
			
			// aapt resource value: 0x7f090000
			public const int ptr_content = 2131296256;
			
			// aapt resource value: 0x7f090002
			public const int ptr_progress = 2131296258;
			
			// aapt resource value: 0x7f090001
			public const int ptr_text = 2131296257;
			
			// aapt resource value: 0x7f090015
			public const int satellite = 2131296277;
			
			// aapt resource value: 0x7f0900ed
			public const int settings_uitype_auto = 2131296493;
			
			// aapt resource value: 0x7f0900ef
			public const int settings_uitype_phone = 2131296495;
			
			// aapt resource value: 0x7f0900ee
			public const int settings_uitype_tablet = 2131296494;
			
			// aapt resource value: 0x7f09000e
			public const int shortdocument_clickableArea = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int shortdocument_description = 2131296271;
			
			// aapt resource value: 0x7f090011
			public const int shortdocument_header_button = 2131296273;
			
			// aapt resource value: 0x7f09000d
			public const int shortdocument_issueAndDate_text = 2131296269;
			
			// aapt resource value: 0x7f090007
			public const int shortdocument_thumbnailLeft_container = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int shortdocument_thumbnailLeft_image = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int shortdocument_thumbnailLeft_progress = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int shortdocument_thumbnailSmallRight_container = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int shortdocument_thumbnailSmallRight_image = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int shortdocument_thumbnailSmallRight_progress = 2131296268;
			
			// aapt resource value: 0x7f090004
			public const int shortdocument_thumbnailTop_container = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int shortdocument_thumbnailTop_image = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int shortdocument_thumbnailTop_progress = 2131296262;
			
			// aapt resource value: 0x7f090003
			public const int shortdocument_titleAndSubtitle = 2131296259;
			
			// aapt resource value: 0x7f090010
			public const int shortdocuments_header = 2131296272;
			
			// aapt resource value: 0x7f090065
			public const int shortdocuments_header_rootview = 2131296357;
			
			// aapt resource value: 0x7f09006a
			public const int space_after_second_view = 2131296362;
			
			// aapt resource value: 0x7f090064
			public const int spacer_no_document_date = 2131296356;
			
			// aapt resource value: 0x7f0900f1
			public const int splash_container = 2131296497;
			
			// aapt resource value: 0x7f0900f2
			public const int splash_image = 2131296498;
			
			// aapt resource value: 0x7f0900f6
			public const int splash_logo = 2131296502;
			
			// aapt resource value: 0x7f0900f3
			public const int splash_status_errorIcon = 2131296499;
			
			// aapt resource value: 0x7f0900f4
			public const int splash_status_progress = 2131296500;
			
			// aapt resource value: 0x7f0900f5
			public const int splash_status_text = 2131296501;
			
			// aapt resource value: 0x7f09001a
			public const int square = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int square_height_based = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int super_16 = 2131296284;
			
			// aapt resource value: 0x7f090016
			public const int terrain = 2131296278;
			
			// aapt resource value: 0x7f090103
			public const int testfragments_imageView1 = 2131296515;
			
			// aapt resource value: 0x7f090104
			public const int testfragments_imageView2 = 2131296516;
			
			// aapt resource value: 0x7f090102
			public const int testfragments_nameTextView = 2131296514;
			
			// aapt resource value: 0x7f09001d
			public const int traditional = 2131296285;
			
			// aapt resource value: 0x7f090107
			public const int video_duration_textview = 2131296519;
			
			// aapt resource value: 0x7f09010a
			public const int video_fave_button = 2131296522;
			
			// aapt resource value: 0x7f090106
			public const int video_image_thumbnail = 2131296518;
			
			// aapt resource value: 0x7f09010c
			public const int video_player_view = 2131296524;
			
			// aapt resource value: 0x7f090105
			public const int video_preview_container = 2131296517;
			
			// aapt resource value: 0x7f09010b
			public const int video_share_button = 2131296523;
			
			// aapt resource value: 0x7f090109
			public const int video_sharefave_container = 2131296521;
			
			// aapt resource value: 0x7f090108
			public const int video_title_textview = 2131296520;
			
			// aapt resource value: 0x7f09005e
			public const int videos_duration_textview = 2131296350;
			
			// aapt resource value: 0x7f09010e
			public const int videos_gridview = 2131296526;
			
			// aapt resource value: 0x7f09005c
			public const int videos_image_thumbnail = 2131296348;
			
			// aapt resource value: 0x7f090060
			public const int videos_item_overflow = 2131296352;
			
			// aapt resource value: 0x7f09010d
			public const int videos_list_pull_to_refresh_layout = 2131296525;
			
			// aapt resource value: 0x7f09005b
			public const int videos_loader_progressbar = 2131296347;
			
			// aapt resource value: 0x7f09005d
			public const int videos_pubdate_textview = 2131296349;
			
			// aapt resource value: 0x7f09005f
			public const int videos_title_textview = 2131296351;
			
			// aapt resource value: 0x7f09001e
			public const int widescreen = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int widescreen_imax = 2131296287;
			
			// aapt resource value: 0x7f09010f
			public const int youtube_view = 2131296527;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			// aapt resource value: 0x7f080002
			public const int issues_grid_num_columns = 2131230722;
			
			// aapt resource value: 0x7f080008
			public const int kom_document_context_proportion = 2131230728;
			
			// aapt resource value: 0x7f080005
			public const int kom_documents_columns_number = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int kom_documentswithnews_columns_number = 2131230726;
			
			// aapt resource value: 0x7f080004
			public const int kom_documentswithnews_horizontal_proportion = 2131230724;
			
			// aapt resource value: 0x7f080009
			public const int kom_gallery_slideshow_spinner_weight = 2131230729;
			
			// aapt resource value: 0x7f080007
			public const int kom_gallery_text_description_max_lines = 2131230727;
			
			// aapt resource value: 0x7f080003
			public const int swipe_animation_timeout = 2131230723;
			
			// aapt resource value: 0x7f080001
			public const int videos_grid_num_columns = 2131230721;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int default_header = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int kom_application_activity = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int kom_audio_fragment = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int kom_audio_fragment_land = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int kom_audio_item_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int kom_audio_player_layout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int kom_context_document_items_layout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int kom_context_documents_item_layout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int kom_context_documents_layout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int kom_context_header_item = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int kom_context_news_layout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int kom_debug_info = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int kom_document_audio_item_layout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int kom_document_main_layout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int kom_document_main_webview = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int kom_document_related_item_layout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int kom_document_support_header = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int kom_document_support_layout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int kom_document_theme_bottom_shadow = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int kom_document_theme_document_item_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int kom_document_theme_title_item_layout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int kom_document_title_image_layout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int kom_document_video_item_layout = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int kom_documents_actionbar_spinner_item_layout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int kom_documents_actionbar_spinner_title_layout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int kom_documents_buy_header = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int kom_documents_document_item_title_space = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int kom_documents_documents_header = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int kom_documents_list = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int kom_documents_list_header_view_container = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int kom_documents_loading_more_item = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int kom_documents_subscreen = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int kom_favorites_audio_pait_item_layout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int kom_favorites_document_pait_item_layout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int kom_favorites_gallery_pait_item_layout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int kom_favorites_header = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int kom_favorites_list = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int kom_favorites_news_subscreen = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int kom_favorites_subscreen = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int kom_favorites_video_pait_item_layout = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int kom_galleries_fragment = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int kom_galleries_item_layout = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int kom_gallery_actionbar = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int kom_gallery_fragment = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int kom_gallery_fragment_mode_all = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int kom_gallery_fragment_mode_slideshow = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int kom_gallery_photo_item_layout = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int kom_gallery_slideshow_buttons_layout = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int kom_gallery_slideshow_item = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int kom_gallery_slideshow_text = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int kom_gallery_slideshow_timepick_item = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int kom_image_pending_view = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int kom_inner_banner_layout = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int kom_inner_banner_layout_merge = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int kom_inner_banner_shadowed_layout = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int kom_issue_buy_header = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int kom_issue_header_layout = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int kom_issue_header_subscription_layout = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int kom_issue_item_layout = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int kom_issue_subscription_item_layout = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int kom_issues_actionbar_view_layout = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int kom_issues_fragment = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int kom_list_pending_empty_view = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int kom_menu_drawer_item_layout = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int kom_menu_drawer_layout = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int kom_news_item_layout = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int kom_news_list_header = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int kom_news_list_pending_view = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int kom_news_subscreen = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int kom_phone_document_fragment = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int kom_phone_documents_document_date = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int kom_phone_documents_document_description = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int kom_phone_documents_document_item_bigimage = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int kom_phone_documents_document_item_noimage = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int kom_phone_documents_document_item_smallimage = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int kom_phone_documents_fragment = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int kom_phone_documentswithnews_fragment = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int kom_phone_doucments_document_titleandsubtitle = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int kom_phone_favorites_fragment = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int kom_promo_banner_layout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int kom_purchase_wait_dialog_fragment = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int kom_restore_purchases_dialog_fragment = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int kom_roll_banner_layout = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int kom_roll_news_layout = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int kom_search_accuracy_item_layout = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int kom_search_accuracy_layout = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int kom_search_actionbar_customview_layout = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int kom_search_fragment = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int kom_search_header_layout = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int kom_search_item_layout = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int kom_search_wait_item_layout = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int kom_search_wait_shadow = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int kom_settings_activity = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int kom_splashscreen_activity = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int kom_splashscreen_layout = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int kom_subscription_dialog_layout = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int kom_subscription_item_layout = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int kom_subscriptions_divider_layout = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int kom_tablet_document_fragment = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int kom_tablet_documents_document_date = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int kom_tablet_documents_document_description = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int kom_tablet_documents_document_item_leftimage = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int kom_tablet_documents_document_item_noimage_big = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int kom_tablet_documents_document_item_noimage_small = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int kom_tablet_documents_document_item_topimage_big = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int kom_tablet_documents_document_item_topimage_small = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int kom_tablet_documents_document_titleandsubtitle = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int kom_tablet_documents_document_titleandsubtitle2x2 = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int kom_tablet_documents_fragment = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int kom_tablet_documentswithnews_fragment = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int kom_tablet_favorites_fragment = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int kom_testfragments = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int kom_video_fragment = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int kom_video_fragment_land = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int kom_video_player_layout = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int kom_videos_fragment = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int kom_videos_item_layout = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int kom_videos_pending_view = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int kom_youtube_player_layout = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int Main = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int options = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int results = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int spinner_action_select_all_layout = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int test_result = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int test_suite = 2130903164;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int kom_documents_issue_menu = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int kom_documents_menu = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int kom_favorites_action_mode_menu = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int kom_favorites_menu = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int kom_menu_share_fave = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int kom_one_document_menu_phone = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int kom_one_document_menu_tablet = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int main = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int serdgos = 2131623944;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f070034
			public const int action_favorites = 2131165236;
			
			// aapt resource value: 0x7f070031
			public const int action_radio = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int action_radio_off = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int action_search = 2131165235;
			
			// aapt resource value: 0x7f070030
			public const int action_settings = 2131165232;
			
			// aapt resource value: 0x7f07001b
			public const int app_name = 2131165211;
			
			// aapt resource value: 0x7f07002e
			public const int app_publishingID = 2131165230;
			
			// aapt resource value: 0x7f07008e
			public const int audio_fragment_title = 2131165326;
			
			// aapt resource value: 0x7f070015
			public const int auth_client_needs_enabling_title = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int auth_client_needs_installation_title = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int auth_client_needs_update_title = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int auth_client_play_services_err_notification_msg = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int auth_client_requested_by_msg = 2131165209;
			
			// aapt resource value: 0x7f070014
			public const int auth_client_using_bad_version_title = 2131165204;
			
			// aapt resource value: 0x7f070089
			public const int business_logic_init_error = 2131165321;
			
			// aapt resource value: 0x7f0700d7
			public const int com_crashlytics_android_build_id = 2131165399;
			
			// aapt resource value: 0x7f070006
			public const int common_google_play_services_enable_button = 2131165190;
			
			// aapt resource value: 0x7f070005
			public const int common_google_play_services_enable_text = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int common_google_play_services_enable_title = 2131165188;
			
			// aapt resource value: 0x7f070003
			public const int common_google_play_services_install_button = 2131165187;
			
			// aapt resource value: 0x7f070001
			public const int common_google_play_services_install_text_phone = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int common_google_play_services_install_text_tablet = 2131165186;
			
			// aapt resource value: 0x7f070000
			public const int common_google_play_services_install_title = 2131165184;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_invalid_account_text = 2131165196;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_invalid_account_title = 2131165195;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_network_error_text = 2131165194;
			
			// aapt resource value: 0x7f070009
			public const int common_google_play_services_network_error_title = 2131165193;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_unknown_issue = 2131165197;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_unsupported_date_text = 2131165200;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_unsupported_text = 2131165199;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_unsupported_title = 2131165198;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_update_button = 2131165201;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_update_text = 2131165192;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_update_title = 2131165191;
			
			// aapt resource value: 0x7f070012
			public const int common_signin_button_text = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int common_signin_button_text_long = 2131165203;
			
			// aapt resource value: 0x7f07008c
			public const int debug_devbuild_number = 2131165324;
			
			// aapt resource value: 0x7f07008b
			public const int error_dialog_cancel_message = 2131165323;
			
			// aapt resource value: 0x7f07008a
			public const int error_dialog_repeat_message = 2131165322;
			
			// aapt resource value: 0x7f0700af
			public const int event_audio_audioattach = 2131165359;
			
			// aapt resource value: 0x7f0700b0
			public const int event_audio_favorites = 2131165360;
			
			// aapt resource value: 0x7f0700b1
			public const int event_audio_search_results = 2131165361;
			
			// aapt resource value: 0x7f0700a3
			public const int event_custom_link_audio = 2131165347;
			
			// aapt resource value: 0x7f07009e
			public const int event_custom_link_document = 2131165342;
			
			// aapt resource value: 0x7f0700a4
			public const int event_custom_link_internal_browser = 2131165348;
			
			// aapt resource value: 0x7f07009f
			public const int event_custom_link_news = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int event_custom_link_photo = 2131165344;
			
			// aapt resource value: 0x7f0700a2
			public const int event_custom_link_template_node = 2131165346;
			
			// aapt resource value: 0x7f0700a1
			public const int event_custom_link_video = 2131165345;
			
			// aapt resource value: 0x7f070098
			public const int event_document = 2131165336;
			
			// aapt resource value: 0x7f0700a9
			public const int event_document_favorites = 2131165353;
			
			// aapt resource value: 0x7f0700a6
			public const int event_document_materials_left_single_document = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int event_document_rigth_related = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int event_document_rigth_topic = 2131165352;
			
			// aapt resource value: 0x7f0700aa
			public const int event_document_search_results = 2131165354;
			
			// aapt resource value: 0x7f0700a5
			public const int event_document_title_documents = 2131165349;
			
			// aapt resource value: 0x7f070091
			public const int event_documents_full_screen = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int event_documents_issue = 2131165330;
			
			// aapt resource value: 0x7f070090
			public const int event_documents_with_news = 2131165328;
			
			// aapt resource value: 0x7f070096
			public const int event_favorite = 2131165334;
			
			// aapt resource value: 0x7f070094
			public const int event_galleries = 2131165332;
			
			// aapt resource value: 0x7f07009b
			public const int event_gallery = 2131165339;
			
			// aapt resource value: 0x7f070093
			public const int event_issues = 2131165331;
			
			// aapt resource value: 0x7f070097
			public const int event_news = 2131165335;
			
			// aapt resource value: 0x7f0700ba
			public const int event_news_ads = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int event_news_favorites = 2131165371;
			
			// aapt resource value: 0x7f0700b8
			public const int event_news_list_documents_with_news = 2131165368;
			
			// aapt resource value: 0x7f0700bc
			public const int event_news_search_results = 2131165372;
			
			// aapt resource value: 0x7f0700b9
			public const int event_news_single_news_left = 2131165369;
			
			// aapt resource value: 0x7f07009c
			public const int event_photo = 2131165340;
			
			// aapt resource value: 0x7f0700b6
			public const int event_photo_first_gallery = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int event_photo_gallery_select_from_list = 2131165367;
			
			// aapt resource value: 0x7f0700b2
			public const int event_photogallery_document = 2131165362;
			
			// aapt resource value: 0x7f0700b4
			public const int event_photogallery_favorites = 2131165364;
			
			// aapt resource value: 0x7f0700b3
			public const int event_photogallery_gallerys = 2131165363;
			
			// aapt resource value: 0x7f0700b5
			public const int event_photogallery_search_results = 2131165365;
			
			// aapt resource value: 0x7f0700bd
			public const int event_radio_start = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int event_radio_stop = 2131165374;
			
			// aapt resource value: 0x7f070099
			public const int event_search = 2131165337;
			
			// aapt resource value: 0x7f07009d
			public const int event_splashscreen = 2131165341;
			
			// aapt resource value: 0x7f0700c2
			public const int event_template_all_section_documents = 2131165378;
			
			// aapt resource value: 0x7f0700c5
			public const int event_template_back_button = 2131165381;
			
			// aapt resource value: 0x7f0700c0
			public const int event_template_category = 2131165376;
			
			// aapt resource value: 0x7f0700c4
			public const int event_template_content = 2131165380;
			
			// aapt resource value: 0x7f0700c7
			public const int event_template_entry_on_first_node = 2131165383;
			
			// aapt resource value: 0x7f0700c6
			public const int event_template_issues_first_auto = 2131165382;
			
			// aapt resource value: 0x7f0700c3
			public const int event_template_left_single_document = 2131165379;
			
			// aapt resource value: 0x7f0700bf
			public const int event_template_logo = 2131165375;
			
			// aapt resource value: 0x7f0700c1
			public const int event_template_splashscreen = 2131165377;
			
			// aapt resource value: 0x7f07009a
			public const int event_video = 2131165338;
			
			// aapt resource value: 0x7f0700ab
			public const int event_video_attach_document = 2131165355;
			
			// aapt resource value: 0x7f0700ad
			public const int event_video_favorites = 2131165357;
			
			// aapt resource value: 0x7f0700ae
			public const int event_video_search_results = 2131165358;
			
			// aapt resource value: 0x7f0700ac
			public const int event_video_videomaterials = 2131165356;
			
			// aapt resource value: 0x7f070095
			public const int event_videos = 2131165333;
			
			// aapt resource value: 0x7f070022
			public const int flurry_api_key = 2131165218;
			
			// aapt resource value: 0x7f07008f
			public const int flurry_argument_id = 2131165327;
			
			// aapt resource value: 0x7f0700d8
			public const int hello = 2131165400;
			
			// aapt resource value: 0x7f070035
			public const int hello_world = 2131165237;
			
			// aapt resource value: 0x7f070043
			public const int kom_context_documents_title = 2131165251;
			
			// aapt resource value: 0x7f070036
			public const int kom_decorative = 2131165238;
			
			// aapt resource value: 0x7f070069
			public const int kom_dialog_positive_button_text = 2131165289;
			
			// aapt resource value: 0x7f07006c
			public const int kom_dialog_purchase_title_text = 2131165292;
			
			// aapt resource value: 0x7f07006b
			public const int kom_dialog_success_title_text = 2131165291;
			
			// aapt resource value: 0x7f07006a
			public const int kom_dialog_warning_title_text = 2131165290;
			
			// aapt resource value: 0x7f07006d
			public const int kom_document_continue_reading_text = 2131165293;
			
			// aapt resource value: 0x7f07002a
			public const int kom_document_related_date_font_family = 2131165226;
			
			// aapt resource value: 0x7f070029
			public const int kom_document_related_title_font_family = 2131165225;
			
			// aapt resource value: 0x7f07006f
			public const int kom_document_support_header_text_audio = 2131165295;
			
			// aapt resource value: 0x7f070070
			public const int kom_document_support_header_text_readmore = 2131165296;
			
			// aapt resource value: 0x7f07006e
			public const int kom_document_support_header_text_video = 2131165294;
			
			// aapt resource value: 0x7f070026
			public const int kom_documents_date_font_family = 2131165222;
			
			// aapt resource value: 0x7f070044
			public const int kom_documents_defaultNodeTitle = 2131165252;
			
			// aapt resource value: 0x7f070028
			public const int kom_documents_description_font_family = 2131165224;
			
			// aapt resource value: 0x7f070045
			public const int kom_documents_goToCategory = 2131165253;
			
			// aapt resource value: 0x7f070025
			public const int kom_documents_header_button_font_family = 2131165221;
			
			// aapt resource value: 0x7f070024
			public const int kom_documents_header_font_family = 2131165220;
			
			// aapt resource value: 0x7f070027
			public const int kom_documents_title_font_family = 2131165223;
			
			// aapt resource value: 0x7f070068
			public const int kom_drawer_close = 2131165288;
			
			// aapt resource value: 0x7f070067
			public const int kom_drawer_open = 2131165287;
			
			// aapt resource value: 0x7f070021
			public const int kom_gcmReceiver_action_fromBl = 2131165217;
			
			// aapt resource value: 0x7f070020
			public const int kom_gcmReceiver_action_fromGcm = 2131165216;
			
			// aapt resource value: 0x7f07001f
			public const int kom_gcm_sender_id = 2131165215;
			
			// aapt resource value: 0x7f07005f
			public const int kom_issue_buy = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int kom_issue_download_text = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int kom_issue_downloaded_text = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int kom_issue_number_sign = 2131165282;
			
			// aapt resource value: 0x7f07005c
			public const int kom_loading_text = 2131165276;
			
			// aapt resource value: 0x7f0700d6
			public const int kom_menu_document_phone_support_text = 2131165398;
			
			// aapt resource value: 0x7f070063
			public const int kom_menu_documents_archive_item_title = 2131165283;
			
			// aapt resource value: 0x7f070065
			public const int kom_menu_documents_goToDocuments = 2131165285;
			
			// aapt resource value: 0x7f070064
			public const int kom_menu_documents_goToNews = 2131165284;
			
			// aapt resource value: 0x7f070066
			public const int kom_menu_favorites_toEdit = 2131165286;
			
			// aapt resource value: 0x7f070059
			public const int kom_menu_gallery_all_button = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int kom_menu_gallery_slideshow_time_format = 2131165274;
			
			// aapt resource value: 0x7f07005b
			public const int kom_newslist_header_title = 2131165275;
			
			// aapt resource value: 0x7f07007b
			public const int kom_search_accuracy_apply_button_text = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int kom_search_accuracy_tab_day = 2131165308;
			
			// aapt resource value: 0x7f07007e
			public const int kom_search_accuracy_tab_month = 2131165310;
			
			// aapt resource value: 0x7f07007d
			public const int kom_search_accuracy_tab_week = 2131165309;
			
			// aapt resource value: 0x7f07007f
			public const int kom_search_accuracy_tab_year = 2131165311;
			
			// aapt resource value: 0x7f07007a
			public const int kom_search_accuracy_title_text = 2131165306;
			
			// aapt resource value: 0x7f070071
			public const int kom_search_actionbar_edittext_hint_text = 2131165297;
			
			// aapt resource value: 0x7f07002b
			public const int kom_search_date_font_family = 2131165227;
			
			// aapt resource value: 0x7f07002d
			public const int kom_search_description_font_family = 2131165229;
			
			// aapt resource value: 0x7f070072
			public const int kom_search_header_accuracy_button_text = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int kom_search_header_all_partition = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int kom_search_header_node_partition = 2131165300;
			
			// aapt resource value: 0x7f070079
			public const int kom_search_header_nothing_found = 2131165305;
			
			// aapt resource value: 0x7f070075
			public const int kom_search_header_partition_day = 2131165301;
			
			// aapt resource value: 0x7f070077
			public const int kom_search_header_partition_month = 2131165303;
			
			// aapt resource value: 0x7f070076
			public const int kom_search_header_partition_week = 2131165302;
			
			// aapt resource value: 0x7f070078
			public const int kom_search_header_partition_year = 2131165304;
			
			// aapt resource value: 0x7f07002c
			public const int kom_search_title_font_family = 2131165228;
			
			// aapt resource value: 0x7f070086
			public const int kom_settings_broadcast = 2131165318;
			
			// aapt resource value: 0x7f070088
			public const int kom_settings_broadcast_disable_text = 2131165320;
			
			// aapt resource value: 0x7f070087
			public const int kom_settings_broadcast_enable_text = 2131165319;
			
			// aapt resource value: 0x7f070083
			public const int kom_settings_cache_title_text = 2131165315;
			
			// aapt resource value: 0x7f070084
			public const int kom_settings_clear_cache_text = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int kom_settings_clear_favorites_text = 2131165317;
			
			// aapt resource value: 0x7f070081
			public const int kom_settings_region_text = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int kom_settings_restore_purchases_text = 2131165314;
			
			// aapt resource value: 0x7f070080
			public const int kom_settings_version_text = 2131165312;
			
			// aapt resource value: 0x7f070046
			public const int kom_shortdocument_imageDescription = 2131165254;
			
			// aapt resource value: 0x7f070056
			public const int kom_splashscreen_status_allLoaded = 2131165270;
			
			// aapt resource value: 0x7f070055
			public const int kom_splashscreen_status_bannerLoaded = 2131165269;
			
			// aapt resource value: 0x7f070054
			public const int kom_splashscreen_status_bannerLoadingError = 2131165268;
			
			// aapt resource value: 0x7f070053
			public const int kom_splashscreen_status_bannerWaiting = 2131165267;
			
			// aapt resource value: 0x7f070052
			public const int kom_splashscreen_status_firstPageLoaded = 2131165266;
			
			// aapt resource value: 0x7f070051
			public const int kom_splashscreen_status_firstPageWaiting = 2131165265;
			
			// aapt resource value: 0x7f070048
			public const int kom_splashscreen_status_initializing = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int kom_splashscreen_status_initializingComplete = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int kom_splashscreen_status_initializingError = 2131165258;
			
			// aapt resource value: 0x7f070047
			public const int kom_splashscreen_status_notStarted = 2131165255;
			
			// aapt resource value: 0x7f070050
			public const int kom_splashscreen_status_rubricatorLoaded = 2131165264;
			
			// aapt resource value: 0x7f07004f
			public const int kom_splashscreen_status_rubricatorLoadingError = 2131165263;
			
			// aapt resource value: 0x7f07004e
			public const int kom_splashscreen_status_rubricatorWaiting = 2131165262;
			
			// aapt resource value: 0x7f07004d
			public const int kom_splashscreen_status_settingsLoaded = 2131165261;
			
			// aapt resource value: 0x7f07004c
			public const int kom_splashscreen_status_settingsLoadingError = 2131165260;
			
			// aapt resource value: 0x7f07004b
			public const int kom_splashscreen_status_settingsWaiting = 2131165259;
			
			// aapt resource value: 0x7f070057
			public const int kom_splashscreen_status_stopped = 2131165271;
			
			// aapt resource value: 0x7f07005e
			public const int kom_subscribing = 2131165278;
			
			// aapt resource value: 0x7f07005d
			public const int kom_subscriptions_text = 2131165277;
			
			// aapt resource value: 0x7f070058
			public const int kom_videoplayer_progress_message = 2131165272;
			
			// aapt resource value: 0x7f070023
			public const int kom_youtube_android_api_key = 2131165219;
			
			// aapt resource value: 0x7f07001a
			public const int library_name = 2131165210;
			
			// aapt resource value: 0x7f07003c
			public const int menu_button_add_fave = 2131165244;
			
			// aapt resource value: 0x7f070042
			public const int menu_button_decrease_font = 2131165250;
			
			// aapt resource value: 0x7f07003b
			public const int menu_button_favorites_edit = 2131165243;
			
			// aapt resource value: 0x7f07003e
			public const int menu_button_favorites_selected_all = 2131165246;
			
			// aapt resource value: 0x7f07003a
			public const int menu_button_favorites_text = 2131165242;
			
			// aapt resource value: 0x7f07003f
			public const int menu_button_favorites_unselected_all = 2131165247;
			
			// aapt resource value: 0x7f070041
			public const int menu_button_increase_font = 2131165249;
			
			// aapt resource value: 0x7f070039
			public const int menu_button_radio_text = 2131165241;
			
			// aapt resource value: 0x7f070038
			public const int menu_button_search = 2131165240;
			
			// aapt resource value: 0x7f07003d
			public const int menu_button_share = 2131165245;
			
			// aapt resource value: 0x7f070040
			public const int menu_favorites_empty = 2131165248;
			
			// aapt resource value: 0x7f0700d4
			public const int promo_close_text = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int promo_duration_text_format = 2131165397;
			
			// aapt resource value: 0x7f07001c
			public const int pull_to_refresh_pull_label = 2131165212;
			
			// aapt resource value: 0x7f07001e
			public const int pull_to_refresh_refreshing_label = 2131165214;
			
			// aapt resource value: 0x7f07001d
			public const int pull_to_refresh_release_label = 2131165213;
			
			// aapt resource value: 0x7f0700c8
			public const int roboto_black = 2131165384;
			
			// aapt resource value: 0x7f0700ce
			public const int roboto_black_italic = 2131165390;
			
			// aapt resource value: 0x7f0700c9
			public const int roboto_bold = 2131165385;
			
			// aapt resource value: 0x7f0700cf
			public const int roboto_bold_italic = 2131165391;
			
			// aapt resource value: 0x7f0700ca
			public const int roboto_italic = 2131165386;
			
			// aapt resource value: 0x7f0700d0
			public const int roboto_light = 2131165392;
			
			// aapt resource value: 0x7f0700cb
			public const int roboto_light_italic = 2131165387;
			
			// aapt resource value: 0x7f0700d1
			public const int roboto_medium = 2131165393;
			
			// aapt resource value: 0x7f0700cc
			public const int roboto_medium_italic = 2131165388;
			
			// aapt resource value: 0x7f0700d2
			public const int roboto_regular = 2131165394;
			
			// aapt resource value: 0x7f0700cd
			public const int roboto_thin = 2131165389;
			
			// aapt resource value: 0x7f0700d3
			public const int roboto_thin_italic = 2131165395;
			
			// aapt resource value: 0x7f07002f
			public const int splash_screen_title = 2131165231;
			
			// aapt resource value: 0x7f070037
			public const int title_activity_serdgos = 2131165239;
			
			// aapt resource value: 0x7f07008d
			public const int video_fragment_title = 2131165325;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f0a0011
			public const int DropDownListView = 2131361809;
			
			// aapt resource value: 0x7f0a0009
			public const int KomActionBar = 2131361801;
			
			// aapt resource value: 0x7f0a0008
			public const int KomActionBar_TitleTextStyle = 2131361800;
			
			// aapt resource value: 0x7f0a0007
			public const int KomActionBarButton = 2131361799;
			
			// aapt resource value: 0x7f0a0001
			public const int KomBaseTheme = 2131361793;
			
			// aapt resource value: 0x7f0a000e
			public const int KomIssueDateTextStyle = 2131361806;
			
			// aapt resource value: 0x7f0a000c
			public const int KomIssueListHeaderTextStyle = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int KomIssueNumberTextStyle = 2131361805;
			
			// aapt resource value: 0x7f0a000f
			public const int KomIssueProgressTextStyle = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int KomOverflowButtonStyle = 2131361808;
			
			// aapt resource value: 0x7f0a0013
			public const int KomPreferenceScreen = 2131361811;
			
			// aapt resource value: 0x7f0a0004
			public const int KomSplashScreen = 2131361796;
			
			// aapt resource value: 0x7f0a0002
			public const int KomTheme = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int KomTheme_KomGalleryTheme = 2131361795;
			
			// aapt resource value: 0x7f0a0005
			public const int KomTheme_SplashScreen = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int KomTheme_VideoPlayer = 2131361798;
			
			// aapt resource value: 0x7f0a000a
			public const int KomTransparentActionBar = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int SubscriptionDialogStyle = 2131361803;
			
			// aapt resource value: 0x7f0a0012
			public const int PurchaseWaitDialogStyle = 2131361810;
			
			// aapt resource value: 0x7f0a0000
			public const int Widget_PullToRefresh_ProgressBar_Horizontal_Center = 2131361792;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Xml {
			
			// aapt resource value: 0x7f050000
			public const int settings_preferences = 2131034112;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7f010000,0x7f010001 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969};
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int AdsAttrs_adUnitId = 1;
			
			// aapt resource value: { 0x7f01001a,0x7f01001b }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] AspectRatioImageView = new int[] {
					2130771994,
					2130771995};
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int AspectRatioImageView_aspectRatio = 0;
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int AspectRatioImageView_ratio = 1;
			
			// aapt resource value: { 0x7f010024 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] LetterSpacingTextView = new int[] {
					2130772004};
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int LetterSpacingTextView_letter_spacing = 0;
			
			// aapt resource value: { 0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b,0x7f01000c,0x7f01000d,0x7f01000e,0x7f01000f }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] MapAttrs = new int[] {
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
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MapAttrs_zOrderOnTop = 13;
			
			// aapt resource value: { 0x7f01001c,0x7f01001d,0x7f01001e,0x7f01001f,0x7f010020,0x7f010021,0x7f010022,0x7f010023 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] MosaicView = new int[] {
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003};
			
			// aapt resource value: 2
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_before_header_gap = 2;
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_cols_gap = 1;
			
			// aapt resource value: 5
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_drawSelectorOnTop = 5;
			
			// aapt resource value: 4
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_item_selector = 4;
			
			// aapt resource value: 3
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_pinned_shadow_height = 3;
			
			// aapt resource value: 7
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_pinned_shadow_resource = 7;
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_rows_gap = 0;
			
			// aapt resource value: 6
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int MosaicView_show_pinned_shadow = 6;
			
			// aapt resource value: { 0x7f010013,0x7f010014,0x7f010015,0x7f010016,0x7f010017,0x7f010018,0x7f010019 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] PullToRefreshHeader = new int[] {
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993};
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrHeaderBackground = 0;
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrHeaderHeight = 1;
			
			// aapt resource value: 2
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrHeaderTitleTextAppearance = 2;
			
			// aapt resource value: 3
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrProgressBarColor = 3;
			
			// aapt resource value: 4
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrPullText = 4;
			
			// aapt resource value: 5
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrRefreshingText = 5;
			
			// aapt resource value: 6
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int PullToRefreshHeader_ptrReleaseText = 6;
			
			// aapt resource value: { 0x7f010025 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] RobotoTextView = new int[] {
					2130772005};
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int RobotoTextView_font_family = 0;
			
			// aapt resource value: { 0x101007f,0x10100d5,0x10100d6,0x10100d7,0x10100d8,0x10100d9,0x10100e0,0x10100eb,0x10100fb,0x10100fc,0x10100fe,0x1010101,0x1010129,0x101012a,0x101012b,0x1010226,0x1010335,0x10103a5,0x7f010010,0x7f010011 }
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public static int[] StickyListHeadersListView = new int[] {
					16842879,
					16842965,
					16842966,
					16842967,
					16842968,
					16842969,
					16842976,
					16842987,
					16843003,
					16843004,
					16843006,
					16843009,
					16843049,
					16843050,
					16843051,
					16843302,
					16843573,
					16843685,
					2130771984,
					2130771985};
			
			// aapt resource value: 11
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_cacheColorHint = 11;
			
			// aapt resource value: 14
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_choiceMode = 14;
			
			// aapt resource value: 7
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_clipToPadding = 7;
			
			// aapt resource value: 12
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_divider = 12;
			
			// aapt resource value: 13
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_dividerHeight = 13;
			
			// aapt resource value: 9
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_drawSelectorOnTop = 9;
			
			// aapt resource value: 6
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_fadingEdgeLength = 6;
			
			// aapt resource value: 16
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_fastScrollAlwaysVisible = 16;
			
			// aapt resource value: 15
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_fastScrollEnabled = 15;
			
			// aapt resource value: 8
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_listSelector = 8;
			
			// aapt resource value: 1
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_padding = 1;
			
			// aapt resource value: 5
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_paddingBottom = 5;
			
			// aapt resource value: 2
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_paddingLeft = 2;
			
			// aapt resource value: 4
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_paddingRight = 4;
			
			// aapt resource value: 3
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_paddingTop = 3;
			
			// aapt resource value: 17
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_requiresFadingEdge = 17;
			
			// aapt resource value: 0
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_scrollbarStyle = 0;
			
			// aapt resource value: 10
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_android_scrollingCache = 10;
			
			// aapt resource value: 18
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_hasStickyHeaders = 18;
			
			// aapt resource value: 19
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
			public const int StickyListHeadersListView_isDrawingListUnderStickyHeader = 19;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
