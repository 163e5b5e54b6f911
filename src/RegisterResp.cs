/*
 * Registers server reply types with the ProtoManager singleton, pairing each Resp subclass with
 * the NetProtocols code it handles. Single-code replies use the one-type overload, and paged lists
 * use the two-type overload, which takes the _suc type and code followed by the _over type and
 * code. Every NetProtocols reply code from 20001 up, plus cmd_heart, is covered here.
 */
using MisaVio.socket.net;
using MisaVio.socket.resp;
namespace MisaVio.socket
{
	public class RegisterResp
	{
		/// <summary>
		/// Calls are not in code order; for example cmd_user_stat 20004 is registered after
		/// cmd_user_info 20081.
		/// </summary>
		public static void RegisterAll()
		{
			// The codes are the NetProtocols constants that each Resp type's GetProtocol also
			// returns.
			ProtoManager.Instance.AddProtocol<RESP_cmd_heart>(NetProtocols.cmd_heart);
			// 20001 gets its own type even though the 10001 logon request is answered by the
			// 20002/20003 and 20007/20008 types below.
			ProtoManager.Instance.AddProtocol<RESP_cmd_logoned_squeeze>(NetProtocols.cmd_logoned_squeeze);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_scuess>(NetProtocols.cmd_logon_scuess);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_fialed>(NetProtocols.cmd_logon_fialed);
			// The second login pair is registered as types distinct from the first pair, so each
			// of the four codes decodes separately.
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_scuess3>(NetProtocols.cmd_logon_scuess3);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_fialed3>(NetProtocols.cmd_logon_fialed3);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdata_finish>(NetProtocols.cmd_userdata_finish);
			ProtoManager.Instance.AddProtocol<RESP_cmd_msg_sent>(NetProtocols.cmd_msg_sent);
			ProtoManager.Instance.AddProtocol<RESP_cmd_recharge_sucess>(NetProtocols.cmd_recharge_sucess);
			ProtoManager.Instance.AddProtocol<RESP_cmd_recharge_failed>(NetProtocols.cmd_recharge_failed);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_info>(NetProtocols.cmd_user_info);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_stat>(NetProtocols.cmd_user_stat);
			// Pair order is _suc then _over for both type and code: RESP_cmd_user_doctorlist takes
			// 20031 and RESP_cmd_user_doctorlist_over takes 20032.
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_doctorlist, RESP_cmd_user_doctorlist_over>(NetProtocols.cmd_user_doctorlist, NetProtocols.cmd_user_doctorlist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_integrallist_suc, RESP_cmd_integrallist_over>(NetProtocols.cmd_integrallist_suc, NetProtocols.cmd_integrallist_over);
			// 20023/20024 use the paired form like the list replies, although they sit in the
			// 2002x user-alter range.
			ProtoManager.Instance.AddProtocol<RESP_cmd_someintegrallist_suc, RESP_cmd_someintegrallist_over>(NetProtocols.cmd_someintegrallist_suc, NetProtocols.cmd_someintegrallist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess>(NetProtocols.cmd_user_alter_sucess);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed>(NetProtocols.cmd_user_alter_failed);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess_single>(NetProtocols.cmd_user_alter_sucess_single);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed_single>(NetProtocols.cmd_user_alter_failed_single);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess_zhenliao>(NetProtocols.cmd_user_alter_sucess_zhenliao);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed_zhenliao>(NetProtocols.cmd_user_alter_failed_zhenliao);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_zhenliao>(NetProtocols.cmd_user_zhenliao);
			ProtoManager.Instance.AddProtocol<RESP_cmd_game_use_rhg_record, RESP_cmd_game_use_rhg_record_over>(NetProtocols.cmd_game_use_rhg_record, NetProtocols.cmd_game_use_rhg_record_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_changepwd_sucess>(NetProtocols.cmd_changepwd_sucess);
			ProtoManager.Instance.AddProtocol<RESP_cmd_changepwd_failed>(NetProtocols.cmd_changepwd_failed);
			// From here on, most registrations are 21xxx replies, each the request code plus
			// 10000.
			ProtoManager.Instance.AddProtocol<RESP_cmd_userarg_suc>(NetProtocols.cmd_userarg_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_add_examine_suc>(NetProtocols.cmd_user_add_examine_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_examlist_suc, RESP_cmd_user_examlist_over>(NetProtocols.cmd_user_examlist_suc, NetProtocols.cmd_user_examlist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_examdate_suc>(NetProtocols.cmd_user_examdate_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userarg_upsuc>(NetProtocols.cmd_userarg_upsuc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetraindetail_upsuc>(NetProtocols.cmd_usetraindetail_upsuc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_useintegral_upsuc>(NetProtocols.cmd_useintegral_upsuc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_useweixin_upsuc>(NetProtocols.cmd_useweixin_upsuc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_petlevel_upsuc>(NetProtocols.cmd_petlevel_upsuc);
			// Both weixin binding requests, 11221 and 11231, are answered through these two types.
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinbingding_suc>(NetProtocols.cmd_weixinbingding_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinbingding_fail>(NetProtocols.cmd_weixinbingding_fail);
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinunbind_suc>(NetProtocols.cmd_weixinunbind_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usergamerank_suc>(NetProtocols.cmd_usergamerank_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_haveopenidreq_suc>(NetProtocols.cmd_haveopenidreq_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_haveopenidup_suc>(NetProtocols.cmd_haveopenidup_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_someintegraup_suc>(NetProtocols.cmd_someintegraup_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdisplayargup_suc>(NetProtocols.cmd_userdisplayargup_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdisplayargreq_suc>(NetProtocols.cmd_userdisplayargreq_suc);
			// Success and error replies are registered as two single calls, unlike the _suc/_over
			// list pairs.
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecode_suc>(NetProtocols.cmd_telphonecode_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecode_err>(NetProtocols.cmd_telphonecode_err);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecodeverify_suc>(NetProtocols.cmd_telphonecodeverify_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecodeverify_err>(NetProtocols.cmd_telphonecodeverify_err);
			ProtoManager.Instance.AddProtocol<RESP_cmd_starttrain_suc>(NetProtocols.cmd_starttrain_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegamestart_suc>(NetProtocols.cmd_onlinegamestart_suc);
			// Each online-game step has two success codes, 21361 and 21362 here and 21371 and
			// 21372 below, and each code gets its own type.
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameprocess_suc>(NetProtocols.cmd_onlinegameprocess_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameprocess_suc1>(NetProtocols.cmd_onlinegameprocess_suc1);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameend_upsuc>(NetProtocols.cmd_onlinegameend_upsuc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameend_upsuc1>(NetProtocols.cmd_onlinegameend_upsuc1);
			ProtoManager.Instance.AddProtocol<RESP_cmd_offlinegamestart_suc>(NetProtocols.cmd_offlinegamestart_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_gameinfoup_suc>(NetProtocols.cmd_gameinfoup_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_gameinfo_suc>(NetProtocols.cmd_gameinfo_suc);
			// Sign-out success 21431 and error 21432 follow the same plus-one rule as the other
			// error codes.
			ProtoManager.Instance.AddProtocol<RESP_cmd_usersignout_suc>(NetProtocols.cmd_usersignout_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usersignout_err>(NetProtocols.cmd_usersignout_err);
			// List pairs for the 11000 block are grouped here, after most of the single-code
			// replies.
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetrainrecord_suc, RESP_cmd_usetrainrecord_over>(NetProtocols.cmd_usetrainrecord_suc, NetProtocols.cmd_usetrainrecord_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetrainlist_suc, RESP_cmd_usetrainlist_over>(NetProtocols.cmd_usetrainlist_suc, NetProtocols.cmd_usetrainlist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usegamelist_suc, RESP_cmd_usegamelist_over>(NetProtocols.cmd_usegamelist_suc, NetProtocols.cmd_usegamelist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usegametop_suc, RESP_cmd_usegametop_over>(NetProtocols.cmd_usegametop_suc, NetProtocols.cmd_usegametop_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecord_suc, RESP_cmd_usertrainrecord_over>(NetProtocols.cmd_usertrainrecord_suc, NetProtocols.cmd_usertrainrecord_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecordtype_suc, RESP_cmd_usertrainrecordtype_over>(NetProtocols.cmd_usertrainrecordtype_suc, NetProtocols.cmd_usertrainrecordtype_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecordgame_suc, RESP_cmd_usertrainrecordgame_over>(NetProtocols.cmd_usertrainrecordgame_suc, NetProtocols.cmd_usertrainrecordgame_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_eyesightlist_suc, RESP_cmd_eyesightlist_over>(NetProtocols.cmd_eyesightlist_suc, NetProtocols.cmd_eyesightlist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_ronghelist_suc, RESP_cmd_ronghelist_over>(NetProtocols.cmd_ronghelist_suc, NetProtocols.cmd_ronghelist_over);
			ProtoManager.Instance.AddProtocol<RESP_cmd_litishilist_suc, RESP_cmd_litishilist_over>(NetProtocols.cmd_litishilist_suc, NetProtocols.cmd_litishilist_over);
			// The pause and pause-end replies take single codes, 21411 and 21421.
			ProtoManager.Instance.AddProtocol<RESP_cmd_tainpause_suc>(NetProtocols.cmd_tainpause_suc);
			ProtoManager.Instance.AddProtocol<RESP_cmd_tainpauseend_suc>(NetProtocols.cmd_tainpauseend_suc);
		}
	}
}
