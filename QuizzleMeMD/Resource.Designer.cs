#pragma warning disable 1591

namespace QuizzleMe.MD
{
	/// <summary>
	///  Wrapper class which exposes resources compiled by Android resource manager
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
		}

		public class Animation
		{
			
			// aapt resource value: 0x7f040000
			public const int Hold = 2130968576;
			
			// aapt resource value: 0x7f040003
			public const int LeftSlideIn = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int LeftSlideOut = 2130968580;
			
			// aapt resource value: 0x7f040001
			public const int PullInFromLeft = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int PullInFromRight = 2130968578;
			
			// aapt resource value: 0x7f040005
			public const int RightSlideIn = 2130968581;
			
			// aapt resource value: 0x7f050021
			public const int roundload = 2131034145;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f0b0001
			public const int feedback_subjects = 2131427329;
			
			// aapt resource value: 0x7f0b0000
			public const int profile_genders = 2131427328;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010017
			public const int animateSrc = 2130771991;
			
			// aapt resource value: 0x7f010015
			public const int auxiliary_view_position = 2130771989;
			
			// aapt resource value: 0x7f01000c
			public const int confirm_logout = 2130771980;
			
			// aapt resource value: 0x7f010006
			public const int done_button_background = 2130771974;
			
			// aapt resource value: 0x7f010004
			public const int done_button_text = 2130771972;
			
			// aapt resource value: 0x7f010001
			public const int extra_fields = 2130771969;
			
			// aapt resource value: 0x7f01000d
			public const int fetch_user_info = 2130771981;
			
			// aapt resource value: 0x7f010012
			public const int foreground_color = 2130771986;
			
			// aapt resource value: 0x7f010016
			public const int horizontal_alignment = 2130771990;
			
			// aapt resource value: 0x7f010011
			public const int is_cropped = 2130771985;
			
			// aapt resource value: 0x7f01000e
			public const int login_text = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int logout_text = 2130771983;
			
			// aapt resource value: 0x7f010007
			public const int multi_select = 2130771975;
			
			// aapt resource value: 0x7f010013
			public const int object_id = 2130771987;
			
			// aapt resource value: 0x7f010010
			public const int preset_size = 2130771984;
			
			// aapt resource value: 0x7f010008
			public const int radius_in_meters = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int results_limit = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int search_text = 2130771978;
			
			// aapt resource value: 0x7f010000
			public const int show_pictures = 2130771968;
			
			// aapt resource value: 0x7f01000b
			public const int show_search_box = 2130771979;
			
			// aapt resource value: 0x7f010002
			public const int show_title_bar = 2130771970;
			
			// aapt resource value: 0x7f010014
			public const int style = 2130771988;
			
			// aapt resource value: 0x7f010005
			public const int title_bar_background = 2130771973;
			
			// aapt resource value: 0x7f010003
			public const int title_text = 2130771971;
			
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
			
			// aapt resource value: 0x7f0c0001
			public const int IsBigScreen = 2131492865;
			
			// aapt resource value: 0x7f0c0000
			public const int IsTablet = 2131492864;
			
			// aapt resource value: 0x7f0c0002
			public const int iPad = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int service_layout = 2131492867;
			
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
			
			// aapt resource value: 0x7f08000d
			public const int blue = 2131230733;
			
			// aapt resource value: 0x7f080002
			public const int com_facebook_blue = 2131230722;
			
			// aapt resource value: 0x7f080009
			public const int com_facebook_likeboxcountview_border_color = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int com_facebook_likeboxcountview_text_color = 2131230730;
			
			// aapt resource value: 0x7f080008
			public const int com_facebook_likebutton_text_color = 2131230728;
			
			// aapt resource value: 0x7f080007
			public const int com_facebook_likeview_text_color = 2131230727;
			
			// aapt resource value: 0x7f080006
			public const int com_facebook_loginview_text_color = 2131230726;
			
			// aapt resource value: 0x7f080000
			public const int com_facebook_picker_search_bar_background = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int com_facebook_picker_search_bar_text = 2131230721;
			
			// aapt resource value: 0x7f080004
			public const int com_facebook_usersettingsfragment_connected_shadow_color = 2131230724;
			
			// aapt resource value: 0x7f080003
			public const int com_facebook_usersettingsfragment_connected_text_color = 2131230723;
			
			// aapt resource value: 0x7f080005
			public const int com_facebook_usersettingsfragment_not_connected_text_color = 2131230725;
			
			// aapt resource value: 0x7f08000c
			public const int green = 2131230732;
			
			// aapt resource value: 0x7f08000b
			public const int orangepaneltext = 2131230731;
			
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
			
			// aapt resource value: 0x7f070015
			public const int com_facebook_likeboxcountview_border_radius = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int com_facebook_likeboxcountview_border_width = 2131165206;
			
			// aapt resource value: 0x7f070014
			public const int com_facebook_likeboxcountview_caret_height = 2131165204;
			
			// aapt resource value: 0x7f070013
			public const int com_facebook_likeboxcountview_caret_width = 2131165203;
			
			// aapt resource value: 0x7f070018
			public const int com_facebook_likeboxcountview_text_padding = 2131165208;
			
			// aapt resource value: 0x7f070017
			public const int com_facebook_likeboxcountview_text_size = 2131165207;
			
			// aapt resource value: 0x7f070011
			public const int com_facebook_likebutton_compound_drawable_padding = 2131165201;
			
			// aapt resource value: 0x7f070010
			public const int com_facebook_likebutton_padding_bottom = 2131165200;
			
			// aapt resource value: 0x7f07000d
			public const int com_facebook_likebutton_padding_left = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int com_facebook_likebutton_padding_right = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int com_facebook_likebutton_padding_top = 2131165199;
			
			// aapt resource value: 0x7f070012
			public const int com_facebook_likebutton_text_size = 2131165202;
			
			// aapt resource value: 0x7f07000b
			public const int com_facebook_likeview_edge_padding = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int com_facebook_likeview_internal_padding = 2131165196;
			
			// aapt resource value: 0x7f07000a
			public const int com_facebook_likeview_text_size = 2131165194;
			
			// aapt resource value: 0x7f070008
			public const int com_facebook_loginview_compound_drawable_padding = 2131165192;
			
			// aapt resource value: 0x7f070007
			public const int com_facebook_loginview_padding_bottom = 2131165191;
			
			// aapt resource value: 0x7f070004
			public const int com_facebook_loginview_padding_left = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int com_facebook_loginview_padding_right = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int com_facebook_loginview_padding_top = 2131165190;
			
			// aapt resource value: 0x7f070009
			public const int com_facebook_loginview_text_size = 2131165193;
			
			// aapt resource value: 0x7f070001
			public const int com_facebook_picker_divider_width = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int com_facebook_picker_place_image_size = 2131165184;
			
			// aapt resource value: 0x7f07001b
			public const int com_facebook_profilepictureview_preset_size_large = 2131165211;
			
			// aapt resource value: 0x7f07001a
			public const int com_facebook_profilepictureview_preset_size_normal = 2131165210;
			
			// aapt resource value: 0x7f070019
			public const int com_facebook_profilepictureview_preset_size_small = 2131165209;
			
			// aapt resource value: 0x7f07001c
			public const int com_facebook_tooltip_horizontal_padding = 2131165212;
			
			// aapt resource value: 0x7f070003
			public const int com_facebook_usersettingsfragment_profile_picture_height = 2131165187;
			
			// aapt resource value: 0x7f070002
			public const int com_facebook_usersettingsfragment_profile_picture_width = 2131165186;
			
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
			
			// aapt resource value: 0x7f0201b8
			public const int about = 2130837944;
			
			// aapt resource value: 0x7f0201b9
			public const int accept_icon = 2130837945;
			
			// aapt resource value: 0x7f020000
			public const int Alert_NoInternet = 2130837504;
			
			// aapt resource value: 0x7f0201ba
			public const int audioquiz = 2130837946;
			
			// aapt resource value: 0x7f0201bb
			public const int avatar_blank_large = 2130837947;
			
			// aapt resource value: 0x7f020001
			public const int Background_Image = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int Background_Image_Style = 2130837506;
			
			// aapt resource value: 0x7f0201bc
			public const int Blue_Button = 2130837948;
			
			// aapt resource value: 0x7f0201bd
			public const int border_id_default = 2130837949;
			
			// aapt resource value: 0x7f0201be
			public const int border_id_error = 2130837950;
			
			// aapt resource value: 0x7f0201bf
			public const int border_id_ok = 2130837951;
			
			// aapt resource value: 0x7f0201c0
			public const int btn_green = 2130837952;
			
			// aapt resource value: 0x7f0201c1
			public const int btn_start = 2130837953;
			
			// aapt resource value: 0x7f0201c2
			public const int btn_start_grey = 2130837954;
			
			// aapt resource value: 0x7f0201c3
			public const int bullet = 2130837955;
			
			// aapt resource value: 0x7f0201c4
			public const int button_active = 2130837956;
			
			// aapt resource value: 0x7f020003
			public const int Button_Blue_Down_Style = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int Button_Blue_Style = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int Button_Blue_Up_Style = 2130837509;
			
			// aapt resource value: 0x7f0201c5
			public const int button_coins_available = 2130837957;
			
			// aapt resource value: 0x7f020006
			public const int Button_Dark_Green = 2130837510;
			
			// aapt resource value: 0x7f0201c6
			public const int button_disabled = 2130837958;
			
			// aapt resource value: 0x7f020007
			public const int Button_Disabled_Style = 2130837511;
			
			// aapt resource value: 0x7f0201c7
			public const int button_dream_available = 2130837959;
			
			// aapt resource value: 0x7f020008
			public const int Button_Green_Down_Style = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int Button_Green_Style = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int Button_Green_Up_Style = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int Button_Orange_Style = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int Button_Red_Style = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int ButtonIcon_1 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int ButtonIcon_2 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int ButtonIcon_3 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int ButtonIcon_4 = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int ButtonIcon_5 = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int ButtonIcon_6 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int ButtonIcon_7 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int ButtonIcon_8 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int ButtonIcon_9 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int ButtonIconInvisible = 2130837526;
			
			// aapt resource value: 0x7f0201c8
			public const int category_circle_icon_01 = 2130837960;
			
			// aapt resource value: 0x7f0201c9
			public const int category_circle_icon_02 = 2130837961;
			
			// aapt resource value: 0x7f0201ca
			public const int category_circle_icon_03 = 2130837962;
			
			// aapt resource value: 0x7f0201cb
			public const int category_circle_icon_04 = 2130837963;
			
			// aapt resource value: 0x7f0201cc
			public const int category_circle_icon_05 = 2130837964;
			
			// aapt resource value: 0x7f0201cd
			public const int category_circle_icon_06 = 2130837965;
			
			// aapt resource value: 0x7f0201ce
			public const int category_circle_icon_07 = 2130837966;
			
			// aapt resource value: 0x7f0201cf
			public const int category_circle_icon_08 = 2130837967;
			
			// aapt resource value: 0x7f0201d0
			public const int category_circle_icon_09 = 2130837968;
			
			// aapt resource value: 0x7f0201d1
			public const int category_white01 = 2130837969;
			
			// aapt resource value: 0x7f0201d2
			public const int category_white02 = 2130837970;
			
			// aapt resource value: 0x7f0201d3
			public const int category_white03 = 2130837971;
			
			// aapt resource value: 0x7f0201d4
			public const int category_white04 = 2130837972;
			
			// aapt resource value: 0x7f0201d5
			public const int category_white05 = 2130837973;
			
			// aapt resource value: 0x7f0201d6
			public const int category_white06 = 2130837974;
			
			// aapt resource value: 0x7f0201d7
			public const int category_white07 = 2130837975;
			
			// aapt resource value: 0x7f0201d8
			public const int category_white08 = 2130837976;
			
			// aapt resource value: 0x7f0201d9
			public const int category_white09 = 2130837977;
			
			// aapt resource value: 0x7f020017
			public const int CategorySelect_1 = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int CategorySelect_2 = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int CategorySelect_3 = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int CategorySelect_4 = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int CategorySelect_5 = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int CategorySelect_6 = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int CategorySelect_7 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int CategorySelect_8 = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int CategorySelect_9 = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int Challenge = 2130837536;
			
			// aapt resource value: 0x7f0201da
			public const int chatbubble = 2130837978;
			
			// aapt resource value: 0x7f0201db
			public const int chevron = 2130837979;
			
			// aapt resource value: 0x7f0201dc
			public const int clock = 2130837980;
			
			// aapt resource value: 0x7f0201dd
			public const int clockblue = 2130837981;
			
			// aapt resource value: 0x7f020021
			public const int Coin = 2130837537;
			
			// aapt resource value: 0x7f0201de
			public const int coin_gold = 2130837982;
			
			// aapt resource value: 0x7f020022
			public const int Coin_Grey = 2130837538;
			
			// aapt resource value: 0x7f0201df
			public const int CoinBadge2x = 2130837983;
			
			// aapt resource value: 0x7f0201e0
			public const int coingoldfilled = 2130837984;
			
			// aapt resource value: 0x7f020023
			public const int Coins_10 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int Coins_25 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int Coins_5 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int com_facebook_button_blue = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int com_facebook_button_blue_focused = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int com_facebook_button_blue_normal = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int com_facebook_button_blue_pressed = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int com_facebook_button_check = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int com_facebook_button_check_off = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int com_facebook_button_check_on = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int com_facebook_button_grey_focused = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int com_facebook_button_grey_normal = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int com_facebook_button_grey_pressed = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int com_facebook_button_like = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int com_facebook_button_like_background = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int com_facebook_button_like_background_selected = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int com_facebook_button_like_icon = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int com_facebook_button_like_icon_selected = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int com_facebook_button_like_pressed = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int com_facebook_button_like_selected = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int com_facebook_close = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int com_facebook_inverse_icon = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int com_facebook_list_divider = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int com_facebook_list_section_header_background = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int com_facebook_loginbutton_silver = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int com_facebook_logo = 2130837564;
			
			// aapt resource value: 0x7f0201b7
			public const int com_facebook_picker_default_separator_color = 2130837943;
			
			// aapt resource value: 0x7f02003d
			public const int com_facebook_picker_item_background = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int com_facebook_picker_list_focused = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int com_facebook_picker_list_longpressed = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int com_facebook_picker_list_pressed = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int com_facebook_picker_list_selector = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int com_facebook_picker_list_selector_background_transition = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int com_facebook_picker_list_selector_disabled = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int com_facebook_picker_magnifier = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int com_facebook_picker_top_button = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int com_facebook_place_default_icon = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int com_facebook_profile_default_icon = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int com_facebook_profile_picture_blank_portrait = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int com_facebook_profile_picture_blank_square = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int com_facebook_tooltip_black_background = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int com_facebook_tooltip_black_bottomnub = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int com_facebook_tooltip_black_topnub = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int com_facebook_tooltip_black_xout = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int com_facebook_tooltip_blue_background = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int com_facebook_tooltip_blue_bottomnub = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int com_facebook_tooltip_blue_topnub = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int com_facebook_tooltip_blue_xout = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int com_facebook_top_background = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int com_facebook_top_button = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int com_facebook_usersettingsfragment_background_gradient = 2130837588;
			
			// aapt resource value: 0x7f0201e1
			public const int correct = 2130837985;
			
			// aapt resource value: 0x7f020055
			public const int DefaultUserIcon = 2130837589;
			
			// aapt resource value: 0x7f0201e2
			public const int DeviceWarning = 2130837986;
			
			// aapt resource value: 0x7f020056
			public const int Discuss = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int DiscussAlert = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int EditText_Rounded_Corners = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int Facebook_Icon = 2130837593;
			
			// aapt resource value: 0x7f0201e3
			public const int FallingBomb = 2130837987;
			
			// aapt resource value: 0x7f0201e4
			public const int FallingShuriken = 2130837988;
			
			// aapt resource value: 0x7f02005a
			public const int Feedback_Spinner_Style = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int flag_ad = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int flag_ae = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int flag_af = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int flag_ag = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int flag_ai = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int flag_al = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int flag_am = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int flag_an = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int flag_ao = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int flag_aq = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int flag_ar = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int flag_as = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int flag_at = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int flag_au = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int flag_aw = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int flag_ax = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int flag_az = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int flag_ba = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int flag_bb = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int flag_bd = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int flag_be = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int flag_bf = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int flag_bg = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int flag_bh = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int flag_bi = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int flag_bj = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int flag_bl = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int flag_bm = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int flag_bn = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int flag_bo = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int flag_bq = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int flag_br = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int flag_bs = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int flag_bt = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int flag_bv = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int flag_bw = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int flag_by = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int flag_bz = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int flag_ca = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int flag_cc = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int flag_cd = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int flag_cf = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int flag_cg = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int flag_ch = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int flag_ci = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int flag_ck = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int flag_cl = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int flag_cm = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int flag_cn = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int flag_co = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int flag_cr = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int flag_cu = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int flag_cv = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int flag_cw = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int flag_cx = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int flag_cy = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int flag_cz = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int flag_de = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int flag_dj = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int flag_dk = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int flag_dm = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int flag_do = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int flag_dz = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int flag_ec = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int flag_ee = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int flag_eg = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int flag_eh = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int flag_er = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int flag_es = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int flag_et = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int flag_fi = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int flag_fj = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int flag_fk = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int flag_fm = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int flag_fo = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int flag_fr = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int flag_ga = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int flag_gd = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int flag_ge = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int flag_gf = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int flag_gg = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int flag_gh = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int flag_gi = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int flag_gl = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int flag_gm = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int flag_gn = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int flag_gp = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int flag_gq = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int flag_gr = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int flag_gs = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int flag_gt = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int flag_gu = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int flag_gw = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int flag_gy = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int flag_hk = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int flag_hm = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int flag_hn = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int flag_hr = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int flag_ht = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int flag_hu = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int flag_id = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int flag_ie = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int flag_il = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int flag_im = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int flag_in = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int flag_io = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int flag_iq = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int flag_ir = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int flag_is = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int flag_it = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int flag_je = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int flag_jm = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int flag_jo = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int flag_jp = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int flag_ke = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int flag_kg = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int flag_kh = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int flag_ki = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int flag_km = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int flag_kn = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int flag_kp = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int flag_kr = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int flag_kw = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int flag_ky = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int flag_kz = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int flag_la = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int flag_lb = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int flag_lc = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int flag_li = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int flag_lk = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int flag_lr = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int flag_ls = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int flag_lt = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int flag_lu = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int flag_lv = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int flag_ly = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int flag_ma = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int flag_mc = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int flag_md = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int flag_me = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int flag_mf = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int flag_mg = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int flag_mh = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int flag_mk = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int flag_ml = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int flag_mm = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int flag_mn = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int flag_mo = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int flag_mp = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int flag_mq = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int flag_mr = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int flag_ms = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int flag_mt = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int flag_mu = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int flag_mv = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int flag_mw = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int flag_mx = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int flag_my = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int flag_mz = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int flag_na = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int flag_nc = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int flag_ne = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int flag_nf = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int flag_ng = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int flag_ni = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int flag_nl = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int flag_no = 2130837761;
			
			// aapt resource value: 0x7f020102
			public const int flag_np = 2130837762;
			
			// aapt resource value: 0x7f020103
			public const int flag_nr = 2130837763;
			
			// aapt resource value: 0x7f020104
			public const int flag_nu = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int flag_nz = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int flag_om = 2130837766;
			
			// aapt resource value: 0x7f020107
			public const int flag_pa = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int flag_pe = 2130837768;
			
			// aapt resource value: 0x7f020109
			public const int flag_pf = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public const int flag_pg = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int flag_ph = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public const int flag_pk = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int flag_pl = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int flag_pm = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int flag_pn = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int flag_pr = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int flag_ps = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int flag_pt = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int flag_pw = 2130837779;
			
			// aapt resource value: 0x7f020114
			public const int flag_py = 2130837780;
			
			// aapt resource value: 0x7f020115
			public const int flag_qa = 2130837781;
			
			// aapt resource value: 0x7f020116
			public const int flag_re = 2130837782;
			
			// aapt resource value: 0x7f020117
			public const int flag_ro = 2130837783;
			
			// aapt resource value: 0x7f020118
			public const int flag_rs = 2130837784;
			
			// aapt resource value: 0x7f020119
			public const int flag_ru = 2130837785;
			
			// aapt resource value: 0x7f02011a
			public const int flag_rw = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public const int flag_sa = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public const int flag_sb = 2130837788;
			
			// aapt resource value: 0x7f02011d
			public const int flag_sc = 2130837789;
			
			// aapt resource value: 0x7f02011e
			public const int flag_sd = 2130837790;
			
			// aapt resource value: 0x7f02011f
			public const int flag_se = 2130837791;
			
			// aapt resource value: 0x7f020120
			public const int flag_sg = 2130837792;
			
			// aapt resource value: 0x7f020121
			public const int flag_sh = 2130837793;
			
			// aapt resource value: 0x7f020122
			public const int flag_si = 2130837794;
			
			// aapt resource value: 0x7f020123
			public const int flag_sj = 2130837795;
			
			// aapt resource value: 0x7f020124
			public const int flag_sk = 2130837796;
			
			// aapt resource value: 0x7f020125
			public const int flag_sl = 2130837797;
			
			// aapt resource value: 0x7f020126
			public const int flag_sm = 2130837798;
			
			// aapt resource value: 0x7f020127
			public const int flag_sn = 2130837799;
			
			// aapt resource value: 0x7f020128
			public const int flag_so = 2130837800;
			
			// aapt resource value: 0x7f020129
			public const int flag_sr = 2130837801;
			
			// aapt resource value: 0x7f02012a
			public const int flag_ss = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public const int flag_st = 2130837803;
			
			// aapt resource value: 0x7f02012c
			public const int flag_sv = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int flag_sx = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public const int flag_sy = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public const int flag_sz = 2130837807;
			
			// aapt resource value: 0x7f020130
			public const int flag_tc = 2130837808;
			
			// aapt resource value: 0x7f020131
			public const int flag_td = 2130837809;
			
			// aapt resource value: 0x7f020132
			public const int flag_tf = 2130837810;
			
			// aapt resource value: 0x7f020133
			public const int flag_tg = 2130837811;
			
			// aapt resource value: 0x7f020134
			public const int flag_th = 2130837812;
			
			// aapt resource value: 0x7f020135
			public const int flag_tj = 2130837813;
			
			// aapt resource value: 0x7f020136
			public const int flag_tk = 2130837814;
			
			// aapt resource value: 0x7f020137
			public const int flag_tl = 2130837815;
			
			// aapt resource value: 0x7f020138
			public const int flag_tm = 2130837816;
			
			// aapt resource value: 0x7f020139
			public const int flag_tn = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public const int flag_to = 2130837818;
			
			// aapt resource value: 0x7f02013b
			public const int flag_tr = 2130837819;
			
			// aapt resource value: 0x7f02013c
			public const int flag_tt = 2130837820;
			
			// aapt resource value: 0x7f02013d
			public const int flag_tv = 2130837821;
			
			// aapt resource value: 0x7f02013e
			public const int flag_tw = 2130837822;
			
			// aapt resource value: 0x7f02013f
			public const int flag_tz = 2130837823;
			
			// aapt resource value: 0x7f020140
			public const int flag_ua = 2130837824;
			
			// aapt resource value: 0x7f020141
			public const int flag_ug = 2130837825;
			
			// aapt resource value: 0x7f020142
			public const int flag_uk = 2130837826;
			
			// aapt resource value: 0x7f020143
			public const int flag_um = 2130837827;
			
			// aapt resource value: 0x7f020144
			public const int flag_us = 2130837828;
			
			// aapt resource value: 0x7f020145
			public const int flag_uy = 2130837829;
			
			// aapt resource value: 0x7f020146
			public const int flag_uz = 2130837830;
			
			// aapt resource value: 0x7f020147
			public const int flag_va = 2130837831;
			
			// aapt resource value: 0x7f020148
			public const int flag_vc = 2130837832;
			
			// aapt resource value: 0x7f020149
			public const int flag_ve = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public const int flag_vg = 2130837834;
			
			// aapt resource value: 0x7f02014b
			public const int flag_vi = 2130837835;
			
			// aapt resource value: 0x7f02014c
			public const int flag_vn = 2130837836;
			
			// aapt resource value: 0x7f02014d
			public const int flag_vu = 2130837837;
			
			// aapt resource value: 0x7f02014e
			public const int flag_wf = 2130837838;
			
			// aapt resource value: 0x7f02014f
			public const int flag_ws = 2130837839;
			
			// aapt resource value: 0x7f020150
			public const int flag_ye = 2130837840;
			
			// aapt resource value: 0x7f020151
			public const int flag_yt = 2130837841;
			
			// aapt resource value: 0x7f020152
			public const int flag_za = 2130837842;
			
			// aapt resource value: 0x7f020153
			public const int flag_zm = 2130837843;
			
			// aapt resource value: 0x7f020154
			public const int flag_zw = 2130837844;
			
			// aapt resource value: 0x7f020155
			public const int Footer_Rounded_Bottom_Corners = 2130837845;
			
			// aapt resource value: 0x7f020156
			public const int FreePass = 2130837846;
			
			// aapt resource value: 0x7f020157
			public const int FreePass_Disabled = 2130837847;
			
			// aapt resource value: 0x7f020158
			public const int FriendsListItemBackground = 2130837848;
			
			// aapt resource value: 0x7f020159
			public const int GameCollapse = 2130837849;
			
			// aapt resource value: 0x7f02015a
			public const int GameExpand = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public const int GameRemove = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public const int Gameview_Background_Drawing = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public const int Gameview_Background_Losing = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public const int Gameview_Background_Winning = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public const int GameWait = 2130837855;
			
			// aapt resource value: 0x7f020160
			public const int GraphicEqualiser_001 = 2130837856;
			
			// aapt resource value: 0x7f020161
			public const int GraphicEqualiser_002 = 2130837857;
			
			// aapt resource value: 0x7f020162
			public const int GraphicEqualiser_003 = 2130837858;
			
			// aapt resource value: 0x7f020163
			public const int GraphicEqualiser_004 = 2130837859;
			
			// aapt resource value: 0x7f020164
			public const int GraphicEqualiser_005 = 2130837860;
			
			// aapt resource value: 0x7f0201e5
			public const int gray_button = 2130837989;
			
			// aapt resource value: 0x7f0201e6
			public const int Gray_Button = 2130837990;
			
			// aapt resource value: 0x7f0201e7
			public const int Green_Button = 2130837991;
			
			// aapt resource value: 0x7f0201e8
			public const int green_button = 2130837992;
			
			// aapt resource value: 0x7f020165
			public const int HasAudio = 2130837861;
			
			// aapt resource value: 0x7f020166
			public const int HasImage = 2130837862;
			
			// aapt resource value: 0x7f020167
			public const int Header_Coins = 2130837863;
			
			// aapt resource value: 0x7f020168
			public const int Header_Image_Style = 2130837864;
			
			// aapt resource value: 0x7f020169
			public const int Header_Logo_Image = 2130837865;
			
			// aapt resource value: 0x7f02016a
			public const int Header_Panel_All_Rounded = 2130837866;
			
			// aapt resource value: 0x7f02016b
			public const int Header_Rounded_Corners = 2130837867;
			
			// aapt resource value: 0x7f02016c
			public const int Header_Settings = 2130837868;
			
			// aapt resource value: 0x7f02016d
			public const int HeaderBorder = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public const int HeaderCollapse = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public const int HeaderExpand = 2130837871;
			
			// aapt resource value: 0x7f020170
			public const int HeaderIcon_1 = 2130837872;
			
			// aapt resource value: 0x7f020171
			public const int HeaderIcon_2 = 2130837873;
			
			// aapt resource value: 0x7f020172
			public const int HeaderIcon_3 = 2130837874;
			
			// aapt resource value: 0x7f020173
			public const int HeaderIcon_4 = 2130837875;
			
			// aapt resource value: 0x7f020174
			public const int HeaderIcon_5 = 2130837876;
			
			// aapt resource value: 0x7f020175
			public const int HeaderIcon_6 = 2130837877;
			
			// aapt resource value: 0x7f020176
			public const int HeaderIcon_7 = 2130837878;
			
			// aapt resource value: 0x7f020177
			public const int HeaderIcon_8 = 2130837879;
			
			// aapt resource value: 0x7f020178
			public const int HeaderIcon_9 = 2130837880;
			
			// aapt resource value: 0x7f020179
			public const int Icon = 2130837881;
			
			// aapt resource value: 0x7f0201e9
			public const int icon = 2130837993;
			
			// aapt resource value: 0x7f0201ea
			public const int icon_correct_white = 2130837994;
			
			// aapt resource value: 0x7f0201eb
			public const int icon_incorrect_white = 2130837995;
			
			// aapt resource value: 0x7f0201ec
			public const int icon_play = 2130837996;
			
			// aapt resource value: 0x7f0201ed
			public const int icon_powerups_question_pass4 = 2130837997;
			
			// aapt resource value: 0x7f02017a
			public const int Image_Rounded_Corners = 2130837882;
			
			// aapt resource value: 0x7f02017b
			public const int ImagePolaroidBackground = 2130837883;
			
			// aapt resource value: 0x7f0201ee
			public const int imagequiz = 2130837998;
			
			// aapt resource value: 0x7f02017c
			public const int Invisible = 2130837884;
			
			// aapt resource value: 0x7f02017d
			public const int LeaderBoard = 2130837885;
			
			// aapt resource value: 0x7f0201ef
			public const int left_gray_button = 2130837999;
			
			// aapt resource value: 0x7f0201f0
			public const int left_white_button = 2130838000;
			
			// aapt resource value: 0x7f0201f1
			public const int left_white_button_pressed = 2130838001;
			
			// aapt resource value: 0x7f02017e
			public const int Loading_01 = 2130837886;
			
			// aapt resource value: 0x7f02017f
			public const int Loading_02 = 2130837887;
			
			// aapt resource value: 0x7f020180
			public const int Loading_03 = 2130837888;
			
			// aapt resource value: 0x7f020181
			public const int Loading_04 = 2130837889;
			
			// aapt resource value: 0x7f020182
			public const int Loading_05 = 2130837890;
			
			// aapt resource value: 0x7f020183
			public const int Loading_06 = 2130837891;
			
			// aapt resource value: 0x7f0201f2
			public const int lost = 2130838002;
			
			// aapt resource value: 0x7f020184
			public const int Main_Logo = 2130837892;
			
			// aapt resource value: 0x7f020185
			public const int NewCategoriesIcon = 2130837893;
			
			// aapt resource value: 0x7f0201f3
			public const int newchatbubble = 2130838003;
			
			// aapt resource value: 0x7f020186
			public const int NoAudio = 2130837894;
			
			// aapt resource value: 0x7f020187
			public const int NoImage = 2130837895;
			
			// aapt resource value: 0x7f0201f4
			public const int NoWiFiIcon = 2130838004;
			
			// aapt resource value: 0x7f0201f5
			public const int orange_button = 2130838005;
			
			// aapt resource value: 0x7f020188
			public const int Panel_Background = 2130837896;
			
			// aapt resource value: 0x7f020189
			public const int Panel_Header = 2130837897;
			
			// aapt resource value: 0x7f02018a
			public const int Panel_Rounded_Corners = 2130837898;
			
			// aapt resource value: 0x7f02018b
			public const int Panel_Rounded_Corners_White = 2130837899;
			
			// aapt resource value: 0x7f0201f6
			public const int Pixel_BlueDark = 2130838006;
			
			// aapt resource value: 0x7f0201f7
			public const int Pixel_BlueLight = 2130838007;
			
			// aapt resource value: 0x7f02018c
			public const int Play = 2130837900;
			
			// aapt resource value: 0x7f0201f8
			public const int powerup_freepass_for_lose_or_no_answer = 2130838008;
			
			// aapt resource value: 0x7f0201f9
			public const int powerup_timebonus = 2130838009;
			
			// aapt resource value: 0x7f0201fa
			public const int profile_default = 2130838010;
			
			// aapt resource value: 0x7f02018d
			public const int Question_Background = 2130837901;
			
			// aapt resource value: 0x7f02018e
			public const int Question_Category_Style = 2130837902;
			
			// aapt resource value: 0x7f02018f
			public const int Question_Correct_Style2 = 2130837903;
			
			// aapt resource value: 0x7f020190
			public const int Question_FreePass = 2130837904;
			
			// aapt resource value: 0x7f020191
			public const int Question_FreePass_White = 2130837905;
			
			// aapt resource value: 0x7f020192
			public const int Question_Question_Style = 2130837906;
			
			// aapt resource value: 0x7f020193
			public const int Question_Right = 2130837907;
			
			// aapt resource value: 0x7f020194
			public const int Question_Unknown = 2130837908;
			
			// aapt resource value: 0x7f020195
			public const int Question_Wrong = 2130837909;
			
			// aapt resource value: 0x7f020196
			public const int QuizGameResultsRoundedCorners = 2130837910;
			
			// aapt resource value: 0x7f020197
			public const int QuizzleMe_Icon = 2130837911;
			
			// aapt resource value: 0x7f0201fb
			public const int quizzleme_share_icon = 2130838011;
			
			// aapt resource value: 0x7f020198
			public const int Random = 2130837912;
			
			// aapt resource value: 0x7f020199
			public const int Refresh_Image = 2130837913;
			
			// aapt resource value: 0x7f02019a
			public const int Results_Power_Up_Background_Opponent = 2130837914;
			
			// aapt resource value: 0x7f02019b
			public const int Results_Power_up_background_Player = 2130837915;
			
			// aapt resource value: 0x7f02019c
			public const int Resultsview_Background = 2130837916;
			
			// aapt resource value: 0x7f02019d
			public const int Round_Lost = 2130837917;
			
			// aapt resource value: 0x7f02019e
			public const int Round_Won = 2130837918;
			
			// aapt resource value: 0x7f02019f
			public const int Settings_Off = 2130837919;
			
			// aapt resource value: 0x7f0201a0
			public const int Settings_On = 2130837920;
			
			// aapt resource value: 0x7f0201a1
			public const int SettingsLineBackground = 2130837921;
			
			// aapt resource value: 0x7f0201a2
			public const int SettingsRoundedCorners = 2130837922;
			
			// aapt resource value: 0x7f0201a3
			public const int ShopCoins_100 = 2130837923;
			
			// aapt resource value: 0x7f0201a4
			public const int ShopCoins_300 = 2130837924;
			
			// aapt resource value: 0x7f0201a5
			public const int ShopCoins_750 = 2130837925;
			
			// aapt resource value: 0x7f0201a6
			public const int SideMenuBack = 2130837926;
			
			// aapt resource value: 0x7f0201a7
			public const int SideMenuFeedback = 2130837927;
			
			// aapt resource value: 0x7f0201a8
			public const int SideMenuLogOut = 2130837928;
			
			// aapt resource value: 0x7f0201a9
			public const int SideMenuMusic = 2130837929;
			
			// aapt resource value: 0x7f0201aa
			public const int SideMenuShop = 2130837930;
			
			// aapt resource value: 0x7f0201ab
			public const int SideMenuSoundFX = 2130837931;
			
			// aapt resource value: 0x7f0201ac
			public const int SlowTime = 2130837932;
			
			// aapt resource value: 0x7f0201fc
			public const int slowtime = 2130838012;
			
			// aapt resource value: 0x7f0201ad
			public const int SlowTime_Disabled = 2130837933;
			
			// aapt resource value: 0x7f0201fd
			public const int slowtimeoff = 2130838013;
			
			// aapt resource value: 0x7f0201fe
			public const int slowtimeon = 2130838014;
			
			// aapt resource value: 0x7f0201ae
			public const int Splash = 2130837934;
			
			// aapt resource value: 0x7f0201ff
			public const int SPResultscheckgreen2x = 2130838015;
			
			// aapt resource value: 0x7f020200
			public const int SPResultsred2x = 2130838016;
			
			// aapt resource value: 0x7f0201af
			public const int StartQuiz = 2130837935;
			
			// aapt resource value: 0x7f020201
			public const int take2 = 2130838017;
			
			// aapt resource value: 0x7f0201b0
			public const int TakeTwo = 2130837936;
			
			// aapt resource value: 0x7f0201b1
			public const int TakeTwo_Disabled = 2130837937;
			
			// aapt resource value: 0x7f020202
			public const int topleft_blue_button = 2130838018;
			
			// aapt resource value: 0x7f020203
			public const int trashcan = 2130838019;
			
			// aapt resource value: 0x7f0201b2
			public const int TreasureChest = 2130837938;
			
			// aapt resource value: 0x7f020204
			public const int UI_ARROW_BLACK_DOWN = 2130838020;
			
			// aapt resource value: 0x7f020205
			public const int UI_ARROW_BLACK_UP = 2130838021;
			
			// aapt resource value: 0x7f020206
			public const int UI_ARROW_WHITE_DOWN = 2130838022;
			
			// aapt resource value: 0x7f020207
			public const int UI_ARROW_WHITE_UP = 2130838023;
			
			// aapt resource value: 0x7f020208
			public const int uiq_arrow_collapsed = 2130838024;
			
			// aapt resource value: 0x7f020209
			public const int uiq_arrow_open = 2130838025;
			
			// aapt resource value: 0x7f0201b3
			public const int Welcome_Logo = 2130837939;
			
			// aapt resource value: 0x7f02020a
			public const int win = 2130838026;
			
			// aapt resource value: 0x7f02020b
			public const int wrong = 2130838027;
			
			// aapt resource value: 0x7f0201b4
			public const int YouDraw_Background = 2130837940;
			
			// aapt resource value: 0x7f0201b5
			public const int YouLose_Background = 2130837941;
			
			// aapt resource value: 0x7f0201b6
			public const int YouWin_Background = 2130837942;
			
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
			
			// aapt resource value: 0x7f0601fe
			public const int AdView = 2131100158;
			
			// aapt resource value: 0x7f0601ff
			public const int ChallengerName = 2131100159;
			
			// aapt resource value: 0x7f060200
			public const int CoinAwardRelativeLayout = 2131100160;
			
			// aapt resource value: 0x7f060201
			public const int Content = 2131100161;
			
			// aapt resource value: 0x7f060202
			public const int CreateUserEmail = 2131100162;
			
			// aapt resource value: 0x7f060203
			public const int CreateUserRegisterButton = 2131100163;
			
			// aapt resource value: 0x7f060204
			public const int CreateUserRegisterLogin = 2131100164;
			
			// aapt resource value: 0x7f060205
			public const int CreateUserRegisterProgress = 2131100165;
			
			// aapt resource value: 0x7f060206
			public const int CreateUserUsername = 2131100166;
			
			// aapt resource value: 0x7f060207
			public const int FriendListFriends = 2131100167;
			
			// aapt resource value: 0x7f060208
			public const int Head = 2131100168;
			
			// aapt resource value: 0x7f060209
			public const int Header = 2131100169;
			
			// aapt resource value: 0x7f06020a
			public const int HeaderSection = 2131100170;
			
			// aapt resource value: 0x7f06020b
			public const int HeaderView = 2131100171;
			
			// aapt resource value: 0x7f06005a
			public const int Header_CoinImage = 2131099738;
			
			// aapt resource value: 0x7f060055
			public const int Header_Container = 2131099733;
			
			// aapt resource value: 0x7f060056
			public const int Header_LButton = 2131099734;
			
			// aapt resource value: 0x7f060057
			public const int Header_Logo = 2131099735;
			
			// aapt resource value: 0x7f060059
			public const int Header_lblCoin = 2131099737;
			
			// aapt resource value: 0x7f060058
			public const int Header_relRButton = 2131099736;
			
			// aapt resource value: 0x7f06020c
			public const int Inputs = 2131100172;
			
			// aapt resource value: 0x7f06020d
			public const int InviteFromFacebook = 2131100173;
			
			// aapt resource value: 0x7f06005b
			public const int LeaderboardItem_Container = 2131099739;
			
			// aapt resource value: 0x7f06005d
			public const int LeaderboardItem_imgUser = 2131099741;
			
			// aapt resource value: 0x7f06005e
			public const int LeaderboardItem_imgUserFlag = 2131099742;
			
			// aapt resource value: 0x7f060060
			public const int LeaderboardItem_lblPoints = 2131099744;
			
			// aapt resource value: 0x7f06005c
			public const int LeaderboardItem_lblRank = 2131099740;
			
			// aapt resource value: 0x7f06005f
			public const int LeaderboardItem_lblUserName = 2131099743;
			
			// aapt resource value: 0x7f06020e
			public const int LoginButUser = 2131100174;
			
			// aapt resource value: 0x7f06020f
			public const int LoginLblCreateUser = 2131100175;
			
			// aapt resource value: 0x7f060210
			public const int LoginUserTextPass = 2131100176;
			
			// aapt resource value: 0x7f060211
			public const int LoginUserTextUser = 2131100177;
			
			// aapt resource value: 0x7f060212
			public const int LogoutUserProgress = 2131100178;
			
			// aapt resource value: 0x7f060213
			public const int MainContent = 2131100179;
			
			// aapt resource value: 0x7f060214
			public const int NextButton = 2131100180;
			
			// aapt resource value: 0x7f060215
			public const int OpponentFlag = 2131100181;
			
			// aapt resource value: 0x7f060216
			public const int OpponentName = 2131100182;
			
			// aapt resource value: 0x7f060217
			public const int OpponentPowerUpImage = 2131100183;
			
			// aapt resource value: 0x7f060218
			public const int OpponentQuestionResultAnswerTime = 2131100184;
			
			// aapt resource value: 0x7f060219
			public const int OpponentQuestionResultOutComeImage = 2131100185;
			
			// aapt resource value: 0x7f06021a
			public const int OpponentQuestionResultPowerUpImage = 2131100186;
			
			// aapt resource value: 0x7f06021b
			public const int OpponentTotalPoints = 2131100187;
			
			// aapt resource value: 0x7f06021c
			public const int OptionHeader = 2131100188;
			
			// aapt resource value: 0x7f06021d
			public const int PlayerFlag = 2131100189;
			
			// aapt resource value: 0x7f06021e
			public const int PlayerPowerUp = 2131100190;
			
			// aapt resource value: 0x7f06021f
			public const int PlayerQuestionResultAnswerTime = 2131100191;
			
			// aapt resource value: 0x7f060220
			public const int PlayerQuestionResultOutComeImage = 2131100192;
			
			// aapt resource value: 0x7f060221
			public const int PlayerQuestionResultPowerUpImage = 2131100193;
			
			// aapt resource value: 0x7f060222
			public const int PlayerQuizUserImage = 2131100194;
			
			// aapt resource value: 0x7f060223
			public const int PlayerTotalPoints = 2131100195;
			
			// aapt resource value: 0x7f060224
			public const int ProfileImage = 2131100196;
			
			// aapt resource value: 0x7f060225
			public const int QuestionResultQuestion = 2131100197;
			
			// aapt resource value: 0x7f060226
			public const int QuestionResults = 2131100198;
			
			// aapt resource value: 0x7f060227
			public const int QuizCategoryResultLoadingImage = 2131100199;
			
			// aapt resource value: 0x7f060228
			public const int QuizGameCommentsNavHeader = 2131100200;
			
			// aapt resource value: 0x7f060229
			public const int QuizName = 2131100201;
			
			// aapt resource value: 0x7f06022a
			public const int QuizUserImage = 2131100202;
			
			// aapt resource value: 0x7f06022b
			public const int ResultsAnswerTime = 2131100203;
			
			// aapt resource value: 0x7f06022c
			public const int ResultsCheck = 2131100204;
			
			// aapt resource value: 0x7f06022d
			public const int ResultsFreePassPowerUpImg = 2131100205;
			
			// aapt resource value: 0x7f06022e
			public const int ResultsQuestionTextView = 2131100206;
			
			// aapt resource value: 0x7f06022f
			public const int ScrollView = 2131100207;
			
			// aapt resource value: 0x7f060230
			public const int SelectSubject = 2131100208;
			
			// aapt resource value: 0x7f060231
			public const int SendFeedbackButton = 2131100209;
			
			// aapt resource value: 0x7f060232
			public const int SettingsMenu_HeaderLayout = 2131100210;
			
			// aapt resource value: 0x7f060233
			public const int SettingsMenu_animationOff = 2131100211;
			
			// aapt resource value: 0x7f060234
			public const int SettingsMenu_animationOn = 2131100212;
			
			// aapt resource value: 0x7f060235
			public const int SettingsMenu_butUpdate = 2131100213;
			
			// aapt resource value: 0x7f060308
			public const int SettingsMenu_debugOff = 2131100424;
			
			// aapt resource value: 0x7f060309
			public const int SettingsMenu_debugOn = 2131100425;
			
			// aapt resource value: 0x7f060236
			public const int SettingsMenu_lblMenuHeader = 2131100214;
			
			// aapt resource value: 0x7f060237
			public const int SettingsMenu_lblVersion = 2131100215;
			
			// aapt resource value: 0x7f06030a
			public const int SettingsMenu_relDebug = 2131100426;
			
			// aapt resource value: 0x7f060238
			public const int SettingsMenu_relAnimation = 2131100216;
			
			// aapt resource value: 0x7f060239
			public const int SettingsMenu_relSoundFX = 2131100217;
			
			// aapt resource value: 0x7f06023a
			public const int SettingsMenu_soundOff = 2131100218;
			
			// aapt resource value: 0x7f06023b
			public const int SettingsMenu_soundOn = 2131100219;
			
			// aapt resource value: 0x7f06023c
			public const int ShopLayout = 2131100220;
			
			// aapt resource value: 0x7f060198
			public const int SingleCatSquare_imgCat = 2131100056;
			
			// aapt resource value: 0x7f06019f
			public const int SingleCatSquare_imgCat1 = 2131100063;
			
			// aapt resource value: 0x7f0601a2
			public const int SingleCatSquare_imgCat2 = 2131100066;
			
			// aapt resource value: 0x7f0601a5
			public const int SingleCatSquare_imgCat3 = 2131100069;
			
			// aapt resource value: 0x7f0601a9
			public const int SingleCatSquare_imgCat4 = 2131100073;
			
			// aapt resource value: 0x7f0601ac
			public const int SingleCatSquare_imgCat5 = 2131100076;
			
			// aapt resource value: 0x7f0601af
			public const int SingleCatSquare_imgCat6 = 2131100079;
			
			// aapt resource value: 0x7f0601b3
			public const int SingleCatSquare_imgCat7 = 2131100083;
			
			// aapt resource value: 0x7f0601b6
			public const int SingleCatSquare_imgCat8 = 2131100086;
			
			// aapt resource value: 0x7f0601b9
			public const int SingleCatSquare_imgCat9 = 2131100089;
			
			// aapt resource value: 0x7f060197
			public const int SingleCatSquare_rel = 2131100055;
			
			// aapt resource value: 0x7f060199
			public const int SingleCatSquare_txtName = 2131100057;
			
			// aapt resource value: 0x7f0601a0
			public const int SingleCatSquare_txtName1 = 2131100064;
			
			// aapt resource value: 0x7f0601a3
			public const int SingleCatSquare_txtName2 = 2131100067;
			
			// aapt resource value: 0x7f0601a6
			public const int SingleCatSquare_txtName3 = 2131100070;
			
			// aapt resource value: 0x7f0601aa
			public const int SingleCatSquare_txtName4 = 2131100074;
			
			// aapt resource value: 0x7f0601ad
			public const int SingleCatSquare_txtName5 = 2131100077;
			
			// aapt resource value: 0x7f0601b0
			public const int SingleCatSquare_txtName6 = 2131100080;
			
			// aapt resource value: 0x7f0601b4
			public const int SingleCatSquare_txtName7 = 2131100084;
			
			// aapt resource value: 0x7f0601b7
			public const int SingleCatSquare_txtName8 = 2131100087;
			
			// aapt resource value: 0x7f0601ba
			public const int SingleCatSquare_txtName9 = 2131100090;
			
			// aapt resource value: 0x7f06019c
			public const int SingleCat_CatLayout = 2131100060;
			
			// aapt resource value: 0x7f06019d
			public const int SingleCat_CatLayoutRow1 = 2131100061;
			
			// aapt resource value: 0x7f0601a7
			public const int SingleCat_CatLayoutRow2 = 2131100071;
			
			// aapt resource value: 0x7f0601b1
			public const int SingleCat_CatLayoutRow3 = 2131100081;
			
			// aapt resource value: 0x7f06019a
			public const int SingleCat_Header = 2131100058;
			
			// aapt resource value: 0x7f06019b
			public const int SingleCat_QuizName = 2131100059;
			
			// aapt resource value: 0x7f06019e
			public const int SingleCat_relCat1 = 2131100062;
			
			// aapt resource value: 0x7f0601a1
			public const int SingleCat_relCat2 = 2131100065;
			
			// aapt resource value: 0x7f0601a4
			public const int SingleCat_relCat3 = 2131100068;
			
			// aapt resource value: 0x7f0601a8
			public const int SingleCat_relCat4 = 2131100072;
			
			// aapt resource value: 0x7f0601ab
			public const int SingleCat_relCat5 = 2131100075;
			
			// aapt resource value: 0x7f0601ae
			public const int SingleCat_relCat6 = 2131100078;
			
			// aapt resource value: 0x7f0601b2
			public const int SingleCat_relCat7 = 2131100082;
			
			// aapt resource value: 0x7f0601b5
			public const int SingleCat_relCat8 = 2131100085;
			
			// aapt resource value: 0x7f0601b8
			public const int SingleCat_relCat9 = 2131100088;
			
			// aapt resource value: 0x7f06023d
			public const int SingleCat_rellayout = 2131100221;
			
			// aapt resource value: 0x7f06023e
			public const int SinglePlayerResultsImgLoading = 2131100222;
			
			// aapt resource value: 0x7f06023f
			public const int SinglePlayerResultsNextButton = 2131100223;
			
			// aapt resource value: 0x7f060240
			public const int SinglePlayerResultsPlayerImageView = 2131100224;
			
			// aapt resource value: 0x7f060241
			public const int SinglePlayerResultsPlayerPowerUpImg = 2131100225;
			
			// aapt resource value: 0x7f060242
			public const int SinglePlayerResultsQuestionResultsLayout = 2131100226;
			
			// aapt resource value: 0x7f060243
			public const int SinglePlayerResultsQuizName = 2131100227;
			
			// aapt resource value: 0x7f0601bc
			public const int SingleResults_Header = 2131100092;
			
			// aapt resource value: 0x7f0601c4
			public const int SingleResults_MyScore = 2131100100;
			
			// aapt resource value: 0x7f0601bd
			public const int SingleResults_PlayerImg = 2131100093;
			
			// aapt resource value: 0x7f0601be
			public const int SingleResults_PlayerPowerUp = 2131100094;
			
			// aapt resource value: 0x7f0601bf
			public const int SingleResults_QuizName = 2131100095;
			
			// aapt resource value: 0x7f0601c3
			public const int SingleResults_ScoreText = 2131100099;
			
			// aapt resource value: 0x7f0601c1
			public const int SingleResults_aivLoading = 2131100097;
			
			// aapt resource value: 0x7f0601cc
			public const int SingleResults_btnNext = 2131100108;
			
			// aapt resource value: 0x7f0601bb
			public const int SingleResults_container = 2131100091;
			
			// aapt resource value: 0x7f0601c7
			public const int SingleResults_imgCoin1 = 2131100103;
			
			// aapt resource value: 0x7f0601c8
			public const int SingleResults_imgCoin2 = 2131100104;
			
			// aapt resource value: 0x7f0601c9
			public const int SingleResults_imgCoin3 = 2131100105;
			
			// aapt resource value: 0x7f0601ca
			public const int SingleResults_imgCoin4 = 2131100106;
			
			// aapt resource value: 0x7f0601cb
			public const int SingleResults_imgCoin5 = 2131100107;
			
			// aapt resource value: 0x7f0601c6
			public const int SingleResults_linCoins = 2131100102;
			
			// aapt resource value: 0x7f0601c0
			public const int SingleResults_linQuestionResults = 2131100096;
			
			// aapt resource value: 0x7f0601c5
			public const int SingleResults_relCoins = 2131100101;
			
			// aapt resource value: 0x7f0601c2
			public const int SingleResults_relScoreLayout = 2131100098;
			
			// aapt resource value: 0x7f0601cd
			public const int SingleSubCat_linSubCats = 2131100109;
			
			// aapt resource value: 0x7f0601e1
			public const int SubCat_Container = 2131100129;
			
			// aapt resource value: 0x7f0601f0
			public const int SubCat_butChallenge = 2131100144;
			
			// aapt resource value: 0x7f0601ee
			public const int SubCat_butLeaderboard = 2131100142;
			
			// aapt resource value: 0x7f0601ec
			public const int SubCat_butPlayNow = 2131100140;
			
			// aapt resource value: 0x7f0601e9
			public const int SubCat_imgArrow = 2131100137;
			
			// aapt resource value: 0x7f0601f1
			public const int SubCat_imgSubChallenge = 2131100145;
			
			// aapt resource value: 0x7f0601ef
			public const int SubCat_imgSubLeaderboard = 2131100143;
			
			// aapt resource value: 0x7f0601ed
			public const int SubCat_imgSubPlay = 2131100141;
			
			// aapt resource value: 0x7f0601e8
			public const int SubCat_lblSubCategoryDescText = 2131100136;
			
			// aapt resource value: 0x7f0601e7
			public const int SubCat_lblSubCategoryText = 2131100135;
			
			// aapt resource value: 0x7f0601e6
			public const int SubCat_linCatNames = 2131100134;
			
			// aapt resource value: 0x7f0601eb
			public const int SubCat_linPlay = 2131100139;
			
			// aapt resource value: 0x7f0601e2
			public const int SubCat_linSubCategoryHeader = 2131100130;
			
			// aapt resource value: 0x7f0601ea
			public const int SubCat_line = 2131100138;
			
			// aapt resource value: 0x7f0601e3
			public const int SubCat_relSubCategoryIcon = 2131100131;
			
			// aapt resource value: 0x7f0601e4
			public const int SubCat_relSubCategoryPercentage = 2131100132;
			
			// aapt resource value: 0x7f0601e5
			public const int SubCat_txtPercentage = 2131100133;
			
			// aapt resource value: 0x7f0601f2
			public const int TestMenu_linButs = 2131100146;
			
			// aapt resource value: 0x7f060244
			public const int ToggleMusicOFF = 2131100228;
			
			// aapt resource value: 0x7f060245
			public const int ToggleMusicOFF1 = 2131100229;
			
			// aapt resource value: 0x7f060246
			public const int ToggleMusicON = 2131100230;
			
			// aapt resource value: 0x7f060247
			public const int ToggleMusicON1 = 2131100231;
			
			// aapt resource value: 0x7f060248
			public const int UIQMAlertViewImageView = 2131100232;
			
			// aapt resource value: 0x7f060249
			public const int WebAdView = 2131100233;
			
			// aapt resource value: 0x7f06024a
			public const int WebContentHeaderView = 2131100234;
			
			// aapt resource value: 0x7f06024b
			public const int WelcomeMainLayout = 2131100235;
			
			// aapt resource value: 0x7f06024c
			public const int WelcomeRelImageLoading = 2131100236;
			
			// aapt resource value: 0x7f06024d
			public const int WelcomeRelLoading = 2131100237;
			
			// aapt resource value: 0x7f06024e
			public const int WinLoseOrDraw = 2131100238;
			
			// aapt resource value: 0x7f06024f
			public const int WinLoseRelativeLayout = 2131100239;
			
			// aapt resource value: 0x7f060250
			public const int ad = 2131100240;
			
			// aapt resource value: 0x7f060251
			public const int adMain = 2131100241;
			
			// aapt resource value: 0x7f060252
			public const int adSettingsMenu = 2131100242;
			
			// aapt resource value: 0x7f060253
			public const int aivStartupLoadingView = 2131100243;
			
			// aapt resource value: 0x7f060254
			public const int aivWebContentLoadingView = 2131100244;
			
			// aapt resource value: 0x7f06000c
			public const int alertImg = 2131099660;
			
			// aapt resource value: 0x7f060006
			public const int bottom = 2131099654;
			
			// aapt resource value: 0x7f060005
			public const int box_count = 2131099653;
			
			// aapt resource value: 0x7f060255
			public const int btnFriends = 2131100245;
			
			// aapt resource value: 0x7f060256
			public const int btnInvite = 2131100246;
			
			// aapt resource value: 0x7f060257
			public const int btnSearch = 2131100247;
			
			// aapt resource value: 0x7f060258
			public const int btnTop = 2131100248;
			
			// aapt resource value: 0x7f060259
			public const int butAction = 2131100249;
			
			// aapt resource value: 0x7f06025a
			public const int butCategory1 = 2131100250;
			
			// aapt resource value: 0x7f06025b
			public const int butCategory2 = 2131100251;
			
			// aapt resource value: 0x7f06025c
			public const int butCategory3 = 2131100252;
			
			// aapt resource value: 0x7f06025d
			public const int butContacts = 2131100253;
			
			// aapt resource value: 0x7f06025e
			public const int butContinue = 2131100254;
			
			// aapt resource value: 0x7f060307
			public const int butCreateGame = 2131100423;
			
			// aapt resource value: 0x7f06025f
			public const int butCreateUser = 2131100255;
			
			// aapt resource value: 0x7f060260
			public const int butCredits = 2131100256;
			
			// aapt resource value: 0x7f060261
			public const int butFacebook = 2131100257;
			
			// aapt resource value: 0x7f060262
			public const int butFeedback = 2131100258;
			
			// aapt resource value: 0x7f060263
			public const int butFreePass = 2131100259;
			
			// aapt resource value: 0x7f060264
			public const int butFriends = 2131100260;
			
			// aapt resource value: 0x7f060265
			public const int butHelp = 2131100261;
			
			// aapt resource value: 0x7f060266
			public const int butLeaderboard = 2131100262;
			
			// aapt resource value: 0x7f060267
			public const int butLogout = 2131100263;
			
			// aapt resource value: 0x7f060268
			public const int butMultiQuiz = 2131100264;
			
			// aapt resource value: 0x7f060269
			public const int butPlayFriend = 2131100265;
			
			// aapt resource value: 0x7f06026a
			public const int butProfile = 2131100266;
			
			// aapt resource value: 0x7f06026b
			public const int butRandom = 2131100267;
			
			// aapt resource value: 0x7f06026c
			public const int butResults = 2131100268;
			
			// aapt resource value: 0x7f06026d
			public const int butSettings = 2131100269;
			
			// aapt resource value: 0x7f06026e
			public const int butSettingsAllCoins = 2131100270;
			
			// aapt resource value: 0x7f06026f
			public const int butSettingsClose = 2131100271;
			
			// aapt resource value: 0x7f060270
			public const int butSettingsFeedback = 2131100272;
			
			// aapt resource value: 0x7f060271
			public const int butSettingsLogOut = 2131100273;
			
			// aapt resource value: 0x7f060306
			public const int butSettingsOptions = 2131100422;
			
			// aapt resource value: 0x7f060272
			public const int butSettingsSwitchUser = 2131100274;
			
			// aapt resource value: 0x7f060273
			public const int butSingleQuiz = 2131100275;
			
			// aapt resource value: 0x7f060274
			public const int butSlowTime = 2131100276;
			
			// aapt resource value: 0x7f060275
			public const int butStartQuiz = 2131100277;
			
			// aapt resource value: 0x7f060276
			public const int butSubCategory1 = 2131100278;
			
			// aapt resource value: 0x7f060277
			public const int butSubCategory2 = 2131100279;
			
			// aapt resource value: 0x7f060278
			public const int butSubCategory3 = 2131100280;
			
			// aapt resource value: 0x7f060279
			public const int butSubmit = 2131100281;
			
			// aapt resource value: 0x7f06027a
			public const int butTakeTwo = 2131100282;
			
			// aapt resource value: 0x7f06027b
			public const int butToggleFacebook = 2131100283;
			
			// aapt resource value: 0x7f06027c
			public const int butUserEmail = 2131100284;
			
			// aapt resource value: 0x7f06027d
			public const int butWelcomeFacebookLogin = 2131100285;
			
			// aapt resource value: 0x7f060305
			public const int butWelcomeLogin = 2131100421;
			
			// aapt resource value: 0x7f060004
			public const int button = 2131099652;
			
			// aapt resource value: 0x7f060016
			public const int category_Adverts = 2131099670;
			
			// aapt resource value: 0x7f06000d
			public const int category_QMHeader = 2131099661;
			
			// aapt resource value: 0x7f060010
			public const int category_butCategory0 = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int category_butCategory1 = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int category_butCategory2 = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int category_butSubCategory0 = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int category_butSubCategory1 = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int category_butSubCategory2 = 2131099669;
			
			// aapt resource value: 0x7f06000f
			public const int category_lblMenuHeader = 2131099663;
			
			// aapt resource value: 0x7f06000e
			public const int category_relHeader = 2131099662;
			
			// aapt resource value: 0x7f060009
			public const int center = 2131099657;
			
			// aapt resource value: 0x7f06027e
			public const int coin1I = 2131100286;
			
			// aapt resource value: 0x7f06027f
			public const int coin2I = 2131100287;
			
			// aapt resource value: 0x7f060280
			public const int coin3I = 2131100288;
			
			// aapt resource value: 0x7f060281
			public const int coin4I = 2131100289;
			
			// aapt resource value: 0x7f060282
			public const int coin5I = 2131100290;
			
			// aapt resource value: 0x7f060029
			public const int com_facebook_body_frame = 2131099689;
			
			// aapt resource value: 0x7f06002b
			public const int com_facebook_button_xout = 2131099691;
			
			// aapt resource value: 0x7f060019
			public const int com_facebook_login_activity_progress_bar = 2131099673;
			
			// aapt resource value: 0x7f060018
			public const int com_facebook_picker_activity_circle = 2131099672;
			
			// aapt resource value: 0x7f06001b
			public const int com_facebook_picker_checkbox = 2131099675;
			
			// aapt resource value: 0x7f06001f
			public const int com_facebook_picker_checkbox_stub = 2131099679;
			
			// aapt resource value: 0x7f060023
			public const int com_facebook_picker_divider = 2131099683;
			
			// aapt resource value: 0x7f060022
			public const int com_facebook_picker_done_button = 2131099682;
			
			// aapt resource value: 0x7f06001c
			public const int com_facebook_picker_image = 2131099676;
			
			// aapt resource value: 0x7f060020
			public const int com_facebook_picker_list_section_header = 2131099680;
			
			// aapt resource value: 0x7f060017
			public const int com_facebook_picker_list_view = 2131099671;
			
			// aapt resource value: 0x7f06001d
			public const int com_facebook_picker_profile_pic_stub = 2131099677;
			
			// aapt resource value: 0x7f06001a
			public const int com_facebook_picker_row_activity_circle = 2131099674;
			
			// aapt resource value: 0x7f060028
			public const int com_facebook_picker_search_text = 2131099688;
			
			// aapt resource value: 0x7f06001e
			public const int com_facebook_picker_title = 2131099678;
			
			// aapt resource value: 0x7f060025
			public const int com_facebook_picker_title_bar = 2131099685;
			
			// aapt resource value: 0x7f060024
			public const int com_facebook_picker_title_bar_stub = 2131099684;
			
			// aapt resource value: 0x7f060021
			public const int com_facebook_picker_top_bar = 2131099681;
			
			// aapt resource value: 0x7f060027
			public const int com_facebook_search_bar_view = 2131099687;
			
			// aapt resource value: 0x7f06002d
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131099693;
			
			// aapt resource value: 0x7f06002c
			public const int com_facebook_tooltip_bubble_view_text_body = 2131099692;
			
			// aapt resource value: 0x7f06002a
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131099690;
			
			// aapt resource value: 0x7f060030
			public const int com_facebook_usersettingsfragment_login_button = 2131099696;
			
			// aapt resource value: 0x7f06002e
			public const int com_facebook_usersettingsfragment_logo_image = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int com_facebook_usersettingsfragment_profile_name = 2131099695;
			
			// aapt resource value: 0x7f060038
			public const int createUser_butRegister = 2131099704;
			
			// aapt resource value: 0x7f0600bd
			public const int createUser_icon = 2131099837;
			
			// aapt resource value: 0x7f06003a
			public const int createUser_lblLogin = 2131099706;
			
			// aapt resource value: 0x7f060034
			public const int createUser_lblMenuHeader = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int createUser_llCreateUser = 2131099701;
			
			// aapt resource value: 0x7f060039
			public const int createUser_progress = 2131099705;
			
			// aapt resource value: 0x7f060033
			public const int createUser_relHeader = 2131099699;
			
			// aapt resource value: 0x7f060031
			public const int createUser_rlCreateUser = 2131099697;
			
			// aapt resource value: 0x7f060037
			public const int createUser_txtEmail = 2131099703;
			
			// aapt resource value: 0x7f060036
			public const int createUser_txtUsername = 2131099702;
			
			// aapt resource value: 0x7f060042
			public const int feedback_Adverts = 2131099714;
			
			// aapt resource value: 0x7f06003c
			public const int feedback_QMHeader = 2131099708;
			
			// aapt resource value: 0x7f060041
			public const int feedback_btnSubmit = 2131099713;
			
			// aapt resource value: 0x7f06003e
			public const int feedback_lblMenuHeader = 2131099710;
			
			// aapt resource value: 0x7f06003d
			public const int feedback_relHeader = 2131099709;
			
			// aapt resource value: 0x7f06003f
			public const int feedback_subject = 2131099711;
			
			// aapt resource value: 0x7f060040
			public const int feedback_text = 2131099712;
			
			// aapt resource value: 0x7f060043
			public const int friends_QMHeader = 2131099715;
			
			// aapt resource value: 0x7f060044
			public const int friends_linFriends = 2131099716;
			
			// aapt resource value: 0x7f060283
			public const int frlProgressBar = 2131100291;
			
			// aapt resource value: 0x7f060050
			public const int game_Play = 2131099728;
			
			// aapt resource value: 0x7f06004b
			public const int game_Scores = 2131099723;
			
			// aapt resource value: 0x7f060051
			public const int game_imgDiscuss = 2131099729;
			
			// aapt resource value: 0x7f06004a
			public const int game_imgOpponentFlag = 2131099722;
			
			// aapt resource value: 0x7f060047
			public const int game_imgOpponentImg = 2131099719;
			
			// aapt resource value: 0x7f060053
			public const int game_imgPlay = 2131099731;
			
			// aapt resource value: 0x7f060052
			public const int game_lblDiscuss = 2131099730;
			
			// aapt resource value: 0x7f06004e
			public const int game_lblMyScore = 2131099726;
			
			// aapt resource value: 0x7f060048
			public const int game_lblOpponentName = 2131099720;
			
			// aapt resource value: 0x7f06004c
			public const int game_lblOpponentScore = 2131099724;
			
			// aapt resource value: 0x7f060054
			public const int game_lblPlay = 2131099732;
			
			// aapt resource value: 0x7f06004d
			public const int game_lblVs = 2131099725;
			
			// aapt resource value: 0x7f06004f
			public const int game_opponentDiscuss = 2131099727;
			
			// aapt resource value: 0x7f060046
			public const int game_opponentLin = 2131099718;
			
			// aapt resource value: 0x7f060049
			public const int game_opponentLinFlag = 2131099721;
			
			// aapt resource value: 0x7f060045
			public const int game_relContainer = 2131099717;
			
			// aapt resource value: 0x7f060284
			public const int header = 2131100292;
			
			// aapt resource value: 0x7f060285
			public const int headerQMMainMenu = 2131100293;
			
			// aapt resource value: 0x7f060286
			public const int imIconSection = 2131100294;
			
			// aapt resource value: 0x7f060287
			public const int image = 2131100295;
			
			// aapt resource value: 0x7f060288
			public const int image_thumbnail = 2131100296;
			
			// aapt resource value: 0x7f060289
			public const int imgAudio = 2131100297;
			
			// aapt resource value: 0x7f06028a
			public const int imgBack = 2131100298;
			
			// aapt resource value: 0x7f06028b
			public const int imgCategoryIcon = 2131100299;
			
			// aapt resource value: 0x7f06028c
			public const int imgEqualizer = 2131100300;
			
			// aapt resource value: 0x7f06028d
			public const int imgExpand = 2131100301;
			
			// aapt resource value: 0x7f06028e
			public const int imgFlag = 2131100302;
			
			// aapt resource value: 0x7f06028f
			public const int imgFriends = 2131100303;
			
			// aapt resource value: 0x7f060290
			public const int imgImage = 2131100304;
			
			// aapt resource value: 0x7f060291
			public const int imgLoading = 2131100305;
			
			// aapt resource value: 0x7f060032
			public const int imgLogo = 2131099698;
			
			// aapt resource value: 0x7f060292
			public const int imgMe = 2131100306;
			
			// aapt resource value: 0x7f060293
			public const int imgNewComments = 2131100307;
			
			// aapt resource value: 0x7f060294
			public const int imgOppFlag = 2131100308;
			
			// aapt resource value: 0x7f060295
			public const int imgOpponent = 2131100309;
			
			// aapt resource value: 0x7f060296
			public const int imgOpponentFlag = 2131100310;
			
			// aapt resource value: 0x7f060297
			public const int imgOpponentPhoto = 2131100311;
			
			// aapt resource value: 0x7f060298
			public const int imgOpponentResult = 2131100312;
			
			// aapt resource value: 0x7f060299
			public const int imgPic = 2131100313;
			
			// aapt resource value: 0x7f06029a
			public const int imgPlayerMax = 2131100314;
			
			// aapt resource value: 0x7f06029b
			public const int imgPlayerMin = 2131100315;
			
			// aapt resource value: 0x7f06029c
			public const int imgPlayerPic = 2131100316;
			
			// aapt resource value: 0x7f06029d
			public const int imgPlayerResult = 2131100317;
			
			// aapt resource value: 0x7f06029e
			public const int imgPlayerState = 2131100318;
			
			// aapt resource value: 0x7f06029f
			public const int imgTimer = 2131100319;
			
			// aapt resource value: 0x7f0602a0
			public const int imgUserImage = 2131100320;
			
			// aapt resource value: 0x7f0602a1
			public const int imgViewSinglePlayerResultsCoinBadge1 = 2131100321;
			
			// aapt resource value: 0x7f0602a2
			public const int imgViewSinglePlayerResultsCoinBadge2 = 2131100322;
			
			// aapt resource value: 0x7f0602a3
			public const int imgViewSinglePlayerResultsCoinBadge3 = 2131100323;
			
			// aapt resource value: 0x7f0602a4
			public const int imgViewSinglePlayerResultsCoinBadge4 = 2131100324;
			
			// aapt resource value: 0x7f0602a5
			public const int imgViewSinglePlayerResultsCoinBadge5 = 2131100325;
			
			// aapt resource value: 0x7f0602a6
			public const int inPlayArrow = 2131100326;
			
			// aapt resource value: 0x7f060007
			public const int inline = 2131099655;
			
			// aapt resource value: 0x7f060002
			public const int large = 2131099650;
			
			// aapt resource value: 0x7f0602a7
			public const int lastPlayedArrow = 2131100327;
			
			// aapt resource value: 0x7f0602a8
			public const int lblActionState = 2131100328;
			
			// aapt resource value: 0x7f0602a9
			public const int lblCategory = 2131100329;
			
			// aapt resource value: 0x7f0602aa
			public const int lblCategoryName = 2131100330;
			
			// aapt resource value: 0x7f0602ab
			public const int lblCategoryPercentage = 2131100331;
			
			// aapt resource value: 0x7f0602ac
			public const int lblCoins = 2131100332;
			
			// aapt resource value: 0x7f0602ad
			public const int lblComment = 2131100333;
			
			// aapt resource value: 0x7f0602ae
			public const int lblFiller = 2131100334;
			
			// aapt resource value: 0x7f0602af
			public const int lblMeScore = 2131100335;
			
			// aapt resource value: 0x7f0602b0
			public const int lblMenuHeader = 2131100336;
			
			// aapt resource value: 0x7f0602b1
			public const int lblMyScore = 2131100337;
			
			// aapt resource value: 0x7f0602b2
			public const int lblName = 2131100338;
			
			// aapt resource value: 0x7f0602b3
			public const int lblOpponent = 2131100339;
			
			// aapt resource value: 0x7f0602b4
			public const int lblOpponentName = 2131100340;
			
			// aapt resource value: 0x7f0602b5
			public const int lblOpponentScore = 2131100341;
			
			// aapt resource value: 0x7f0602b6
			public const int lblPlayerName = 2131100342;
			
			// aapt resource value: 0x7f0602b7
			public const int lblPlayerPoints = 2131100343;
			
			// aapt resource value: 0x7f0602b8
			public const int lblPosition = 2131100344;
			
			// aapt resource value: 0x7f0602b9
			public const int lblQuizName = 2131100345;
			
			// aapt resource value: 0x7f0602ba
			public const int lblSinglePlayerResultsPlayerPoints = 2131100346;
			
			// aapt resource value: 0x7f0602bb
			public const int lblTotalPlayerOpponentScore = 2131100347;
			
			// aapt resource value: 0x7f0602bc
			public const int lblTotalPlayerScore = 2131100348;
			
			// aapt resource value: 0x7f0602bd
			public const int lblYouWin = 2131100349;
			
			// aapt resource value: 0x7f060061
			public const int leaderboard_QMHeader = 2131099745;
			
			// aapt resource value: 0x7f060069
			public const int leaderboard_aivLoading = 2131099753;
			
			// aapt resource value: 0x7f060067
			public const int leaderboard_btnFriends = 2131099751;
			
			// aapt resource value: 0x7f060066
			public const int leaderboard_btnTop = 2131099750;
			
			// aapt resource value: 0x7f060063
			public const int leaderboard_lblMenuHeader = 2131099747;
			
			// aapt resource value: 0x7f060064
			public const int leaderboard_linPlayers = 2131099748;
			
			// aapt resource value: 0x7f060065
			public const int leaderboard_relButtons = 2131099749;
			
			// aapt resource value: 0x7f060062
			public const int leaderboard_relHeader = 2131099746;
			
			// aapt resource value: 0x7f060068
			public const int leaderboard_relLoading = 2131099752;
			
			// aapt resource value: 0x7f06000a
			public const int left = 2131099658;
			
			// aapt resource value: 0x7f0602be
			public const int linAnswerButtonPanel = 2131100350;
			
			// aapt resource value: 0x7f0602bf
			public const int linComments = 2131100351;
			
			// aapt resource value: 0x7f0602c0
			public const int linFriends = 2131100352;
			
			// aapt resource value: 0x7f0602c1
			public const int linGames = 2131100353;
			
			// aapt resource value: 0x7f0602c2
			public const int linLastPlayed = 2131100354;
			
			// aapt resource value: 0x7f0602c3
			public const int linNewComments = 2131100355;
			
			// aapt resource value: 0x7f0602c4
			public const int linPlayers = 2131100356;
			
			// aapt resource value: 0x7f0602c5
			public const int linQuestionContainer = 2131100357;
			
			// aapt resource value: 0x7f0602c6
			public const int linResults = 2131100358;
			
			// aapt resource value: 0x7f0602c7
			public const int linSearchResults = 2131100359;
			
			// aapt resource value: 0x7f0602c8
			public const int linTestButtons = 2131100360;
			
			// aapt resource value: 0x7f0602c9
			public const int linTopicBut_Challenge = 2131100361;
			
			// aapt resource value: 0x7f0602ca
			public const int linTopicBut_Leaderboard = 2131100362;
			
			// aapt resource value: 0x7f0602cb
			public const int linTopicBut_Play = 2131100363;
			
			// aapt resource value: 0x7f0602cc
			public const int linTopicSubsection = 2131100364;
			
			// aapt resource value: 0x7f0602cd
			public const int linTrending = 2131100365;
			
			// aapt resource value: 0x7f0602ce
			public const int linWelcomeTitle = 2131100366;
			
			// aapt resource value: 0x7f0602cf
			public const int listContacts = 2131100367;
			
			// aapt resource value: 0x7f060074
			public const int loginUser_butLogin = 2131099764;
			
			// aapt resource value: 0x7f060070
			public const int loginUser_icon = 2131099760;
			
			// aapt resource value: 0x7f06006f
			public const int loginUser_lblMenuHeader = 2131099759;
			
			// aapt resource value: 0x7f060071
			public const int loginUser_llLoginUser = 2131099761;
			
			// aapt resource value: 0x7f060075
			public const int loginUser_progress = 2131099765;
			
			// aapt resource value: 0x7f06006e
			public const int loginUser_relHeader = 2131099758;
			
			// aapt resource value: 0x7f06006d
			public const int loginUser_rlLoginUser = 2131099757;
			
			// aapt resource value: 0x7f060073
			public const int loginUser_txtPassword = 2131099763;
			
			// aapt resource value: 0x7f060072
			public const int loginUser_txtUsername = 2131099762;
			
			// aapt resource value: 0x7f060076
			public const int login_lblRegister = 2131099766;
			
			// aapt resource value: 0x7f06003b
			public const int mainContentView = 2131099707;
			
			// aapt resource value: 0x7f0602d0
			public const int mainLayout = 2131100368;
			
			// aapt resource value: 0x7f060077
			public const int main_Adverts = 2131099767;
			
			// aapt resource value: 0x7f060092
			public const int main_QMHeader = 2131099794;
			
			// aapt resource value: 0x7f060097
			public const int main_SideBack = 2131099799;
			
			// aapt resource value: 0x7f06009a
			public const int main_SideItem1 = 2131099802;
			
			// aapt resource value: 0x7f0600a0
			public const int main_SideItem2 = 2131099808;
			
			// aapt resource value: 0x7f0600a6
			public const int main_SideItem3 = 2131099814;
			
			// aapt resource value: 0x7f0600aa
			public const int main_SideItem4 = 2131099818;
			
			// aapt resource value: 0x7f0600ae
			public const int main_SideItem5 = 2131099822;
			
			// aapt resource value: 0x7f060094
			public const int main_aivLoading = 2131099796;
			
			// aapt resource value: 0x7f060084
			public const int main_butMultiQuiz = 2131099780;
			
			// aapt resource value: 0x7f060083
			public const int main_butPlayFriend = 2131099779;
			
			// aapt resource value: 0x7f060082
			public const int main_butSingleQuiz = 2131099778;
			
			// aapt resource value: 0x7f060091
			public const int main_filler = 2131099793;
			
			// aapt resource value: 0x7f060087
			public const int main_imgInPlayArrow = 2131099783;
			
			// aapt resource value: 0x7f06008b
			public const int main_imgLastPlayedArrow = 2131099787;
			
			// aapt resource value: 0x7f06009b
			public const int main_imgSideItem1 = 2131099803;
			
			// aapt resource value: 0x7f0600a1
			public const int main_imgSideItem2 = 2131099809;
			
			// aapt resource value: 0x7f0600a7
			public const int main_imgSideItem3 = 2131099815;
			
			// aapt resource value: 0x7f0600ab
			public const int main_imgSideItem4 = 2131099819;
			
			// aapt resource value: 0x7f0600af
			public const int main_imgSideItem5 = 2131099823;
			
			// aapt resource value: 0x7f060098
			public const int main_imgSideItemBack = 2131099800;
			
			// aapt resource value: 0x7f06008f
			public const int main_imgTrendingArrow = 2131099791;
			
			// aapt resource value: 0x7f060086
			public const int main_lblInPlayText = 2131099782;
			
			// aapt resource value: 0x7f06008a
			public const int main_lblLastPlayedText = 2131099786;
			
			// aapt resource value: 0x7f060080
			public const int main_lblMenuHeader = 2131099776;
			
			// aapt resource value: 0x7f06008e
			public const int main_lblTrendingText = 2131099790;
			
			// aapt resource value: 0x7f060088
			public const int main_linGames = 2131099784;
			
			// aapt resource value: 0x7f06008c
			public const int main_linLastPlayed = 2131099788;
			
			// aapt resource value: 0x7f060079
			public const int main_linMaincontent = 2131099769;
			
			// aapt resource value: 0x7f060096
			public const int main_linSideMenuContainer = 2131099798;
			
			// aapt resource value: 0x7f060090
			public const int main_linTrending = 2131099792;
			
			// aapt resource value: 0x7f060081
			public const int main_linWelcome = 2131099777;
			
			// aapt resource value: 0x7f0600a3
			public const int main_musicOff = 2131099811;
			
			// aapt resource value: 0x7f0600a4
			public const int main_musicOn = 2131099812;
			
			// aapt resource value: 0x7f06007a
			public const int main_refresh = 2131099770;
			
			// aapt resource value: 0x7f06007c
			public const int main_refreshLabel = 2131099772;
			
			// aapt resource value: 0x7f06007b
			public const int main_refreshLeftArrow = 2131099771;
			
			// aapt resource value: 0x7f06007e
			public const int main_refreshProgress = 2131099774;
			
			// aapt resource value: 0x7f06007d
			public const int main_refreshRightArrow = 2131099773;
			
			// aapt resource value: 0x7f06009f
			public const int main_relBorder2 = 2131099807;
			
			// aapt resource value: 0x7f0600a5
			public const int main_relBorder3 = 2131099813;
			
			// aapt resource value: 0x7f0600a9
			public const int main_relBorder4 = 2131099817;
			
			// aapt resource value: 0x7f0600ad
			public const int main_relBorder5 = 2131099821;
			
			// aapt resource value: 0x7f0600b1
			public const int main_relBorder6 = 2131099825;
			
			// aapt resource value: 0x7f06007f
			public const int main_relHeader = 2131099775;
			
			// aapt resource value: 0x7f060085
			public const int main_relInPlayHeader = 2131099781;
			
			// aapt resource value: 0x7f060089
			public const int main_relLastPlayedHeader = 2131099785;
			
			// aapt resource value: 0x7f060093
			public const int main_relLoading = 2131099795;
			
			// aapt resource value: 0x7f060095
			public const int main_relSide = 2131099797;
			
			// aapt resource value: 0x7f06008d
			public const int main_relTrendingHeader = 2131099789;
			
			// aapt resource value: 0x7f060078
			public const int main_scroll = 2131099768;
			
			// aapt resource value: 0x7f06009d
			public const int main_soundFxOff = 2131099805;
			
			// aapt resource value: 0x7f06009e
			public const int main_soundFxOn = 2131099806;
			
			// aapt resource value: 0x7f060099
			public const int main_txtBack = 2131099801;
			
			// aapt resource value: 0x7f06009c
			public const int main_txtSideItem1 = 2131099804;
			
			// aapt resource value: 0x7f0600a2
			public const int main_txtSideItem2 = 2131099810;
			
			// aapt resource value: 0x7f0600a8
			public const int main_txtSideItem3 = 2131099816;
			
			// aapt resource value: 0x7f0600ac
			public const int main_txtSideItem4 = 2131099820;
			
			// aapt resource value: 0x7f0600b0
			public const int main_txtSideItem5 = 2131099824;
			
			// aapt resource value: 0x7f060001
			public const int normal = 2131099649;
			
			// aapt resource value: 0x7f0600b9
			public const int optionsMenu_butCredits = 2131099833;
			
			// aapt resource value: 0x7f0600ba
			public const int optionsMenu_butFeeback = 2131099834;
			
			// aapt resource value: 0x7f0600bb
			public const int optionsMenu_butHelp = 2131099835;
			
			// aapt resource value: 0x7f0600b7
			public const int optionsMenu_butLeaderboard = 2131099831;
			
			// aapt resource value: 0x7f0600b5
			public const int optionsMenu_butProfile = 2131099829;
			
			// aapt resource value: 0x7f0600b6
			public const int optionsMenu_butResults = 2131099830;
			
			// aapt resource value: 0x7f0600b8
			public const int optionsMenu_butSettings = 2131099832;
			
			// aapt resource value: 0x7f06015a
			public const int optionsMenu_icon = 2131099994;
			
			// aapt resource value: 0x7f0600b3
			public const int optionsMenu_lblMenuHeader = 2131099827;
			
			// aapt resource value: 0x7f0600b4
			public const int optionsMenu_llOptionsMenu = 2131099828;
			
			// aapt resource value: 0x7f0600b2
			public const int optionsMenu_relHeader = 2131099826;
			
			// aapt resource value: 0x7f0600bc
			public const int options_Adverts = 2131099836;
			
			// aapt resource value: 0x7f0602d1
			public const int pbLogout = 2131100369;
			
			// aapt resource value: 0x7f060026
			public const int picker_subtitle = 2131099686;
			
			// aapt resource value: 0x7f0602d2
			public const int playerQuizCategoryResultMainLayout = 2131100370;
			
			// aapt resource value: 0x7f0602d3
			public const int proAmount = 2131100371;
			
			// aapt resource value: 0x7f0602d4
			public const int proSearch = 2131100372;
			
			// aapt resource value: 0x7f0600ce
			public const int profile_Adverts = 2131099854;
			
			// aapt resource value: 0x7f0600be
			public const int profile_QMHeader = 2131099838;
			
			// aapt resource value: 0x7f0600d2
			public const int profile_aivLoading = 2131099858;
			
			// aapt resource value: 0x7f0600cd
			public const int profile_btnFacebook = 2131099853;
			
			// aapt resource value: 0x7f0600cf
			public const int profile_btnLogout = 2131099855;
			
			// aapt resource value: 0x7f0600c1
			public const int profile_icon = 2131099841;
			
			// aapt resource value: 0x7f0600c5
			public const int profile_image = 2131099845;
			
			// aapt resource value: 0x7f0600ca
			public const int profile_lblDOB = 2131099850;
			
			// aapt resource value: 0x7f0600c7
			public const int profile_lblGender = 2131099847;
			
			// aapt resource value: 0x7f0600c0
			public const int profile_lblMenuHeader = 2131099840;
			
			// aapt resource value: 0x7f0600c4
			public const int profile_lblUsername = 2131099844;
			
			// aapt resource value: 0x7f0600c2
			public const int profile_linprofileMenu = 2131099842;
			
			// aapt resource value: 0x7f0600d0
			public const int profile_progress = 2131099856;
			
			// aapt resource value: 0x7f0600cc
			public const int profile_relChangeImage = 2131099852;
			
			// aapt resource value: 0x7f0600c6
			public const int profile_relGender = 2131099846;
			
			// aapt resource value: 0x7f0600bf
			public const int profile_relHeader = 2131099839;
			
			// aapt resource value: 0x7f0600d1
			public const int profile_relLoading = 2131099857;
			
			// aapt resource value: 0x7f0600c3
			public const int profile_relUsername = 2131099843;
			
			// aapt resource value: 0x7f0600c9
			public const int profile_relYOB = 2131099849;
			
			// aapt resource value: 0x7f0600c8
			public const int profile_spinnerGender = 2131099848;
			
			// aapt resource value: 0x7f0600cb
			public const int profile_txtDOB = 2131099851;
			
			// aapt resource value: 0x7f0600e9
			public const int qgresq_MyRightWrong = 2131099881;
			
			// aapt resource value: 0x7f0600e7
			public const int qgresq_MyScore = 2131099879;
			
			// aapt resource value: 0x7f0600e8
			public const int qgresq_OpponentRightWrong = 2131099880;
			
			// aapt resource value: 0x7f0600e6
			public const int qgresq_OpponentScore = 2131099878;
			
			// aapt resource value: 0x7f0600ea
			public const int qgresq_QuizCat = 2131099882;
			
			// aapt resource value: 0x7f060101
			public const int queResults_MyPassUsed = 2131099905;
			
			// aapt resource value: 0x7f0600ff
			public const int queResults_MyRightWrong = 2131099903;
			
			// aapt resource value: 0x7f0600fd
			public const int queResults_MyTime = 2131099901;
			
			// aapt resource value: 0x7f060100
			public const int queResults_OpponentPassUsed = 2131099904;
			
			// aapt resource value: 0x7f0600fe
			public const int queResults_OpponentRightWrong = 2131099902;
			
			// aapt resource value: 0x7f0600fc
			public const int queResults_OpponentTime = 2131099900;
			
			// aapt resource value: 0x7f060102
			public const int queResults_QuestionText = 2131099906;
			
			// aapt resource value: 0x7f0602d5
			public const int question = 2131100373;
			
			// aapt resource value: 0x7f0600de
			public const int quizCommentList_Background = 2131099870;
			
			// aapt resource value: 0x7f0600df
			public const int quizCommentList_Comment = 2131099871;
			
			// aapt resource value: 0x7f0600dc
			public const int quizCommentList_oppImage = 2131099868;
			
			// aapt resource value: 0x7f0600dd
			public const int quizCommentList_userImage = 2131099869;
			
			// aapt resource value: 0x7f0600e0
			public const int quizComment_QMHeader = 2131099872;
			
			// aapt resource value: 0x7f0600e2
			public const int quizComment_btnAction = 2131099874;
			
			// aapt resource value: 0x7f0600e5
			public const int quizComment_linComments = 2131099877;
			
			// aapt resource value: 0x7f0600e1
			public const int quizComment_relAction = 2131099873;
			
			// aapt resource value: 0x7f0600e4
			public const int quizComment_scrollComments = 2131099876;
			
			// aapt resource value: 0x7f0600e3
			public const int quizComment_txtComment = 2131099875;
			
			// aapt resource value: 0x7f0600ed
			public const int quizGameResults_OppImg = 2131099885;
			
			// aapt resource value: 0x7f0600ee
			public const int quizGameResults_OppName = 2131099886;
			
			// aapt resource value: 0x7f0600f7
			public const int quizGameResults_OppScore = 2131099895;
			
			// aapt resource value: 0x7f0600f0
			public const int quizGameResults_PlayerImg = 2131099888;
			
			// aapt resource value: 0x7f0600f1
			public const int quizGameResults_PlayerName = 2131099889;
			
			// aapt resource value: 0x7f0600fa
			public const int quizGameResults_PlayerScore = 2131099898;
			
			// aapt resource value: 0x7f0600f8
			public const int quizGameResults_WinLoseText = 2131099896;
			
			// aapt resource value: 0x7f0600fb
			public const int quizGameResults_btnContinue = 2131099899;
			
			// aapt resource value: 0x7f0600f3
			public const int quizGameResults_linResults = 2131099891;
			
			// aapt resource value: 0x7f0600eb
			public const int quizGameResults_relHeader = 2131099883;
			
			// aapt resource value: 0x7f0600ef
			public const int quizGameResults_relMe = 2131099887;
			
			// aapt resource value: 0x7f0600ec
			public const int quizGameResults_relOpp = 2131099884;
			
			// aapt resource value: 0x7f0600f4
			public const int quizGameResults_relWinLose = 2131099892;
			
			// aapt resource value: 0x7f0600f5
			public const int quizGameResults_relWinLoseInner = 2131099893;
			
			// aapt resource value: 0x7f0600f9
			public const int quizGameResults_relWinLoseMe = 2131099897;
			
			// aapt resource value: 0x7f0600f6
			public const int quizGameResults_relWinLoseOpp = 2131099894;
			
			// aapt resource value: 0x7f0600f2
			public const int quizGameResults_scroll = 2131099890;
			
			// aapt resource value: 0x7f060105
			public const int quizQuestion_Category = 2131099909;
			
			// aapt resource value: 0x7f060104
			public const int quizQuestion_CategoryIcon = 2131099908;
			
			// aapt resource value: 0x7f060109
			public const int quizQuestion_aivEqualizer = 2131099913;
			
			// aapt resource value: 0x7f06010e
			public const int quizQuestion_but1 = 2131099918;
			
			// aapt resource value: 0x7f06010f
			public const int quizQuestion_but2 = 2131099919;
			
			// aapt resource value: 0x7f060110
			public const int quizQuestion_but3 = 2131099920;
			
			// aapt resource value: 0x7f060111
			public const int quizQuestion_but4 = 2131099921;
			
			// aapt resource value: 0x7f060112
			public const int quizQuestion_but5 = 2131099922;
			
			// aapt resource value: 0x7f060107
			public const int quizQuestion_lblQuestion = 2131099911;
			
			// aapt resource value: 0x7f06010d
			public const int quizQuestion_linAnswers = 2131099917;
			
			// aapt resource value: 0x7f06010a
			public const int quizQuestion_linQuestionTimerContainer = 2131099914;
			
			// aapt resource value: 0x7f060113
			public const int quizQuestion_pass = 2131099923;
			
			// aapt resource value: 0x7f060103
			public const int quizQuestion_relInPlayHeader = 2131099907;
			
			// aapt resource value: 0x7f060106
			public const int quizQuestion_relQuestionPanelHeader = 2131099910;
			
			// aapt resource value: 0x7f06010b
			public const int quizQuestion_relQuestionTimer = 2131099915;
			
			// aapt resource value: 0x7f06010c
			public const int quizQuestion_relQuestionTimerFiller = 2131099916;
			
			// aapt resource value: 0x7f060116
			public const int quizResults_HeaderLogo = 2131099926;
			
			// aapt resource value: 0x7f060121
			public const int quizUserPlay = 2131099937;
			
			// aapt resource value: 0x7f060123
			public const int quizUser_NoOpponents = 2131099939;
			
			// aapt resource value: 0x7f06011e
			public const int quizUser_OppImg = 2131099934;
			
			// aapt resource value: 0x7f06011f
			public const int quizUser_OppName = 2131099935;
			
			// aapt resource value: 0x7f060120
			public const int quizUser_email = 2131099936;
			
			// aapt resource value: 0x7f060122
			public const int quizUser_progress = 2131099938;
			
			// aapt resource value: 0x7f0600d3
			public const int quiz_Header = 2131099859;
			
			// aapt resource value: 0x7f0600d4
			public const int quiz_HeaderLogo = 2131099860;
			
			// aapt resource value: 0x7f0600d5
			public const int quiz_Question1 = 2131099861;
			
			// aapt resource value: 0x7f0600d6
			public const int quiz_Question2 = 2131099862;
			
			// aapt resource value: 0x7f0600d7
			public const int quiz_Question3 = 2131099863;
			
			// aapt resource value: 0x7f0600d8
			public const int quiz_Question4 = 2131099864;
			
			// aapt resource value: 0x7f0600d9
			public const int quiz_Question5 = 2131099865;
			
			// aapt resource value: 0x7f0600da
			public const int quiz_Timer_Layout = 2131099866;
			
			// aapt resource value: 0x7f0600db
			public const int quiz_Timer_Text = 2131099867;
			
			// aapt resource value: 0x7f060114
			public const int quizqustion_imgBig = 2131099924;
			
			// aapt resource value: 0x7f060108
			public const int quizqustion_imgSmall = 2131099912;
			
			// aapt resource value: 0x7f060115
			public const int quizresults_Header = 2131099925;
			
			// aapt resource value: 0x7f06011d
			public const int quizresults_butFinish = 2131099933;
			
			// aapt resource value: 0x7f060117
			public const int quizresults_lblMenuHeader = 2131099927;
			
			// aapt resource value: 0x7f060118
			public const int quizresults_lblPreResults = 2131099928;
			
			// aapt resource value: 0x7f06011c
			public const int quizresults_lblResultsCoins = 2131099932;
			
			// aapt resource value: 0x7f06011b
			public const int quizresults_lblResultsPoints = 2131099931;
			
			// aapt resource value: 0x7f060119
			public const int quizresults_lblResultsScore = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public const int quizresults_lblResultsTime = 2131099930;
			
			// aapt resource value: 0x7f0602d6
			public const int refreshLabel = 2131100374;
			
			// aapt resource value: 0x7f0602d7
			public const int refreshLeftImg = 2131100375;
			
			// aapt resource value: 0x7f0602d8
			public const int refreshProgress = 2131100376;
			
			// aapt resource value: 0x7f0602d9
			public const int refreshRightImg = 2131100377;
			
			// aapt resource value: 0x7f0602da
			public const int relInPlayHeader = 2131100378;
			
			// aapt resource value: 0x7f0602db
			public const int relLastPlayedHeader = 2131100379;
			
			// aapt resource value: 0x7f0602dc
			public const int relLoading = 2131100380;
			
			// aapt resource value: 0x7f0602dd
			public const int relQuestionFiller = 2131100381;
			
			// aapt resource value: 0x7f0602de
			public const int relQuestionTimer = 2131100382;
			
			// aapt resource value: 0x7f0602df
			public const int relRefresh = 2131100383;
			
			// aapt resource value: 0x7f0602e0
			public const int relSideDown = 2131100384;
			
			// aapt resource value: 0x7f0602e1
			public const int relSinglePlayerResultsCoins = 2131100385;
			
			// aapt resource value: 0x7f0602e2
			public const int relSinglePlayerResultsCoinsBg = 2131100386;
			
			// aapt resource value: 0x7f0602e3
			public const int relSinglePlayerResultsPoints = 2131100387;
			
			// aapt resource value: 0x7f0602e4
			public const int relTrendingHeader = 2131100388;
			
			// aapt resource value: 0x7f0602e5
			public const int relWinLose = 2131100389;
			
			// aapt resource value: 0x7f0602e6
			public const int relYouWin = 2131100390;
			
			// aapt resource value: 0x7f0602e7
			public const int resultButton0 = 2131100391;
			
			// aapt resource value: 0x7f0602e8
			public const int resultButton1 = 2131100392;
			
			// aapt resource value: 0x7f0602e9
			public const int resultButton2 = 2131100393;
			
			// aapt resource value: 0x7f0602ea
			public const int resultButton3 = 2131100394;
			
			// aapt resource value: 0x7f0602eb
			public const int resultButton4 = 2131100395;
			
			// aapt resource value: 0x7f060124
			public const int results_Header = 2131099940;
			
			// aapt resource value: 0x7f060134
			public const int results_OppScore = 2131099956;
			
			// aapt resource value: 0x7f06012a
			public const int results_OpponentFlag = 2131099946;
			
			// aapt resource value: 0x7f060125
			public const int results_OpponentImg = 2131099941;
			
			// aapt resource value: 0x7f060126
			public const int results_OpponentName = 2131099942;
			
			// aapt resource value: 0x7f06012c
			public const int results_OpponentPowerUp = 2131099948;
			
			// aapt resource value: 0x7f06012b
			public const int results_PlayerFlag = 2131099947;
			
			// aapt resource value: 0x7f060127
			public const int results_PlayerImg = 2131099943;
			
			// aapt resource value: 0x7f060128
			public const int results_PlayerName = 2131099944;
			
			// aapt resource value: 0x7f06012d
			public const int results_PlayerPowerUp = 2131099949;
			
			// aapt resource value: 0x7f060137
			public const int results_PlayerScore = 2131099959;
			
			// aapt resource value: 0x7f06012e
			public const int results_QuizName = 2131099950;
			
			// aapt resource value: 0x7f060135
			public const int results_WinLoseText = 2131099957;
			
			// aapt resource value: 0x7f060130
			public const int results_aivLoading = 2131099952;
			
			// aapt resource value: 0x7f060139
			public const int results_btnNext = 2131099961;
			
			// aapt resource value: 0x7f06013b
			public const int results_imgCoin1 = 2131099963;
			
			// aapt resource value: 0x7f06013c
			public const int results_imgCoin2 = 2131099964;
			
			// aapt resource value: 0x7f06013d
			public const int results_imgCoin3 = 2131099965;
			
			// aapt resource value: 0x7f06013e
			public const int results_imgCoin4 = 2131099966;
			
			// aapt resource value: 0x7f06013f
			public const int results_imgCoin5 = 2131099967;
			
			// aapt resource value: 0x7f06013a
			public const int results_linCoins = 2131099962;
			
			// aapt resource value: 0x7f06012f
			public const int results_linQuestionResults = 2131099951;
			
			// aapt resource value: 0x7f060138
			public const int results_relCoins = 2131099960;
			
			// aapt resource value: 0x7f060129
			public const int results_relSmallIconHolder = 2131099945;
			
			// aapt resource value: 0x7f060131
			public const int results_relWinLose = 2131099953;
			
			// aapt resource value: 0x7f060132
			public const int results_relWinLoseInner = 2131099954;
			
			// aapt resource value: 0x7f060136
			public const int results_relWinLoseMe = 2131099958;
			
			// aapt resource value: 0x7f060133
			public const int results_relWinLoseOpp = 2131099955;
			
			// aapt resource value: 0x7f06000b
			public const int right = 2131099659;
			
			// aapt resource value: 0x7f0602ec
			public const int rlPercentageCircle = 2131100396;
			
			// aapt resource value: 0x7f0602ed
			public const int rlXpCoins = 2131100397;
			
			// aapt resource value: 0x7f0602ee
			public const int rowSection = 2131100398;
			
			// aapt resource value: 0x7f0602ef
			public const int rvFriends = 2131100399;
			
			// aapt resource value: 0x7f0602f0
			public const int scrollView = 2131100400;
			
			// aapt resource value: 0x7f060141
			public const int selectContacts_Adverts = 2131099969;
			
			// aapt resource value: 0x7f060140
			public const int selectContacts_QMHeader = 2131099968;
			
			// aapt resource value: 0x7f060145
			public const int selectContacts_btnInvite = 2131099973;
			
			// aapt resource value: 0x7f060143
			public const int selectContacts_lblMenuHeader = 2131099971;
			
			// aapt resource value: 0x7f060146
			public const int selectContacts_listContacts = 2131099974;
			
			// aapt resource value: 0x7f060157
			public const int selectContacts_scroll = 2131099991;
			
			// aapt resource value: 0x7f060148
			public const int selectFacebook_Adverts = 2131099976;
			
			// aapt resource value: 0x7f060154
			public const int selectFacebook_FriendList = 2131099988;
			
			// aapt resource value: 0x7f06014c
			public const int selectFacebook_Header = 2131099980;
			
			// aapt resource value: 0x7f06014b
			public const int selectFacebook_Invite = 2131099979;
			
			// aapt resource value: 0x7f06014d
			public const int selectFacebook_InviteBut = 2131099981;
			
			// aapt resource value: 0x7f06014a
			public const int selectFacebook_InviteParent = 2131099978;
			
			// aapt resource value: 0x7f06014e
			public const int selectFacebook_InviteText = 2131099982;
			
			// aapt resource value: 0x7f060147
			public const int selectFacebook_QMHeader = 2131099975;
			
			// aapt resource value: 0x7f060152
			public const int selectFacebook_RelHeader = 2131099986;
			
			// aapt resource value: 0x7f06014f
			public const int selectFacebook_btnInvite = 2131099983;
			
			// aapt resource value: 0x7f060144
			public const int selectFacebook_icon = 2131099972;
			
			// aapt resource value: 0x7f060150
			public const int selectFacebook_imgInvite2 = 2131099984;
			
			// aapt resource value: 0x7f060153
			public const int selectFacebook_lblMenuHeader = 2131099987;
			
			// aapt resource value: 0x7f060142
			public const int selectFacebook_relHeader = 2131099970;
			
			// aapt resource value: 0x7f060149
			public const int selectFacebook_scroll = 2131099977;
			
			// aapt resource value: 0x7f060151
			public const int selectFacebook_txtInvite = 2131099985;
			
			// aapt resource value: 0x7f060163
			public const int selectOpp_Adverts = 2131100003;
			
			// aapt resource value: 0x7f060162
			public const int selectOpp_QMHeader = 2131100002;
			
			// aapt resource value: 0x7f06016a
			public const int selectOpp_butContacts = 2131100010;
			
			// aapt resource value: 0x7f06016c
			public const int selectOpp_butFacebook = 2131100012;
			
			// aapt resource value: 0x7f060169
			public const int selectOpp_butRandom = 2131100009;
			
			// aapt resource value: 0x7f06016b
			public const int selectOpp_butUserEmail = 2131100011;
			
			// aapt resource value: 0x7f060168
			public const int selectOpp_buttons = 2131100008;
			
			// aapt resource value: 0x7f060166
			public const int selectOpp_lblFindOpp = 2131100006;
			
			// aapt resource value: 0x7f06016e
			public const int selectOpp_lblInPlayText = 2131100014;
			
			// aapt resource value: 0x7f06016f
			public const int selectOpp_linFriends = 2131100015;
			
			// aapt resource value: 0x7f060165
			public const int selectOpp_relHeader = 2131100005;
			
			// aapt resource value: 0x7f06016d
			public const int selectOpp_relInPlayHeader = 2131100013;
			
			// aapt resource value: 0x7f060164
			public const int selectOpp_scroll = 2131100004;
			
			// aapt resource value: 0x7f060156
			public const int selectUsername_Adverts = 2131099990;
			
			// aapt resource value: 0x7f060155
			public const int selectUsername_QMHeader = 2131099989;
			
			// aapt resource value: 0x7f06015d
			public const int selectUsername_btnSearch = 2131099997;
			
			// aapt resource value: 0x7f060159
			public const int selectUsername_lblFindUser = 2131099993;
			
			// aapt resource value: 0x7f060160
			public const int selectUsername_lblInPlayText = 2131100000;
			
			// aapt resource value: 0x7f06015b
			public const int selectUsername_linSearch = 2131099995;
			
			// aapt resource value: 0x7f060161
			public const int selectUsername_linSearchResults = 2131100001;
			
			// aapt resource value: 0x7f06015e
			public const int selectUsername_progress = 2131099998;
			
			// aapt resource value: 0x7f060158
			public const int selectUsername_relHeader = 2131099992;
			
			// aapt resource value: 0x7f06015f
			public const int selectUsername_relInPlayHeader = 2131099999;
			
			// aapt resource value: 0x7f06015c
			public const int selectUsername_txtEmUser = 2131099996;
			
			// aapt resource value: 0x7f06006a
			public const int settings_Adverts = 2131099754;
			
			// aapt resource value: 0x7f060170
			public const int settings_QMHeader = 2131100016;
			
			// aapt resource value: 0x7f060177
			public const int settings_SoundFX = 2131100023;
			
			// aapt resource value: 0x7f060174
			public const int settings_animations = 2131100020;
			
			// aapt resource value: 0x7f060175
			public const int settings_animationsOff = 2131100021;
			
			// aapt resource value: 0x7f060176
			public const int settings_animationsOn = 2131100022;
			
			// aapt resource value: 0x7f06017b
			public const int settings_butUpdate = 2131100027;
			
			// aapt resource value: 0x7f060172
			public const int settings_lblMenuHeader = 2131100018;
			
			// aapt resource value: 0x7f06017d
			public const int settings_lblVersion = 2131100029;
			
			// aapt resource value: 0x7f060171
			public const int settings_relHeader = 2131100017;
			
			// aapt resource value: 0x7f060173
			public const int settings_relSettingsLayout = 2131100019;
			
			// aapt resource value: 0x7f060178
			public const int settings_soundFXOff = 2131100024;
			
			// aapt resource value: 0x7f060179
			public const int settings_soundFXOn = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public const int settings_update = 2131100026;
			
			// aapt resource value: 0x7f06017c
			public const int settings_version = 2131100028;
			
			// aapt resource value: 0x7f060180
			public const int shop_HeaderText = 2131100032;
			
			// aapt resource value: 0x7f06017e
			public const int shop_QMHeader = 2131100030;
			
			// aapt resource value: 0x7f060185
			public const int shop_img1 = 2131100037;
			
			// aapt resource value: 0x7f06018a
			public const int shop_img2 = 2131100042;
			
			// aapt resource value: 0x7f06018f
			public const int shop_img3 = 2131100047;
			
			// aapt resource value: 0x7f060194
			public const int shop_img4 = 2131100052;
			
			// aapt resource value: 0x7f060186
			public const int shop_relButton1 = 2131100038;
			
			// aapt resource value: 0x7f06018b
			public const int shop_relButton2 = 2131100043;
			
			// aapt resource value: 0x7f060190
			public const int shop_relButton3 = 2131100048;
			
			// aapt resource value: 0x7f060195
			public const int shop_relButton4 = 2131100053;
			
			// aapt resource value: 0x7f060182
			public const int shop_relButtons = 2131100034;
			
			// aapt resource value: 0x7f06017f
			public const int shop_relHeader = 2131100031;
			
			// aapt resource value: 0x7f060183
			public const int shop_relItem1 = 2131100035;
			
			// aapt resource value: 0x7f060188
			public const int shop_relItem2 = 2131100040;
			
			// aapt resource value: 0x7f06018d
			public const int shop_relItem3 = 2131100045;
			
			// aapt resource value: 0x7f060192
			public const int shop_relItem4 = 2131100050;
			
			// aapt resource value: 0x7f060187
			public const int shop_txtButton1 = 2131100039;
			
			// aapt resource value: 0x7f06018c
			public const int shop_txtButton2 = 2131100044;
			
			// aapt resource value: 0x7f060191
			public const int shop_txtButton3 = 2131100049;
			
			// aapt resource value: 0x7f060196
			public const int shop_txtButton4 = 2131100054;
			
			// aapt resource value: 0x7f060181
			public const int shop_txtDescription = 2131100033;
			
			// aapt resource value: 0x7f060184
			public const int shop_txtItem1 = 2131100036;
			
			// aapt resource value: 0x7f060189
			public const int shop_txtItem2 = 2131100041;
			
			// aapt resource value: 0x7f06018e
			public const int shop_txtItem3 = 2131100046;
			
			// aapt resource value: 0x7f060193
			public const int shop_txtItem4 = 2131100051;
			
			// aapt resource value: 0x7f0602f1
			public const int singlecat_scroll_layout = 2131100401;
			
			// aapt resource value: 0x7f060000
			public const int small = 2131099648;
			
			// aapt resource value: 0x7f0602f2
			public const int soAdview = 2131100402;
			
			// aapt resource value: 0x7f0602f3
			public const int sofAdview = 2131100403;
			
			// aapt resource value: 0x7f0602f4
			public const int spinnerGender = 2131100404;
			
			// aapt resource value: 0x7f060003
			public const int standard = 2131099651;
			
			// aapt resource value: 0x7f0601ce
			public const int startQuiz_Category = 2131100110;
			
			// aapt resource value: 0x7f0601cf
			public const int startQuiz_Challenger = 2131100111;
			
			// aapt resource value: 0x7f0601d2
			public const int startQuiz_ChallengerName = 2131100114;
			
			// aapt resource value: 0x7f0601d1
			public const int startQuiz_ChallengerTitle = 2131100113;
			
			// aapt resource value: 0x7f0601dc
			public const int startQuiz_Pictures = 2131100124;
			
			// aapt resource value: 0x7f0601d5
			public const int startQuiz_PowerUps = 2131100117;
			
			// aapt resource value: 0x7f0601db
			public const int startQuiz_Sound = 2131100123;
			
			// aapt resource value: 0x7f0601d9
			public const int startQuiz_aivLoading = 2131100121;
			
			// aapt resource value: 0x7f0601d7
			public const int startQuiz_btnSlowTime = 2131100119;
			
			// aapt resource value: 0x7f0601dd
			public const int startQuiz_btnStartQuiz = 2131100125;
			
			// aapt resource value: 0x7f0601d8
			public const int startQuiz_btnTakeTwo = 2131100120;
			
			// aapt resource value: 0x7f060167
			public const int startQuiz_icon = 2131100007;
			
			// aapt resource value: 0x7f0601d3
			public const int startQuiz_imgOppFlag = 2131100115;
			
			// aapt resource value: 0x7f0601d0
			public const int startQuiz_imgOpponent = 2131100112;
			
			// aapt resource value: 0x7f0601d6
			public const int startQuiz_linPowerUps = 2131100118;
			
			// aapt resource value: 0x7f0601da
			public const int startQuiz_linSoundImage = 2131100122;
			
			// aapt resource value: 0x7f0601d4
			public const int startQuiz_relHeader = 2131100116;
			
			// aapt resource value: 0x7f0601de
			public const int startup_Logo = 2131100126;
			
			// aapt resource value: 0x7f0601e0
			public const int startup_aivLoading = 2131100128;
			
			// aapt resource value: 0x7f0601df
			public const int startup_txtTip = 2131100127;
			
			// aapt resource value: 0x7f0602f5
			public const int svMain = 2131100405;
			
			// aapt resource value: 0x7f06006b
			public const int text1 = 2131099755;
			
			// aapt resource value: 0x7f06006c
			public const int text2 = 2131099756;
			
			// aapt resource value: 0x7f0602f6
			public const int textEmail = 2131100406;
			
			// aapt resource value: 0x7f0602f7
			public const int textName = 2131100407;
			
			// aapt resource value: 0x7f0602f8
			public const int textUsername = 2131100408;
			
			// aapt resource value: 0x7f0602f9
			public const int textYear = 2131100409;
			
			// aapt resource value: 0x7f060008
			public const int top = 2131099656;
			
			// aapt resource value: 0x7f0602fa
			public const int trendingArrow = 2131100410;
			
			// aapt resource value: 0x7f0602fb
			public const int txtCatDesc = 2131100411;
			
			// aapt resource value: 0x7f0602fc
			public const int txtCatName = 2131100412;
			
			// aapt resource value: 0x7f0602fd
			public const int txtComment = 2131100413;
			
			// aapt resource value: 0x7f0602fe
			public const int txtInviteText = 2131100414;
			
			// aapt resource value: 0x7f0602ff
			public const int txtName = 2131100415;
			
			// aapt resource value: 0x7f060300
			public const int txtSearch = 2131100416;
			
			// aapt resource value: 0x7f060301
			public const int txtSlogan = 2131100417;
			
			// aapt resource value: 0x7f060302
			public const int txtStartupTip = 2131100418;
			
			// aapt resource value: 0x7f060303
			public const int vs = 2131100419;
			
			// aapt resource value: 0x7f060304
			public const int webWebContent = 2131100420;
			
			// aapt resource value: 0x7f0601f5
			public const int web_Adverts = 2131100149;
			
			// aapt resource value: 0x7f0601f3
			public const int web_QMHeader = 2131100147;
			
			// aapt resource value: 0x7f0601f6
			public const int web_Webview = 2131100150;
			
			// aapt resource value: 0x7f0601f4
			public const int web_aivLoading = 2131100148;
			
			// aapt resource value: 0x7f0601f8
			public const int welcome_Logo = 2131100152;
			
			// aapt resource value: 0x7f0601fd
			public const int welcome_aivLoading = 2131100157;
			
			// aapt resource value: 0x7f0601fb
			public const int welcome_butCreateUser = 2131100155;
			
			// aapt resource value: 0x7f0601fa
			public const int welcome_butFacebook = 2131100154;
			
			// aapt resource value: 0x7f0601f9
			public const int welcome_linWelcome = 2131100153;
			
			// aapt resource value: 0x7f0601fc
			public const int welcome_relLoading = 2131100156;
			
			// aapt resource value: 0x7f0601f7
			public const int welcome_relMain = 2131100151;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int AlertWithImage = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Category = 2130903041;
			
			// aapt resource value: 0x7f03003c
			public const int CategoryView = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int cell_activegame = 2130903101;
			
			// aapt resource value: 0x7f030002
			public const int com_facebook_friendpickerfragment = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int com_facebook_login_activity_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int com_facebook_picker_activity_circle_row = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int com_facebook_picker_checkbox = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int com_facebook_picker_image = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int com_facebook_picker_list_row = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int com_facebook_picker_list_section_header = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int com_facebook_picker_search_box = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int com_facebook_picker_title_bar = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int com_facebook_picker_title_bar_stub = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int com_facebook_placepickerfragment = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int com_facebook_placepickerfragment_list_row = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int com_facebook_search_bar_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int com_facebook_tooltip_bubble = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int com_facebook_usersettingsfragment = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int CreateUser = 2130903057;
			
			// aapt resource value: 0x7f03003e
			public const int CreateUserView = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int FacebookAuthorizeView = 2130903103;
			
			// aapt resource value: 0x7f030012
			public const int FeedbackView = 2130903058;
			
			// aapt resource value: 0x7f030040
			public const int FriendList = 2130903104;
			
			// aapt resource value: 0x7f030013
			public const int FriendListView = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int GameView = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int HeaderView = 2130903061;
			
			// aapt resource value: 0x7f030041
			public const int HomeSubCatNew = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int Item_Friend = 2130903106;
			
			// aapt resource value: 0x7f030016
			public const int LeaderboardItemView = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int LeaderboardView = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int ListItem = 2130903064;
			
			// aapt resource value: 0x7f030043
			public const int ListItemQuizUserInfo = 2130903107;
			
			// aapt resource value: 0x7f030019
			public const int LoginUser = 2130903065;
			
			// aapt resource value: 0x7f030044
			public const int LoginUserView = 2130903108;
			
			// aapt resource value: 0x7f03001a
			public const int MainMenu = 2130903066;
			
			// aapt resource value: 0x7f030045
			public const int multiplayerPerQuestionResult = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int multiplayerResultsView = 2130903110;
			
			// aapt resource value: 0x7f03001b
			public const int OptionsMenu = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int PanelHeader = 2130903068;
			
			// aapt resource value: 0x7f030047
			public const int PanelHeaderView = 2130903111;
			
			// aapt resource value: 0x7f03001d
			public const int Profile = 2130903069;
			
			// aapt resource value: 0x7f030048
			public const int QMAlertLayout = 2130903112;
			
			// aapt resource value: 0x7f03001e
			public const int Quiz = 2130903070;
			
			// aapt resource value: 0x7f030049
			public const int QuizGameCommentContainer = 2130903113;
			
			// aapt resource value: 0x7f03001f
			public const int QuizGameCommentListItem = 2130903071;
			
			// aapt resource value: 0x7f03004a
			public const int QuizGameComments = 2130903114;
			
			// aapt resource value: 0x7f030020
			public const int QuizGameCommentView = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int QuizGameResultsQuestionView = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int QuizGameResultsView = 2130903074;
			
			// aapt resource value: 0x7f03004b
			public const int QuizGameResultsView_ListItem = 2130903115;
			
			// aapt resource value: 0x7f030023
			public const int QuizQuestionResultsView = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int QuizQuestionView = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int QuizResults = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int QuizSingleQuestionResultsView = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int QuizUserListItem = 2130903079;
			
			// aapt resource value: 0x7f03004c
			public const int QuizUserListItemRow = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int ResultsQuestionLayout = 2130903117;
			
			// aapt resource value: 0x7f030028
			public const int ResultsView = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int SelectOpponentByContactsView = 2130903081;
			
			// aapt resource value: 0x7f03004e
			public const int selectOpponentByFacebook = 2130903118;
			
			// aapt resource value: 0x7f03002a
			public const int SelectOpponentByFacebookView = 2130903082;
			
			// aapt resource value: 0x7f03004f
			public const int SelectOpponentByFacebookXml = 2130903119;
			
			// aapt resource value: 0x7f03002b
			public const int SelectOpponentByUsernameView = 2130903083;
			
			// aapt resource value: 0x7f030050
			public const int SelectOpponentByUsernameXml = 2130903120;
			
			// aapt resource value: 0x7f03002c
			public const int SelectOpponentView = 2130903084;
			
			// aapt resource value: 0x7f030051
			public const int SelectOpponentXml = 2130903121;
			
			// aapt resource value: 0x7f03002d
			public const int Settings = 2130903085;
			
			// aapt resource value: 0x7f030052
			public const int SettingsMenuView = 2130903122;
			
			// aapt resource value: 0x7f03002e
			public const int ShopView = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int SideMenuView = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int SingleCategorySquareView = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int SinglePlayerCategoryView = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int SinglePlayerResultsView = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int SinglePlayerSubCategoryView = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int Splash = 2130903092;
			
			// aapt resource value: 0x7f030053
			public const int SplashScreenLayout_Landscape = 2130903123;
			
			// aapt resource value: 0x7f030035
			public const int StartQuiz = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int Startup = 2130903094;
			
			// aapt resource value: 0x7f030054
			public const int StartupView = 2130903124;
			
			// aapt resource value: 0x7f030037
			public const int SubCategoryView = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int Test = 2130903096;
			
			// aapt resource value: 0x7f030055
			public const int TestMenuLayout = 2130903125;
			
			// aapt resource value: 0x7f030039
			public const int TestMenuViewSelectView = 2130903097;
			
			// aapt resource value: 0x7f030056
			public const int view_main_menu = 2130903126;
			
			// aapt resource value: 0x7f03003a
			public const int WebContentView = 2130903098;
			
			// aapt resource value: 0x7f030057
			public const int WelcomeLayout = 2130903127;
			
			// aapt resource value: 0x7f03003b
			public const int WelcomeView = 2130903099;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f050014
			public const int anim_activity_questionresult_loading = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int Animation_Equalizer = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int backgroundtune = 2131034134;
			
			// aapt resource value: 0x7f050000
			public const int Button_Click = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int Coin = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int Equalizer_Config = 2131034114;
			
			// aapt resource value: 0x7f050017
			public const int IntroBackgroundMusic = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int loading = 2131034136;
			
			// aapt resource value: 0x7f050003
			public const int Loading_Config = 2131034115;
			
			// aapt resource value: 0x7f050019
			public const int LoadingAnimation = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public const int LoadingAnimationConfig = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int MenuBackgroundMusic = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public const int music_submenu_react = 2131034140;
			
			// aapt resource value: 0x7f050004
			public const int Question_Correct = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int Question_Incorrect = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int Question_Swoosh = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int Question_Timeout = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int Question_TimerTick = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int Question_Typing = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int QuestionCountdown = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int QuestionCountdownSlowTime = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int QuestionStart = 2131034124;
			
			// aapt resource value: 0x7f05001d
			public const int quizmusic_audiothinking = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int quizmusic_question = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int quizmusic_questiontyping = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int results_bckgrnd_music = 2131034144;
			
			// aapt resource value: 0x7f05000d
			public const int Results_Lose = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int Results_Swoosh = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int Results_Win = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int ResultsTheme = 2131034128;
			
			// aapt resource value: 0x7f050021
			public const int roundload = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int SOUND_ButtonClick = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int SOUND_Coin = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int SOUND_Correct = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int SOUND_Incorrect = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int SOUND_Lose = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int SOUND_Swoosh = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int SOUND_Swoosh_Results = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int SOUND_Timer = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int SOUND_TimerTick = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public const int SOUND_TimesUp = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int SOUND_Typing = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int SOUND_Win = 2131034157;
			
			// aapt resource value: 0x7f050011
			public const int StartQuiz = 2131034129;
			
			// aapt resource value: 0x7f05002e
			public const int startquiztimeranimation = 2131034158;
			
			// aapt resource value: 0x7f050012
			public const int Startup = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int Timer_Config = 2131034131;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f09001d
			public const int ApplicationName = 2131296285;
			
			// aapt resource value: 0x7f090071
			public const int app_id = 2131296369;
			
			// aapt resource value: 0x7f090043
			public const int categories_1 = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int categories_2 = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int categories_3 = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int categories_4 = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int categories_5 = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int categories_6 = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int categories_7 = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int categories_8 = 2131296330;
			
			// aapt resource value: 0x7f090042
			public const int category_lblMenuHeader = 2131296322;
			
			// aapt resource value: 0x7f090011
			public const int com_facebook_choose_friends = 2131296273;
			
			// aapt resource value: 0x7f090000
			public const int com_facebook_dialogloginactivity_ok_button = 2131296256;
			
			// aapt resource value: 0x7f09001c
			public const int com_facebook_image_download_unknown_error = 2131296284;
			
			// aapt resource value: 0x7f090015
			public const int com_facebook_internet_permission_error_message = 2131296277;
			
			// aapt resource value: 0x7f090014
			public const int com_facebook_internet_permission_error_title = 2131296276;
			
			// aapt resource value: 0x7f090002
			public const int com_facebook_like_button_liked = 2131296258;
			
			// aapt resource value: 0x7f090001
			public const int com_facebook_like_button_not_liked = 2131296257;
			
			// aapt resource value: 0x7f090013
			public const int com_facebook_loading = 2131296275;
			
			// aapt resource value: 0x7f090008
			public const int com_facebook_loginview_cancel_action = 2131296264;
			
			// aapt resource value: 0x7f090004
			public const int com_facebook_loginview_log_in_button = 2131296260;
			
			// aapt resource value: 0x7f090007
			public const int com_facebook_loginview_log_out_action = 2131296263;
			
			// aapt resource value: 0x7f090003
			public const int com_facebook_loginview_log_out_button = 2131296259;
			
			// aapt resource value: 0x7f090005
			public const int com_facebook_loginview_logged_in_as = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int com_facebook_loginview_logged_in_using_facebook = 2131296262;
			
			// aapt resource value: 0x7f090009
			public const int com_facebook_logo_content_description = 2131296265;
			
			// aapt resource value: 0x7f090012
			public const int com_facebook_nearby = 2131296274;
			
			// aapt resource value: 0x7f090010
			public const int com_facebook_picker_done_button_text = 2131296272;
			
			// aapt resource value: 0x7f09000e
			public const int com_facebook_placepicker_subtitle_catetory_only_format = 2131296270;
			
			// aapt resource value: 0x7f09000d
			public const int com_facebook_placepicker_subtitle_format = 2131296269;
			
			// aapt resource value: 0x7f09000f
			public const int com_facebook_placepicker_subtitle_were_here_only_format = 2131296271;
			
			// aapt resource value: 0x7f090018
			public const int com_facebook_requesterror_password_changed = 2131296280;
			
			// aapt resource value: 0x7f09001a
			public const int com_facebook_requesterror_permissions = 2131296282;
			
			// aapt resource value: 0x7f090019
			public const int com_facebook_requesterror_reconnect = 2131296281;
			
			// aapt resource value: 0x7f090017
			public const int com_facebook_requesterror_relogin = 2131296279;
			
			// aapt resource value: 0x7f090016
			public const int com_facebook_requesterror_web_login = 2131296278;
			
			// aapt resource value: 0x7f09001b
			public const int com_facebook_tooltip_default = 2131296283;
			
			// aapt resource value: 0x7f09000a
			public const int com_facebook_usersettingsfragment_log_in_button = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int com_facebook_usersettingsfragment_logged_in = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int com_facebook_usersettingsfragment_not_logged_in = 2131296268;
			
			// aapt resource value: 0x7f090020
			public const int createUser_butRegisterText = 2131296288;
			
			// aapt resource value: 0x7f09001e
			public const int createUser_lblEmailText = 2131296286;
			
			// aapt resource value: 0x7f090022
			public const int createUser_lblHeaderText = 2131296290;
			
			// aapt resource value: 0x7f090021
			public const int createUser_lblLoginText = 2131296289;
			
			// aapt resource value: 0x7f09001f
			public const int createUser_lblUsernameText = 2131296287;
			
			// aapt resource value: 0x7f09005e
			public const int feedback_Header = 2131296350;
			
			// aapt resource value: 0x7f090060
			public const int feedback_btnSubmitText = 2131296352;
			
			// aapt resource value: 0x7f09005f
			public const int feedback_spinnerPrompt = 2131296351;
			
			// aapt resource value: 0x7f090062
			public const int friendsItem_play = 2131296354;
			
			// aapt resource value: 0x7f090061
			public const int friends_headerText = 2131296353;
			
			// aapt resource value: 0x7f09004b
			public const int game_btnPlayText = 2131296331;
			
			// aapt resource value: 0x7f09004c
			public const int game_lblMeText = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int game_lblVsText = 2131296333;
			
			// aapt resource value: 0x7f090034
			public const int loginUser_HeaderText = 2131296308;
			
			// aapt resource value: 0x7f090033
			public const int loginUser_butLoginText = 2131296307;
			
			// aapt resource value: 0x7f090032
			public const int loginUser_lblPasswordText = 2131296306;
			
			// aapt resource value: 0x7f090035
			public const int loginUser_lblRegister = 2131296309;
			
			// aapt resource value: 0x7f090031
			public const int loginUser_lblUsernameText = 2131296305;
			
			// aapt resource value: 0x7f09003a
			public const int main_butFeedbackText = 2131296314;
			
			// aapt resource value: 0x7f090039
			public const int main_butFriendsText = 2131296313;
			
			// aapt resource value: 0x7f090038
			public const int main_butStartQuizText = 2131296312;
			
			// aapt resource value: 0x7f090037
			public const int main_lblInPlayText = 2131296311;
			
			// aapt resource value: 0x7f090036
			public const int main_lblMenuHeaderText = 2131296310;
			
			// aapt resource value: 0x7f09002a
			public const int optionsMenu_HeaderText = 2131296298;
			
			// aapt resource value: 0x7f090027
			public const int optionsMenu_butCreditsText = 2131296295;
			
			// aapt resource value: 0x7f090029
			public const int optionsMenu_butFeedbackText = 2131296297;
			
			// aapt resource value: 0x7f090028
			public const int optionsMenu_butHelpText = 2131296296;
			
			// aapt resource value: 0x7f090025
			public const int optionsMenu_butLeaderboardText = 2131296293;
			
			// aapt resource value: 0x7f090023
			public const int optionsMenu_butProfileText = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int optionsMenu_butResultsText = 2131296292;
			
			// aapt resource value: 0x7f090026
			public const int optionsMenu_butSettingsText = 2131296294;
			
			// aapt resource value: 0x7f09006f
			public const int playContacts_btnText = 2131296367;
			
			// aapt resource value: 0x7f09002f
			public const int profile_btnLogoutText = 2131296303;
			
			// aapt resource value: 0x7f09002e
			public const int profile_btnText = 2131296302;
			
			// aapt resource value: 0x7f09002d
			public const int profile_lblDOBText = 2131296301;
			
			// aapt resource value: 0x7f09002c
			public const int profile_lblGenderText = 2131296300;
			
			// aapt resource value: 0x7f09002b
			public const int profile_lblProfileHeaderText = 2131296299;
			
			// aapt resource value: 0x7f090030
			public const int profile_spinnerPrompt = 2131296304;
			
			// aapt resource value: 0x7f090052
			public const int quizQuestion_FreePass = 2131296338;
			
			// aapt resource value: 0x7f090057
			public const int quizResultsButtonText = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int quizResultslblPlayerText = 2131296344;
			
			// aapt resource value: 0x7f090070
			public const int quizUser_NoOpponentsText = 2131296368;
			
			// aapt resource value: 0x7f090041
			public const int quizresults_butFinishText = 2131296321;
			
			// aapt resource value: 0x7f09003b
			public const int quizresults_lblMenuHeaderText = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int quizresults_lblPreResultsText = 2131296316;
			
			// aapt resource value: 0x7f090040
			public const int quizresults_lblResultsCoinsText = 2131296320;
			
			// aapt resource value: 0x7f09003f
			public const int quizresults_lblResultsPointsText = 2131296319;
			
			// aapt resource value: 0x7f09003e
			public const int quizresults_lblResultsScoreText = 2131296318;
			
			// aapt resource value: 0x7f09003d
			public const int quizresults_lblResultsTimeText = 2131296317;
			
			// aapt resource value: 0x7f090055
			public const int results_BtnNextText = 2131296341;
			
			// aapt resource value: 0x7f090053
			public const int results_HeaderText = 2131296339;
			
			// aapt resource value: 0x7f090056
			public const int results_PlayerNameText = 2131296342;
			
			// aapt resource value: 0x7f090054
			public const int results_ScoreText = 2131296340;
			
			// aapt resource value: 0x7f09006d
			public const int selectFacebook_HeaderText = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int selectFacebook_InviteText = 2131296366;
			
			// aapt resource value: 0x7f090068
			public const int selectOppContactslbl = 2131296360;
			
			// aapt resource value: 0x7f09006c
			public const int selectOpp_RecentOpps = 2131296364;
			
			// aapt resource value: 0x7f090069
			public const int selectOpp_UsernameFindUserLbl = 2131296361;
			
			// aapt resource value: 0x7f09006b
			public const int selectOpp_UsernameSearchButton = 2131296363;
			
			// aapt resource value: 0x7f09006a
			public const int selectOpp_UsernameSearchText = 2131296362;
			
			// aapt resource value: 0x7f090066
			public const int selectOpp_butContacts = 2131296358;
			
			// aapt resource value: 0x7f090065
			public const int selectOpp_butRandom = 2131296357;
			
			// aapt resource value: 0x7f090067
			public const int selectOpp_butUserEmail = 2131296359;
			
			// aapt resource value: 0x7f090064
			public const int selectOpp_lblSelectOppHeader = 2131296356;
			
			// aapt resource value: 0x7f09005a
			public const int settings_Animations = 2131296346;
			
			// aapt resource value: 0x7f090059
			public const int settings_MenuHeaderText = 2131296345;
			
			// aapt resource value: 0x7f09005b
			public const int settings_SoundFX = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int settings_Update = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int settings_button = 2131296349;
			
			// aapt resource value: 0x7f090063
			public const int shop_HeaderText = 2131296355;
			
			// aapt resource value: 0x7f09004e
			public const int startQuiz_powerUpHeader = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int startQuiz_slowTimeBut = 2131296335;
			
			// aapt resource value: 0x7f090051
			public const int startQuiz_startQuizBut = 2131296337;
			
			// aapt resource value: 0x7f090050
			public const int startQuiz_takeTwoBut = 2131296336;
			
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
			
			// aapt resource value: 0x7f0a0007
			public const int BackgroundStyle = 2131361799;
			
			// aapt resource value: 0x7f0a0005
			public const int BlueButtonStyle = 2131361797;
			
			// aapt resource value: 0x7f0a000c
			public const int Button_Blue_style = 2131361804;
			
			// aapt resource value: 0x7f0a000b
			public const int Button_Green_style = 2131361803;
			
			// aapt resource value: 0x7f0a0004
			public const int GreenButtonStyle = 2131361796;
			
			// aapt resource value: 0x7f0a0008
			public const int HeaderStyle = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int HeaderTextStyle = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int PanelStyle = 2131361802;
			
			// aapt resource value: 0x7f0a0006
			public const int WhiteButtonStyle = 2131361798;
			
			// aapt resource value: 0x7f0a0003
			public const int app_theme = 2131361795;
			
			// aapt resource value: 0x7f0a0000
			public const int com_facebook_loginview_default_style = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int com_facebook_loginview_silver_style = 2131361793;
			
			// aapt resource value: 0x7f0a0015
			public const int header_rounded_corners = 2131361813;
			
			// aapt resource value: 0x7f0a0013
			public const int panel_body_style = 2131361811;
			
			// aapt resource value: 0x7f0a0012
			public const int panel_footer_style = 2131361810;
			
			// aapt resource value: 0x7f0a000d
			public const int panel_header_style = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int panel_header_style_green = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int panel_header_style_orange = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int panel_header_style_orange_no_bump = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int panel_header_style_orange_no_bump_rounded = 2131361809;
			
			// aapt resource value: 0x7f0a0014
			public const int qustion_background_style = 2131361812;
			
			// aapt resource value: 0x7f0a0002
			public const int tooltip_bubble_text = 2131361794;
			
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
			
			// aapt resource value: 0
			public const int AnimationImageView_animateSrc = 0;
			
			// aapt resource value: { 0x7f010017 }
			public static int[] AnimationImageView = new int[] {
					2130771991};
			
			// aapt resource value: 0
			public const int com_facebook_friend_picker_fragment_multi_select = 0;
			
			// aapt resource value: { 0x7f010007 }
			public static int[] com_facebook_friend_picker_fragment = new int[] {
					2130771975};
			
			// aapt resource value: 3
			public const int com_facebook_like_view_auxiliary_view_position = 3;
			
			// aapt resource value: 0
			public const int com_facebook_like_view_foreground_color = 0;
			
			// aapt resource value: 4
			public const int com_facebook_like_view_horizontal_alignment = 4;
			
			// aapt resource value: 1
			public const int com_facebook_like_view_object_id = 1;
			
			// aapt resource value: 2
			public const int com_facebook_like_view_style = 2;
			
			// aapt resource value: { 0x7f010012, 0x7f010013, 0x7f010014, 0x7f010015, 0x7f010016 }
			public static int[] com_facebook_like_view = new int[] {
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990};
			
			// aapt resource value: 0
			public const int com_facebook_login_view_confirm_logout = 0;
			
			// aapt resource value: 1
			public const int com_facebook_login_view_fetch_user_info = 1;
			
			// aapt resource value: 2
			public const int com_facebook_login_view_login_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_login_view_logout_text = 3;
			
			// aapt resource value: { 0x7f01000c, 0x7f01000d, 0x7f01000e, 0x7f01000f }
			public static int[] com_facebook_login_view = new int[] {
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 6
			public const int com_facebook_picker_fragment_done_button_background = 6;
			
			// aapt resource value: 4
			public const int com_facebook_picker_fragment_done_button_text = 4;
			
			// aapt resource value: 1
			public const int com_facebook_picker_fragment_extra_fields = 1;
			
			// aapt resource value: 0
			public const int com_facebook_picker_fragment_show_pictures = 0;
			
			// aapt resource value: 2
			public const int com_facebook_picker_fragment_show_title_bar = 2;
			
			// aapt resource value: 5
			public const int com_facebook_picker_fragment_title_bar_background = 5;
			
			// aapt resource value: 3
			public const int com_facebook_picker_fragment_title_text = 3;
			
			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006 }
			public static int[] com_facebook_picker_fragment = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974};
			
			// aapt resource value: 0
			public const int com_facebook_place_picker_fragment_radius_in_meters = 0;
			
			// aapt resource value: 1
			public const int com_facebook_place_picker_fragment_results_limit = 1;
			
			// aapt resource value: 2
			public const int com_facebook_place_picker_fragment_search_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_place_picker_fragment_show_search_box = 3;
			
			// aapt resource value: { 0x7f010008, 0x7f010009, 0x7f01000a, 0x7f01000b }
			public static int[] com_facebook_place_picker_fragment = new int[] {
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			// aapt resource value: 1
			public const int com_facebook_profile_picture_view_is_cropped = 1;
			
			// aapt resource value: 0
			public const int com_facebook_profile_picture_view_preset_size = 0;
			
			// aapt resource value: { 0x7f010010, 0x7f010011 }
			public static int[] com_facebook_profile_picture_view = new int[] {
					2130771984,
					2130771985};
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f050014
			public const int anim_activity_questionresult_loading = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int Animation_Equalizer = 2131034133;
			
			// aapt resource value: 0x7f050019
			public const int LoadingAnimation = 2131034137;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
