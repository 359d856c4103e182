#pragma warning disable 1591

namespace edccWallet.Droid {
    
    
    /// <summary>Auto-generated class that contains all compiled resource IDs and helper methods to load them at runtime</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.1.0.11")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public class Drawable {
            public const int abc_ab_share_pack_mtrl_alpha = 2131165190;
            
            public const int abc_action_bar_item_background_material = 2131165191;
            
            public const int abc_btn_borderless_material = 2131165192;
            
            public const int abc_btn_check_material = 2131165193;
            
            public const int abc_btn_check_material_anim = 2131165194;
            
            public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
            
            public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
            
            public const int abc_btn_colored_material = 2131165197;
            
            public const int abc_btn_default_mtrl_shape = 2131165198;
            
            public const int abc_btn_radio_material = 2131165199;
            
            public const int abc_btn_radio_material_anim = 2131165200;
            
            public const int abc_btn_radio_to_on_mtrl_000 = 2131165201;
            
            public const int abc_btn_radio_to_on_mtrl_015 = 2131165202;
            
            public const int abc_btn_switch_to_on_mtrl_00001 = 2131165203;
            
            public const int abc_btn_switch_to_on_mtrl_00012 = 2131165204;
            
            public const int abc_cab_background_internal_bg = 2131165205;
            
            public const int abc_cab_background_top_material = 2131165206;
            
            public const int abc_cab_background_top_mtrl_alpha = 2131165207;
            
            public const int abc_control_background_material = 2131165208;
            
            public const int abc_dialog_material_background = 2131165209;
            
            public const int abc_edit_text_material = 2131165210;
            
            public const int abc_ic_ab_back_material = 2131165211;
            
            public const int abc_ic_arrow_drop_right_black_24dp = 2131165212;
            
            public const int abc_ic_clear_material = 2131165213;
            
            public const int abc_ic_commit_search_api_mtrl_alpha = 2131165214;
            
            public const int abc_ic_go_search_api_material = 2131165215;
            
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165216;
            
            public const int abc_ic_menu_cut_mtrl_alpha = 2131165217;
            
            public const int abc_ic_menu_overflow_material = 2131165218;
            
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165219;
            
            public const int abc_ic_menu_selectall_mtrl_alpha = 2131165220;
            
            public const int abc_ic_menu_share_mtrl_alpha = 2131165221;
            
            public const int abc_ic_search_api_material = 2131165222;
            
            public const int abc_ic_voice_search_api_material = 2131165223;
            
            public const int abc_item_background_holo_dark = 2131165224;
            
            public const int abc_item_background_holo_light = 2131165225;
            
            public const int abc_list_divider_material = 2131165226;
            
            public const int abc_list_divider_mtrl_alpha = 2131165227;
            
            public const int abc_list_focused_holo = 2131165228;
            
            public const int abc_list_longpressed_holo = 2131165229;
            
            public const int abc_list_pressed_holo_dark = 2131165230;
            
            public const int abc_list_pressed_holo_light = 2131165231;
            
            public const int abc_list_selector_background_transition_holo_dark = 2131165232;
            
            public const int abc_list_selector_background_transition_holo_light = 2131165233;
            
            public const int abc_list_selector_disabled_holo_dark = 2131165234;
            
            public const int abc_list_selector_disabled_holo_light = 2131165235;
            
            public const int abc_list_selector_holo_dark = 2131165236;
            
            public const int abc_list_selector_holo_light = 2131165237;
            
            public const int abc_menu_hardkey_panel_mtrl_mult = 2131165238;
            
            public const int abc_popup_background_mtrl_mult = 2131165239;
            
            public const int abc_ratingbar_indicator_material = 2131165240;
            
            public const int abc_ratingbar_material = 2131165241;
            
            public const int abc_ratingbar_small_material = 2131165242;
            
            public const int abc_scrubber_control_off_mtrl_alpha = 2131165243;
            
            public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165244;
            
            public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165245;
            
            public const int abc_scrubber_primary_mtrl_alpha = 2131165246;
            
            public const int abc_scrubber_track_mtrl_alpha = 2131165247;
            
            public const int abc_seekbar_thumb_material = 2131165248;
            
            public const int abc_seekbar_tick_mark_material = 2131165249;
            
            public const int abc_seekbar_track_material = 2131165250;
            
            public const int abc_spinner_mtrl_am_alpha = 2131165251;
            
            public const int abc_spinner_textfield_background_material = 2131165252;
            
            public const int abc_star_black_48dp = 2131165253;
            
            public const int abc_star_half_black_48dp = 2131165254;
            
            public const int abc_switch_thumb_material = 2131165255;
            
            public const int abc_switch_track_mtrl_alpha = 2131165256;
            
            public const int abc_tab_indicator_material = 2131165257;
            
            public const int abc_tab_indicator_mtrl_alpha = 2131165258;
            
            public const int abc_text_cursor_material = 2131165259;
            
            public const int abc_text_select_handle_left_mtrl = 2131165260;
            
            public const int abc_text_select_handle_middle_mtrl = 2131165261;
            
            public const int abc_text_select_handle_right_mtrl = 2131165262;
            
            public const int abc_textfield_activated_mtrl_alpha = 2131165263;
            
            public const int abc_textfield_default_mtrl_alpha = 2131165264;
            
            public const int abc_textfield_search_activated_mtrl_alpha = 2131165265;
            
            public const int abc_textfield_search_default_mtrl_alpha = 2131165266;
            
            public const int abc_textfield_search_material = 2131165267;
            
            public const int abc_vector_test = 2131165268;
            
            public const int ad_flag = 2131165269;
            
            public const int ae_flag = 2131165270;
            
            public const int af_flag = 2131165271;
            
            public const int ag_flag = 2131165272;
            
            public const int ai_flag = 2131165273;
            
            public const int al_flag = 2131165274;
            
            public const int am_flag = 2131165275;
            
            public const int ao_flag = 2131165276;
            
            public const int aq_flag = 2131165277;
            
            public const int ar_flag = 2131165278;
            
            public const int as_flag = 2131165279;
            
            public const int at_flag = 2131165280;
            
            public const int au_flag = 2131165281;
            
            public const int avd_hide_password = 2131165282;
            
            public const int avd_show_password = 2131165283;
            
            public const int aw_flag = 2131165284;
            
            public const int ax_flag = 2131165285;
            
            public const int az_flag = 2131165286;
            
            public const int ba_flag = 2131165287;
            
            public const int bb_flag = 2131165288;
            
            public const int bd_flag = 2131165289;
            
            public const int be_flag = 2131165290;
            
            public const int bf_flag = 2131165291;
            
            public const int bg_flag = 2131165292;
            
            public const int bh_flag = 2131165293;
            
            public const int bi_flag = 2131165294;
            
            public const int bj_flag = 2131165295;
            
            public const int bl_flag = 2131165296;
            
            public const int bm_flag = 2131165297;
            
            public const int bn_flag = 2131165298;
            
            public const int bo_flag = 2131165299;
            
            public const int bq_flag = 2131165300;
            
            public const int br_flag = 2131165301;
            
            public const int bs_flag = 2131165302;
            
            public const int bt_flag = 2131165303;
            
            public const int btn_checkbox_checked_mtrl = 2131165304;
            
            public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131165305;
            
            public const int btn_checkbox_unchecked_mtrl = 2131165306;
            
            public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131165307;
            
            public const int btn_radio_off_mtrl = 2131165308;
            
            public const int btn_radio_off_to_on_mtrl_animation = 2131165309;
            
            public const int btn_radio_on_mtrl = 2131165310;
            
            public const int btn_radio_on_to_off_mtrl_animation = 2131165311;
            
            public const int bv_flag = 2131165312;
            
            public const int bw_flag = 2131165313;
            
            public const int by_flag = 2131165314;
            
            public const int bz_flag = 2131165315;
            
            public const int ca_flag = 2131165316;
            
            public const int cc_flag = 2131165317;
            
            public const int cd_flag = 2131165318;
            
            public const int cf_flag = 2131165319;
            
            public const int cg_flag = 2131165320;
            
            public const int ch_flag = 2131165321;
            
            public const int ci_flag = 2131165322;
            
            public const int ck_flag = 2131165323;
            
            public const int cl_flag = 2131165324;
            
            public const int cm_flag = 2131165325;
            
            public const int cn_flag = 2131165326;
            
            public const int co_flag = 2131165327;
            
            public const int cr_flag = 2131165328;
            
            public const int cu_flag = 2131165329;
            
            public const int cv_flag = 2131165330;
            
            public const int cw_flag = 2131165331;
            
            public const int cx_flag = 2131165332;
            
            public const int cy_flag = 2131165333;
            
            public const int cz_flag = 2131165334;
            
            public const int de_flag = 2131165335;
            
            public const int design_fab_background = 2131165336;
            
            public const int design_ic_visibility = 2131165337;
            
            public const int design_ic_visibility_off = 2131165338;
            
            public const int design_password_eye = 2131165339;
            
            public const int design_snackbar_background = 2131165340;
            
            public const int dj_flag = 2131165341;
            
            public const int dk_flag = 2131165342;
            
            public const int dm_flag = 2131165343;
            
            public const int do_flag = 2131165344;
            
            public const int dz_flag = 2131165345;
            
            public const int ec_flag = 2131165346;
            
            public const int ee_flag = 2131165347;
            
            public const int eg_flag = 2131165348;
            
            public const int eh_flag = 2131165349;
            
            public const int er_flag = 2131165350;
            
            public const int es_flag = 2131165351;
            
            public const int et_flag = 2131165352;
            
            public const int eu_flag = 2131165353;
            
            public const int fi_flag = 2131165354;
            
            public const int fj_flag = 2131165355;
            
            public const int fk_flag = 2131165356;
            
            public const int fm_flag = 2131165357;
            
            public const int fo_flag = 2131165358;
            
            public const int fr_flag = 2131165359;
            
            public const int ga_flag = 2131165360;
            
            public const int gb_flag = 2131165361;
            
            public const int gd_flag = 2131165362;
            
            public const int ge_flag = 2131165363;
            
            public const int gf_flag = 2131165364;
            
            public const int gg_flag = 2131165365;
            
            public const int gh_flag = 2131165366;
            
            public const int gi_flag = 2131165367;
            
            public const int gl_flag = 2131165368;
            
            public const int gm_flag = 2131165369;
            
            public const int gn_flag = 2131165370;
            
            public const int gp_flag = 2131165371;
            
            public const int gq_flag = 2131165372;
            
            public const int gr_flag = 2131165373;
            
            public const int gs_flag = 2131165374;
            
            public const int gt_flag = 2131165375;
            
            public const int gu_flag = 2131165376;
            
            public const int gw_flag = 2131165377;
            
            public const int gy_flag = 2131165378;
            
            public const int hk_flag = 2131165379;
            
            public const int hm_flag = 2131165380;
            
            public const int hn_flag = 2131165381;
            
            public const int hr_flag = 2131165382;
            
            public const int ht_flag = 2131165383;
            
            public const int hu_flag = 2131165384;
            
            public const int ic_arrow_down_24dp = 2131165385;
            
            public const int ic_clock_black_24dp = 2131165386;
            
            public const int ic_keyboard_black_24dp = 2131165387;
            
            public const int ic_mtrl_checked_circle = 2131165388;
            
            public const int ic_mtrl_chip_checked_black = 2131165389;
            
            public const int ic_mtrl_chip_checked_circle = 2131165390;
            
            public const int ic_mtrl_chip_close_circle = 2131165391;
            
            public const int id_flag = 2131165392;
            
            public const int ie_flag = 2131165393;
            
            public const int il_flag = 2131165394;
            
            public const int im_flag = 2131165395;
            
            public const int @in_flag = 2131165396;
            
            public const int io_flag = 2131165397;
            
            public const int iq_flag = 2131165398;
            
            public const int ir_flag = 2131165399;
            
            public const int is_flag = 2131165400;
            
            public const int it_flag = 2131165401;
            
            public const int je_flag = 2131165402;
            
            public const int jm_flag = 2131165403;
            
            public const int jo_flag = 2131165404;
            
            public const int jp_flag = 2131165405;
            
            public const int ke_flag = 2131165406;
            
            public const int kg_flag = 2131165407;
            
            public const int kh_flag = 2131165408;
            
            public const int ki_flag = 2131165409;
            
            public const int km_flag = 2131165410;
            
            public const int kn_flag = 2131165411;
            
            public const int kp_flag = 2131165412;
            
            public const int kr_flag = 2131165413;
            
            public const int kw_flag = 2131165414;
            
            public const int ky_flag = 2131165415;
            
            public const int kz_flag = 2131165416;
            
            public const int la_flag = 2131165417;
            
            public const int lb_flag = 2131165418;
            
            public const int lc_flag = 2131165419;
            
            public const int li_flag = 2131165420;
            
            public const int lk_flag = 2131165421;
            
            public const int lr_flag = 2131165422;
            
            public const int ls_flag = 2131165423;
            
            public const int lt_flag = 2131165424;
            
            public const int lu_flag = 2131165425;
            
            public const int lv_flag = 2131165426;
            
            public const int ly_flag = 2131165427;
            
            public const int ma_flag = 2131165428;
            
            public const int material_cursor_drawable = 2131165429;
            
            public const int material_ic_calendar_black_24dp = 2131165430;
            
            public const int material_ic_clear_black_24dp = 2131165431;
            
            public const int material_ic_edit_black_24dp = 2131165432;
            
            public const int material_ic_keyboard_arrow_left_black_24dp = 2131165433;
            
            public const int material_ic_keyboard_arrow_next_black_24dp = 2131165434;
            
            public const int material_ic_keyboard_arrow_previous_black_24dp = 2131165435;
            
            public const int material_ic_keyboard_arrow_right_black_24dp = 2131165436;
            
            public const int material_ic_menu_arrow_down_black_24dp = 2131165437;
            
            public const int material_ic_menu_arrow_up_black_24dp = 2131165438;
            
            public const int mc_flag = 2131165439;
            
            public const int md_flag = 2131165440;
            
            public const int me_flag = 2131165441;
            
            public const int mf_flag = 2131165442;
            
            public const int mg_flag = 2131165443;
            
            public const int mh_flag = 2131165444;
            
            public const int mk_flag = 2131165445;
            
            public const int ml_flag = 2131165446;
            
            public const int mm_flag = 2131165447;
            
            public const int mn_flag = 2131165448;
            
            public const int mo_flag = 2131165449;
            
            public const int mp_flag = 2131165450;
            
            public const int mq_flag = 2131165451;
            
            public const int mr_flag = 2131165452;
            
            public const int ms_flag = 2131165453;
            
            public const int mt_flag = 2131165454;
            
            public const int mtrl_dialog_background = 2131165455;
            
            public const int mtrl_dropdown_arrow = 2131165456;
            
            public const int mtrl_ic_arrow_drop_down = 2131165457;
            
            public const int mtrl_ic_arrow_drop_up = 2131165458;
            
            public const int mtrl_ic_cancel = 2131165459;
            
            public const int mtrl_ic_error = 2131165460;
            
            public const int mtrl_navigation_bar_item_background = 2131165461;
            
            public const int mtrl_popupmenu_background = 2131165462;
            
            public const int mtrl_popupmenu_background_dark = 2131165463;
            
            public const int mtrl_tabs_default_indicator = 2131165464;
            
            public const int mu_flag = 2131165465;
            
            public const int mv_flag = 2131165466;
            
            public const int mw_flag = 2131165467;
            
            public const int mx_flag = 2131165468;
            
            public const int my_flag = 2131165469;
            
            public const int mz_flag = 2131165470;
            
            public const int na_flag = 2131165471;
            
            public const int navigation_empty_icon = 2131165472;
            
            public const int nc_flag = 2131165473;
            
            public const int ne_flag = 2131165474;
            
            public const int nf_flag = 2131165475;
            
            public const int ng_flag = 2131165476;
            
            public const int ni_flag = 2131165477;
            
            public const int nl_flag = 2131165478;
            
            public const int no_flag = 2131165479;
            
            public const int notification_action_background = 2131165480;
            
            public const int notification_bg = 2131165481;
            
            public const int notification_bg_low = 2131165482;
            
            public const int notification_bg_low_normal = 2131165483;
            
            public const int notification_bg_low_pressed = 2131165484;
            
            public const int notification_bg_normal = 2131165485;
            
            public const int notification_bg_normal_pressed = 2131165486;
            
            public const int notification_icon_background = 2131165487;
            
            public const int notification_template_icon_bg = 2131165488;
            
            public const int notification_template_icon_low_bg = 2131165489;
            
            public const int notification_tile_bg = 2131165490;
            
            public const int notify_panel_notification_icon_bg = 2131165491;
            
            public const int np_flag = 2131165492;
            
            public const int nr_flag = 2131165493;
            
            public const int nu_flag = 2131165494;
            
            public const int nz_flag = 2131165495;
            
            public const int om_flag = 2131165496;
            
            public const int pa_flag = 2131165497;
            
            public const int pe_flag = 2131165498;
            
            public const int pf_flag = 2131165499;
            
            public const int pg_flag = 2131165500;
            
            public const int ph_flag = 2131165501;
            
            public const int pk_flag = 2131165502;
            
            public const int pl_flag = 2131165503;
            
            public const int pm_flag = 2131165504;
            
            public const int pn_flag = 2131165505;
            
            public const int pr_flag = 2131165506;
            
            public const int preference_list_divider_material = 2131165507;
            
            public const int ps_flag = 2131165508;
            
            public const int pt_flag = 2131165509;
            
            public const int pw_flag = 2131165510;
            
            public const int py_flag = 2131165511;
            
            public const int qa_flag = 2131165512;
            
            public const int qr_code = 2131165513;
            
            public const int re_flag = 2131165514;
            
            public const int ro_flag = 2131165515;
            
            public const int rs_flag = 2131165516;
            
            public const int ru_flag = 2131165517;
            
            public const int rw_flag = 2131165518;
            
            public const int sa_flag = 2131165519;
            
            public const int sb_flag = 2131165520;
            
            public const int sc_flag = 2131165521;
            
            public const int sd_flag = 2131165522;
            
            public const int se_flag = 2131165523;
            
            public const int sg_flag = 2131165524;
            
            public const int sh_flag = 2131165525;
            
            public const int si_flag = 2131165526;
            
            public const int sj_flag = 2131165527;
            
            public const int sk_flag = 2131165528;
            
            public const int sl_flag = 2131165529;
            
            public const int sm_flag = 2131165530;
            
            public const int sn_flag = 2131165531;
            
            public const int so_flag = 2131165532;
            
            public const int sr_flag = 2131165533;
            
            public const int ss_flag = 2131165534;
            
            public const int st_flag = 2131165535;
            
            public const int sv_flag = 2131165536;
            
            public const int sx_flag = 2131165537;
            
            public const int sy_flag = 2131165538;
            
            public const int sz_flag = 2131165539;
            
            public const int tc_flag = 2131165540;
            
            public const int td_flag = 2131165541;
            
            public const int temp_flag = 2131165542;
            
            public const int test_custom_background = 2131165543;
            
            public const int tf_flag = 2131165544;
            
            public const int tg_flag = 2131165545;
            
            public const int th_flag = 2131165546;
            
            public const int tj_flag = 2131165547;
            
            public const int tk_flag = 2131165548;
            
            public const int tl_flag = 2131165549;
            
            public const int tm_flag = 2131165550;
            
            public const int tn_flag = 2131165551;
            
            public const int to_flag = 2131165552;
            
            public const int tooltip_frame_dark = 2131165553;
            
            public const int tooltip_frame_light = 2131165554;
            
            public const int tr_flag = 2131165555;
            
            public const int tt_flag = 2131165556;
            
            public const int tv_flag = 2131165557;
            
            public const int tw_flag = 2131165558;
            
            public const int tz_flag = 2131165559;
            
            public const int ua_flag = 2131165560;
            
            public const int ug_flag = 2131165561;
            
            public const int um_flag = 2131165562;
            
            public const int us_flag = 2131165563;
            
            public const int uy_flag = 2131165564;
            
            public const int uz_flag = 2131165565;
            
            public const int va_flag = 2131165566;
            
            public const int vc_flag = 2131165567;
            
            public const int ve_flag = 2131165568;
            
            public const int vg_flag = 2131165569;
            
            public const int vi_flag = 2131165570;
            
            public const int vn_flag = 2131165571;
            
            public const int vu_flag = 2131165572;
            
            public const int wf_flag = 2131165573;
            
            public const int ws_flag = 2131165574;
            
            public const int xk_flag = 2131165575;
            
            public const int ye_flag = 2131165576;
            
            public const int yt_flag = 2131165577;
            
            public const int za_flag = 2131165578;
            
            public const int zm_flag = 2131165579;
            
            public const int zw_flag = 2131165580;
            
            static Drawable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Style {
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}

#pragma warning restore 1591
