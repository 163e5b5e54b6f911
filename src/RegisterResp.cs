using MisaVio.socket.net;
using MisaVio.socket.resp;
namespace MisaVio.socket
{
	public class RegisterResp
	{
		/// <summary>
		/// Binds every handled server reply code to its Resp type in ProtoManager. Only the codes
		/// listed here get a handler from this method.
		/// </summary>
		public static void RegisterAll()
		{
			// The codes are literals that repeat the NetProtocols constants. A change to a code
			// must be made here, in NetProtocols and in the Resp type's GetProtocol.
			ProtoManager.Instance.AddProtocol<RESP_cmd_heart>(0);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logoned_squeeze>(20001);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_scuess>(20002);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_fialed>(20003);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_scuess3>(20007);
			ProtoManager.Instance.AddProtocol<RESP_cmd_logon_fialed3>(20008);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdata_finish>(20005);
			ProtoManager.Instance.AddProtocol<RESP_cmd_msg_sent>(20006);
			ProtoManager.Instance.AddProtocol<RESP_cmd_recharge_sucess>(20011);
			ProtoManager.Instance.AddProtocol<RESP_cmd_recharge_failed>(20012);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_info>(20081);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_stat>(20004);
			// The two-type form registers a list item type and its terminator type together. The
			// second code is always the first plus one.
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_doctorlist, RESP_cmd_user_doctorlist_over>(20031, 20032);
			ProtoManager.Instance.AddProtocol<RESP_cmd_integrallist_suc, RESP_cmd_integrallist_over>(21191, 21192);
			ProtoManager.Instance.AddProtocol<RESP_cmd_someintegrallist_suc, RESP_cmd_someintegrallist_over>(20023, 20024);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess>(20021);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed>(20022);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess_single>(20041);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed_single>(20042);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_sucess_zhenliao>(20051);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_alter_failed_zhenliao>(20052);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_zhenliao>(20071);
			ProtoManager.Instance.AddProtocol<RESP_cmd_game_use_rhg_record, RESP_cmd_game_use_rhg_record_over>(20091, 20092);
			ProtoManager.Instance.AddProtocol<RESP_cmd_changepwd_sucess>(20061);
			ProtoManager.Instance.AddProtocol<RESP_cmd_changepwd_failed>(20062);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userarg_suc>(21001);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_add_examine_suc>(21021);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_examlist_suc, RESP_cmd_user_examlist_over>(21031, 21032);
			ProtoManager.Instance.AddProtocol<RESP_cmd_user_examdate_suc>(21041);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userarg_upsuc>(21051);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetraindetail_upsuc>(21061);
			ProtoManager.Instance.AddProtocol<RESP_cmd_useintegral_upsuc>(21071);
			ProtoManager.Instance.AddProtocol<RESP_cmd_useweixin_upsuc>(21081);
			ProtoManager.Instance.AddProtocol<RESP_cmd_petlevel_upsuc>(21201);
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinbingding_suc>(21231);
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinbingding_fail>(21232);
			ProtoManager.Instance.AddProtocol<RESP_cmd_weixinunbind_suc>(21241);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usergamerank_suc>(21251);
			ProtoManager.Instance.AddProtocol<RESP_cmd_haveopenidreq_suc>(21261);
			ProtoManager.Instance.AddProtocol<RESP_cmd_haveopenidup_suc>(21271);
			ProtoManager.Instance.AddProtocol<RESP_cmd_someintegraup_suc>(21281);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdisplayargup_suc>(21291);
			ProtoManager.Instance.AddProtocol<RESP_cmd_userdisplayargreq_suc>(21301);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecode_suc>(21311);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecode_err>(21312);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecodeverify_suc>(21321);
			ProtoManager.Instance.AddProtocol<RESP_cmd_telphonecodeverify_err>(21322);
			ProtoManager.Instance.AddProtocol<RESP_cmd_starttrain_suc>(21341);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegamestart_suc>(21351);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameprocess_suc>(21361);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameprocess_suc1>(21362);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameend_upsuc>(21371);
			ProtoManager.Instance.AddProtocol<RESP_cmd_onlinegameend_upsuc1>(21372);
			ProtoManager.Instance.AddProtocol<RESP_cmd_offlinegamestart_suc>(21381);
			ProtoManager.Instance.AddProtocol<RESP_cmd_gameinfoup_suc>(21391);
			ProtoManager.Instance.AddProtocol<RESP_cmd_gameinfo_suc>(21401);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usersignout_suc>(21431);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usersignout_err>(21432);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetrainrecord_suc, RESP_cmd_usetrainrecord_over>(21011, 21012);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usetrainlist_suc, RESP_cmd_usetrainlist_over>(21091, 21092);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usegamelist_suc, RESP_cmd_usegamelist_over>(21101, 21102);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usegametop_suc, RESP_cmd_usegametop_over>(21111, 21112);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecord_suc, RESP_cmd_usertrainrecord_over>(21121, 21122);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecordtype_suc, RESP_cmd_usertrainrecordtype_over>(21131, 21132);
			ProtoManager.Instance.AddProtocol<RESP_cmd_usertrainrecordgame_suc, RESP_cmd_usertrainrecordgame_over>(21141, 21142);
			ProtoManager.Instance.AddProtocol<RESP_cmd_eyesightlist_suc, RESP_cmd_eyesightlist_over>(21151, 21152);
			ProtoManager.Instance.AddProtocol<RESP_cmd_ronghelist_suc, RESP_cmd_ronghelist_over>(21161, 21162);
			ProtoManager.Instance.AddProtocol<RESP_cmd_litishilist_suc, RESP_cmd_litishilist_over>(21171, 21172);
			// Each single-reply line needs its Resp type's GetProtocol to return the same number
			// it is registered under.
			ProtoManager.Instance.AddProtocol<RESP_cmd_tainpause_suc>(21411);
			ProtoManager.Instance.AddProtocol<RESP_cmd_tainpauseend_suc>(21421);
		}
	}
}
