/*
 * Lists the short command codes carried in socket messages, with client requests in the 10000s and
 * 11000s and server replies in the 20000s and 21000s. For most requests the reply code is the
 * request code plus 10000, so cmd_usetrainrecord_req 11011 is answered by cmd_usetrainrecord_suc
 * 21011. Paged list replies pair a _suc code with an _over code one higher, and error replies sit
 * one above their success code. RegisterResp registers each reply type under its value here.
 */
namespace MisaVio.socket
{
	public class NetProtocols
	{
		/// <summary>
		/// Login does not follow the plus-10000 rule: 20001 is cmd_logoned_squeeze, and the login
		/// outcomes are 20002/20003 and 20007/20008.
		/// </summary>
		public const short cmd_game_logon = 10001;

		public const short cmd_game_recharge = 10011;

		public const short cmd_game_alterUserInfo = 10021;

		public const short cmd_game_doctorlist = 10031;

		public const short cmd_game_alterinfo_single_req = 10041;

		public const short cmd_game_alterzhenliao_req = 10051;

		public const short cmd_game_changepwd = 10061;

		public const short cmd_user_zhenliao_req = 10071;

		public const short cmd_userinfo_req = 10081;

		public const short cmd_use_rhg_record = 10091;

		/// <summary>
		/// A second request block starting at 11001, also stepping by 10; its replies start at
		/// 21001.
		/// </summary>
		public const short cmd_userarg_req = 11001;

		public const short cmd_usetrainrecord_req = 11011;

		public const short cmd_user_add_examine = 11021;

		public const short cmd_user_examlist_req = 11031;

		public const short cmd_user_examdate_req = 11041;

		public const short cmd_userarg_update = 11051;

		/// <summary>
		/// 11052 sits one above cmd_userarg_update and has no 21052 entry; only 11051 has the
		/// matching reply 21051.
		/// </summary>
		public const short cmd_userarg_update1 = 11052;

		public const short cmd_usetraindetail_update = 11061;

		public const short cmd_useintegral_update = 11071;

		public const short cmd_useweixin_update = 11081;

		public const short cmd_usetrainlist_req = 11091;

		public const short cmd_usegamelist_req = 11101;

		public const short cmd_usegametop_req = 11111;

		public const short cmd_usertrainrecord_req = 11121;

		public const short cmd_usertrainrecordtype_req = 11131;

		public const short cmd_usertrainrecordgame_req = 11141;

		public const short cmd_eyesightlist_req = 11151;

		public const short cmd_ronghelist_req = 11161;

		public const short cmd_litishilist_req = 11171;

		public const short cmd_user_add_examinerecord_req = 11181;

		public const short cmd_integrallist_req = 11191;

		public const short cmd_petlevel_up = 11201;

		public const short cmd_weixinlogin_req = 11211;

		/// <summary>
		/// cmd_weixinbingding_req 11221 and cmd_userinfo_weixinbingding_req 11231 share the reply
		/// pair 21231/21232; no constant uses 21221.
		/// </summary>
		public const short cmd_weixinbingding_req = 11221;

		public const short cmd_userinfo_weixinbingding_req = 11231;

		public const short cmd_userinfo_weixinunbind_req = 11241;

		public const short cmd_usegamerank_req = 11251;

		public const short cmd_ishaveopenid_req = 11261;

		public const short cmd_ishaveopenid_up = 11271;

		public const short cmd_someintegra_up = 11281;

		public const short cmd_userdisplayarg_up = 11291;

		public const short cmd_userdisplayarg_req = 11301;

		public const short cmd_telphonecode_req = 11311;

		public const short cmd_telphonecodeverify_req = 11321;

		/// <summary>
		/// The step of 10 skips 11331 here, and no code in either direction uses 11331 or 21331.
		/// </summary>
		public const short cmd_starttrain_req = 11341;

		public const short cmd_onlinegamestart_up = 11351;

		public const short cmd_onlinegameprocess_up = 11361;

		public const short cmd_onlinegameend_up = 11371;

		public const short cmd_offlinegamestart_req = 11381;

		public const short cmd_gameinfoup_req = 11391;

		public const short cmd_gameinfo_req = 11401;

		public const short cmd_tainpause_req = 11411;

		public const short cmd_tainpauseend_req = 11421;

		public const short cmd_usersignout_req = 11431;

		/// <summary>
		/// -9999 is the only negative code in the table and the only one RegisterResp does not
		/// register.
		/// </summary>
		public const short cmd_tg_common_error = -9999;

		/// <summary>
		/// 0 is not split by direction; RegisterResp registers RESP_cmd_heart under it.
		/// </summary>
		public const short cmd_heart = 0;

		/// <summary>
		/// Server-to-client codes start here; 20004 to 20006 have no request with the same last
		/// four digits.
		/// </summary>
		public const short cmd_logoned_squeeze = 20001;

		public const short cmd_logon_scuess = 20002;

		public const short cmd_logon_fialed = 20003;

		public const short cmd_user_stat = 20004;

		public const short cmd_userdata_finish = 20005;

		public const short cmd_msg_sent = 20006;

		/// <summary>
		/// A second login success/failure pair, registered as types separate from 20002 and 20003.
		/// </summary>
		public const short cmd_logon_scuess3 = 20007;

		public const short cmd_logon_fialed3 = 20008;

		public const short cmd_recharge_sucess = 20011;

		public const short cmd_recharge_failed = 20012;

		public const short cmd_user_alter_sucess = 20021;

		public const short cmd_user_alter_failed = 20022;

		/// <summary>
		/// 20023 and 20024 are a _suc/_over pair inside the 2002x range of the user-alter replies,
		/// with no 10023 request.
		/// </summary>
		public const short cmd_someintegrallist_suc = 20023;

		public const short cmd_someintegrallist_over = 20024;

		public const short cmd_user_doctorlist = 20031;

		public const short cmd_user_doctorlist_over = 20032;

		public const short cmd_user_alter_sucess_single = 20041;

		public const short cmd_user_alter_failed_single = 20042;

		public const short cmd_user_alter_sucess_zhenliao = 20051;

		public const short cmd_user_alter_failed_zhenliao = 20052;

		public const short cmd_changepwd_sucess = 20061;

		public const short cmd_changepwd_failed = 20062;

		public const short cmd_user_zhenliao = 20071;

		public const short cmd_user_info = 20081;

		public const short cmd_game_use_rhg_record = 20091;

		public const short cmd_game_use_rhg_record_over = 20092;

		/// <summary>
		/// Replies to the 11000-block requests begin here, each the request code plus 10000.
		/// </summary>
		public const short cmd_userarg_suc = 21001;

		public const short cmd_usetrainrecord_suc = 21011;

		/// <summary>
		/// Every _over code in this table is its _suc code plus one, e.g. 21011 and 21012.
		/// </summary>
		public const short cmd_usetrainrecord_over = 21012;

		public const short cmd_user_add_examine_suc = 21021;

		public const short cmd_user_examlist_suc = 21031;

		public const short cmd_user_examlist_over = 21032;

		public const short cmd_user_examdate_suc = 21041;

		public const short cmd_userarg_upsuc = 21051;

		public const short cmd_usetraindetail_upsuc = 21061;

		public const short cmd_useintegral_upsuc = 21071;

		public const short cmd_useweixin_upsuc = 21081;

		public const short cmd_usetrainlist_suc = 21091;

		public const short cmd_usetrainlist_over = 21092;

		public const short cmd_usegamelist_suc = 21101;

		public const short cmd_usegamelist_over = 21102;

		public const short cmd_usegametop_suc = 21111;

		public const short cmd_usegametop_over = 21112;

		public const short cmd_usertrainrecord_suc = 21121;

		public const short cmd_usertrainrecord_over = 21122;

		public const short cmd_usertrainrecordtype_suc = 21131;

		public const short cmd_usertrainrecordtype_over = 21132;

		public const short cmd_usertrainrecordgame_suc = 21141;

		public const short cmd_usertrainrecordgame_over = 21142;

		public const short cmd_eyesightlist_suc = 21151;

		public const short cmd_eyesightlist_over = 21152;

		public const short cmd_ronghelist_suc = 21161;

		public const short cmd_ronghelist_over = 21162;

		public const short cmd_litishilist_suc = 21171;

		public const short cmd_litishilist_over = 21172;

		public const short cmd_integrallist_suc = 21191;

		public const short cmd_integrallist_over = 21192;

		public const short cmd_petlevel_upsuc = 21201;

		public const short cmd_weixinbingding_suc = 21231;

		public const short cmd_weixinbingding_fail = 21232;

		public const short cmd_weixinunbind_suc = 21241;

		public const short cmd_usergamerank_suc = 21251;

		public const short cmd_haveopenidreq_suc = 21261;

		public const short cmd_haveopenidup_suc = 21271;

		public const short cmd_someintegraup_suc = 21281;

		public const short cmd_userdisplayargup_suc = 21291;

		public const short cmd_userdisplayargreq_suc = 21301;

		public const short cmd_telphonecode_suc = 21311;

		/// <summary>
		/// Error replies take the success code plus one, as 21312 follows 21311.
		/// </summary>
		public const short cmd_telphonecode_err = 21312;

		public const short cmd_telphonecodeverify_suc = 21321;

		public const short cmd_telphonecodeverify_err = 21322;

		public const short cmd_starttrain_suc = 21341;

		public const short cmd_onlinegamestart_suc = 21351;

		public const short cmd_onlinegameprocess_suc = 21361;

		/// <summary>
		/// 21362 and 21372 are second success codes for the online-game process and end requests;
		/// RegisterResp gives each its own Resp type.
		/// </summary>
		public const short cmd_onlinegameprocess_suc1 = 21362;

		public const short cmd_onlinegameend_upsuc = 21371;

		public const short cmd_onlinegameend_upsuc1 = 21372;

		public const short cmd_offlinegamestart_suc = 21381;

		public const short cmd_gameinfoup_suc = 21391;

		public const short cmd_gameinfo_suc = 21401;

		public const short cmd_tainpause_suc = 21411;

		public const short cmd_tainpauseend_suc = 21421;

		public const short cmd_usersignout_suc = 21431;

		public const short cmd_usersignout_err = 21432;

		/// <summary>
		/// Enum members carry these lengths as values; cast to int to use them as numbers.
		/// </summary>
		public enum DEFINE_LEN
		{
			ACCOUNT_LEN = 64,
			NAME_LEN = 33,
			PHONE_LEN = 16
		}
	}
}
