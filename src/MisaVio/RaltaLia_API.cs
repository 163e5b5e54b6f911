/*
 * Client facade over the socket layer: each Send method builds one request object and sends it,
 * while replies and send failures come back through the shared E_NetEvent notifier and are turned
 * into ModelCallback JSON for the callback given to Connect. A heartbeat timer counts ticks since
 * the last heart reply and closes the connection after five. A logon-success reply resets that
 * count, starts the timer and resends whatever CacheSocketManager still holds. Connect has to run
 * before any reply or failure arrives, since those handlers invoke the stored callback.
 */
using System;
using System.Threading;
using MisaVio.Event;
using MisaVio.socket;
using MisaVio.socket.data;
using MisaVio.socket.net;
using MisaVio.socket.req;
using MisaVio.Tools;
using TimersTimer = System.Timers.Timer;
using Logger = MisaVio.Tools.Logger;
using UnityEngine;

namespace MisaVio
{
    public class RaltaLia_API
    {
        /// <summary>
        /// Set by Connect and invoked by the reply and failure handlers, so Connect has to be
        /// called before traffic comes back.
        /// </summary>
        private Action<string> mReceiveCallback;

        /// <summary>
        /// Registers the handlers on the shared notifier and starts the heartbeat timer at once,
        /// before any connection; ticks before the logon reply still count, but that reply resets
        /// the count to zero.
        /// </summary>
        public RaltaLia_API()
        {
            E_NetEvent.sNotifier.Regist(E_NetEvent.BACK_MESSAGE_FROM_SERVER, OnServerSendToClient);
            E_NetEvent.sNotifier.Regist(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_SUCC, OnClientSendToServerSucc);
            E_NetEvent.sNotifier.Regist(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_FAIL, OnClientSendToServerFail);
            // Client event messages go through the same handler as send failures, so they reach
            // the callback as state-0 error JSON.
            E_NetEvent.sNotifier.Regist(E_NetEvent.CLIENT_EVENT_MESSAGE, OnClientSendToServerFail);

            if (timer == null)
            {
                timer = new TimersTimer(DEL_TIME);
                timer.Elapsed += new System.Timers.ElapsedEventHandler(UpdateTime);
                // AutoReset keeps it firing every DEL_TIME milliseconds until DisConnect or
                // Dispose stops it; Elapsed runs on a thread-pool thread, not the game's main
                // thread.
                timer.AutoReset = true;
                timer.Enabled = true;
            }
        }

        public void Connect(string serverIp, int serverPort, Action callbackSucc, Action callbackFail, Action<string> receiveCallback)
        {
            // The receive callback is stored before connecting so replies go to it from the start;
            // the success and fail callbacks may be null, since the lambdas invoke them
            // conditionally.
            mReceiveCallback = receiveCallback;
            SocketHelper.GetInstance().Connect(serverIp, serverPort, ()=> 
            {
                callbackSucc?.Invoke();
            }, () =>
            {
                callbackFail?.Invoke();
            });
        }

        //心跳包计时器
        private TimersTimer timer;
        /// <summary>
        /// Interval in milliseconds, so one tick every 10 seconds; with MAX_LOSS_HEART_TIMES of 5
        /// the link is closed after about 50 seconds without a heart reply.
        /// </summary>
        private const double DEL_TIME = 10000;
        /// <summary>
        /// Ticks since the last heart or logon reply; raised on the timer thread, and cleared or
        /// lowered by the reply handler and Heart.
        /// </summary>
        private int mCurHeartTimes = 0;
        private const int MAX_LOSS_HEART_TIMES = 5;
        /// <summary>
        /// Example: the first four ticks raise the count to 1, 2, 3 and 4; the fifth makes it 5,
        /// which reaches the limit and calls DisConnect, and since that stops the timer the count
        /// stays at 5 until the next logon reply resets it.
        /// </summary>
        private void UpdateTime(object sender, System.Timers.ElapsedEventArgs e)
        {
            Interlocked.Increment(ref mCurHeartTimes);
            Logger.Log(string.Format("UpdateTime mCurHeartTimes:{0}", mCurHeartTimes));
            if (mCurHeartTimes >= MAX_LOSS_HEART_TIMES)
            {
                DisConnect();
            }
        }

        /**
		 * @brief  断开连接
		 */
        public void DisConnect()
        {
            // Closes the socket first, then stops the timer; Stop only pauses it, and the
            // logon-success branch of OnServerSendToClient starts it again.
            SocketHelper.GetInstance().Closed();
            if (timer != null)//注销计时器
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Stops the heartbeat timer and the handlers the constructor registered; the socket stays
        /// open.
        /// </summary>
        public void Dispose()
        {
            if (timer != null)//注销计时器
            {
                timer.Stop();
            }
            E_NetEvent.sNotifier.Remove(E_NetEvent.BACK_MESSAGE_FROM_SERVER, OnServerSendToClient);
            E_NetEvent.sNotifier.Remove(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_SUCC, OnClientSendToServerSucc);
            E_NetEvent.sNotifier.Remove(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_FAIL, OnClientSendToServerFail);
            E_NetEvent.sNotifier.Remove(E_NetEvent.CLIENT_EVENT_MESSAGE, OnClientSendToServerFail);
        }

        /// <summary>
        /// Handles every server reply: a few protocols first update heartbeat or cache state, then
        /// every reply, those included, is forwarded to the receive callback.
        /// </summary>
        private void OnServerSendToClient(ref EventArguments ea)
        {
            if (ea.param == null)
            {
                return;
            }
            Resp resp = ea.param as Resp;
            int protocol = resp.GetProtocol();
            int subProtocol = resp.GetSubProtocol();
            // A heart reply with sub-protocol 1 clears the missed-tick count and sends the next
            // heart at once, so heartbeats run as a ping-pong driven by replies while the timer
            // only counts.
            if (protocol == NetProtocols.cmd_heart && subProtocol == 0x0001)
            {
                mCurHeartTimes = 0;
                Heart();
            }
            else if(protocol== NetProtocols.cmd_logon_scuess3)
            {
                // Logon success: the count is cleared before the timer starts so the first tick
                // reads 1, and only then are cached requests resent over the logged-in connection.
                mCurHeartTimes = 0;
                timer.Start();
                CacheSocketManager.Instance.AllSendToServer();
            }
            else if(protocol== NetProtocols.cmd_starttrain_suc)
            {
                // The model is cast to the start-train reply type and its TrainIndex stored in the
                // static CacheSocketManager.TrainIndex.
                CacheSocketManager.SetTrainIndex((resp.model as Model_cmd_starttrain_suc).TrainIndex);
            }
            else if (protocol == NetProtocols.cmd_usetraindetail_upsuc)
            {
                // Acknowledges one cached train-detail upload; RemoveCache drops the oldest,
                // pairing replies with uploads in send order.
                CacheSocketManager.Instance.RemoveCache(NetProtocols.cmd_usetraindetail_upsuc);
            }
            Logger.Log("<==protocol:" + protocol);
            // The model is serialized twice: first on its own, then as the data string of a
            // ModelCallback with code 0 and state 1, so the callback gets JSON with code 0, state
            // 1, the protocol number and a data field holding the model's JSON as an escaped
            // string.
            string json = UnityEngine.JsonUtility.ToJson(resp.model);
            Logger.Log("<==json:" + json);
            string receiveJson = JsonUtility.ToJson(new ModelCallback(0, 1, protocol, json));
            Logger.Log("<==receiveJson:" + receiveJson);
            mReceiveCallback.Invoke(receiveJson);
        }

        private void OnClientSendToServerSucc(ref EventArguments ea)
        {
            Logger.Log("OnClientSendToServerSucc");
        }

        /// <summary>
        /// Builds state-0 error JSON under cmd_tg_common_error: an int param becomes the code, a
        /// string param becomes the data with code NetCode.FAIL; any other param leaves json empty
        /// and the callback receives an empty string.
        /// </summary>
        private void OnClientSendToServerFail(ref EventArguments ea)
        {
            string json = "";
            if (ea.param is int)
            {
                json = JsonUtility.ToJson(new ModelCallback((int)ea.param, 0, NetProtocols.cmd_tg_common_error, ea.param as string));
            }
            else if (ea.param is string)
            {
                json = JsonUtility.ToJson(new ModelCallback(NetCode.FAIL, 0, NetProtocols.cmd_tg_common_error, ea.param as string));
            }
            mReceiveCallback.Invoke(json);
        }

        //心跳
        public int Heart()
        {
            // Lowers the missed-tick count by one, clamped at zero, then sends a heart request;
            // after the reply branch set the count to 0 it stays 0, while an outside call with a
            // count of 3 leaves 2. Always returns 0.
            mCurHeartTimes--;
            if (mCurHeartTimes < 0)
            {
                mCurHeartTimes = 0;
            }
            new REQ_cmd_heart().Send();
            return 0;
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="account">账号！</param>
        /// <param name="szPassword">MD5(MD5(密码))后的字符串！</param>
        /// <param name="deviceInf">不同客户端的设备唯一号（字符串）（用户标识该账号登录的设备唯一表示）</param>
        /// <param name="versionstr">ClientType(1..安卓,2.ios)#Version(1.00版本)# 发送同步玩家上线信息给服务器！</param>
        public int Login(string account, string szPassword, string deviceInf, string versionstr)
        {
            // Not cached; heartbeats and the cache resend wait for the cmd_logon_scuess3 reply
            // handled in OnServerSendToClient, not for this call.
            REQ_cmd_game_logon req = new REQ_cmd_game_logon(account, szPassword, deviceInf, versionstr);
            req.Send();
            return 0;
        }

        /// 游戏中心充值入口！
        public int SendGameRecharge(uint userid,string rhgid, string szPassword)
        {
            // Like the other Send wrappers, this returns 0 once Send has been called; the return
            // value says nothing about delivery, and results come back through the notifier
            // handlers above.
            REQ_cmd_game_recharge req = new REQ_cmd_game_recharge(userid, rhgid, szPassword);
            req.Send();
            return 0;
        }
        /// 修改用户全部信息！
        public int SendGameAlterUserInfo(uint userid, uint faceid, string szName, string szSex, string szBirthdayDate, string szMobile, string szPriove, string szCity, string szAddress, uint doctorid, string redress_sight_lefteye, string redress_sight_righteye, string lquguang, string lDc, string lDs, string rquguang, string rDc, string rDs, uint lNorml, uint rNorml, string resion, uint eyetypeid, string ucva_righteye, string ucva_lefteye, uint nystagmus)
        {
            // Takes the parameters of SendGameAlterinfoSingle followed by those of
            // SendGameAlterZhenLiao, with userid only once, and passes them all to one request.
            REQ_cmd_game_alterUserInfo req = new REQ_cmd_game_alterUserInfo(userid, faceid, szName, szSex, szBirthdayDate, szMobile, szPriove, szCity, szAddress, doctorid, redress_sight_lefteye, redress_sight_righteye, lquguang, lDc, lDs, rquguang, rDc, rDs, lNorml, rNorml, resion, eyetypeid, ucva_righteye, ucva_lefteye, nystagmus);
            req.Send();
            return 0;
        }
        /// 获取患者医生列表！
        public int SendGameDoctorList(uint userid)
        {
            REQ_cmd_game_doctorlist req = new REQ_cmd_game_doctorlist(userid);
            req.Send();
            return 0;
        }
        /// 修改用户单项信息！
        public int SendGameAlterinfoSingle(uint userid, uint faceid, string szName, string szSex, string szBirthdayDate, string szMobile, string szPriove, string szCity, string szAddress)
        {
            // Covers only the profile part, userid through szAddress, of SendGameAlterUserInfo's
            // parameters.
            REQ_cmd_game_alterinfo_single_req req = new REQ_cmd_game_alterinfo_single_req(userid, faceid, szName, szSex, szBirthdayDate, szMobile, szPriove, szCity, szAddress);
            req.Send();
            return 0;
        }
        /// 修改诊疗计划（医生）！
        public int SendGameAlterZhenLiao(uint userid, uint doctorid, string redress_sight_lefteye, string redress_sight_righteye, string lquguang, string lDc, string lDs, string rquguang, string rDc, string rDs, uint lNorml, uint rNorml, string resion, uint eyetypeid, string ucva_righteye, string ucva_lefteye, uint nystagmus)
        {
            // Covers only the treatment-plan part, doctorid through nystagmus, of
            // SendGameAlterUserInfo's parameters.
            REQ_cmd_game_alterzhenliao_req req = new REQ_cmd_game_alterzhenliao_req(userid, doctorid, redress_sight_lefteye, redress_sight_righteye, lquguang, lDc, lDs, rquguang, rDc, rDs, lNorml, rNorml, resion, eyetypeid, ucva_righteye, ucva_lefteye, nystagmus);
            req.Send();
            return 0;
        }
        /// 修改用户登录密码！
        public int SendGameChangePWD(uint userid, string yuanpwd, string newpwd)
        {
            // yuanpwd and newpwd go into the request exactly as passed; nothing in this method
            // hashes or compares them.
            REQ_cmd_game_changepwd req = new REQ_cmd_game_changepwd(userid, yuanpwd, newpwd);
            req.Send();
            return 0;
        }
        /// 诊疗方案保存记录，最新修改记录！
        public int SendUserZhenLiao(uint userid)
        {
            REQ_cmd_user_zhenliao_req req = new REQ_cmd_user_zhenliao_req(userid);
            req.Send();
            return 0;
        }
        /// 用户信息
        public int SendUserInfo(uint userid)
        {
            REQ_cmd_userinfo_req req = new REQ_cmd_userinfo_req(userid);
            req.Send();
            return 0;
        }
        /// 用户入荷果使用记录
        public int SendGameUseRhgRecord(uint userid,uint curpage, uint pagecon)
        {
            // curpage and pagecon are passed through unchanged, with no range check here, as in
            // the other paged requests.
            REQ_cmd_use_rhg_record req = new REQ_cmd_use_rhg_record(userid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 玩家设置，训练可调参数表
        public int SendUserarg(uint userid)
        {
            REQ_cmd_userarg_req req = new REQ_cmd_userarg_req(userid);
            req.Send();
            return 0;
        }
        /// 用户训练记录表
        public int SendUsetrainrecord(uint userid, uint starttime, uint endtime, uint curpage, uint pagecon)
        {
            // starttime and endtime are passed as given, unchecked, along with curpage and
            // pagecon.
            REQ_cmd_usetrainrecord_req req = new REQ_cmd_usetrainrecord_req(userid, starttime, endtime, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 添加用户视功能检查数据
        public int SendUserAddExamine(uint userid, int simult, int divide, int fucou, int stere, string horizontal, string vertical, string lefteyedegree, string righteyedegree)
        {
            // Same parameters as SendeExaminerecord except that fucou and stere are int here and
            // uint there; each method builds its own request type.
            REQ_cmd_user_add_examine req = new REQ_cmd_user_add_examine(userid, simult, divide, fucou, stere, horizontal, vertical, lefteyedegree, righteyedegree);
            req.Send();
            return 0;
        }
        /// 视功能检查记录（01）
        public int SendUserExamlist(uint userid, uint starttime, uint endtime, string username, uint curpage, uint pagecon)
        {
            REQ_cmd_user_examlist_req req = new REQ_cmd_user_examlist_req(userid, starttime, endtime, username, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 视功能检查记录（02）
        public int SendUserExamdate(uint userid,uint id)
        {
            REQ_cmd_user_examdate_req req = new REQ_cmd_user_examdate_req(userid, id);
            req.Send();
            return 0;
        }

        /// 更新玩家训练参数
        public int SendUserargUpdate(uint userid, uint lspatialFrequency, uint lflickerFrequency, uint rspatialFrequency, uint rflickerFrequency, uint is_selfstart, uint is_childgame)
        {
            // Sends seven values; SendUserargUpdate1 takes these same seven first and adds seven
            // more.
            REQ_cmd_userarg_update req = new REQ_cmd_userarg_update(userid, lspatialFrequency, lflickerFrequency, rspatialFrequency, rflickerFrequency, is_selfstart, is_childgame);
            req.Send();
            return 0;
        }
        /// 更新玩家参数（voi设备和参数）
        public int SendUserargUpdate1(uint userid, uint lspatialFrequency, uint lflickerFrequency, uint rspatialFrequency, uint rflickerFrequency, uint is_selfstart, uint is_childgame, uint inhibitionarg, uint dividearg, uint convergearg, uint stereopsis, uint isstimulback, uint isflash, uint tflickerfrequency)
        {
            REQ_cmd_userarg_update1 req = new REQ_cmd_userarg_update1(userid, lspatialFrequency, lflickerFrequency, rspatialFrequency, rflickerFrequency, is_selfstart, is_childgame, inhibitionarg, dividearg, convergearg, stereopsis, isstimulback, isflash, tflickerfrequency);
            req.Send();
            return 0;
        }
        /// 训练记录添加调用
        public int SendUsetraindetailUpdate(uint userid, string typyname, string gamename, uint traintime, uint playtime, uint spatialFrequency, uint flickerFrequency, string accuracy, uint gameid,uint score,uint dir)
        {
            // Each call builds a new request and adds a separate cache entry: two uploads with no
            // reply yet leave two entries, and each matching reply removes one, oldest first.
            REQ_cmd_usetraindetail_update req = new REQ_cmd_usetraindetail_update(userid, typyname, gamename, traintime, playtime, spatialFrequency, flickerFrequency, accuracy, gameid,score,dir);
            // The record is cached before sending, so it stays pending until a 21061 reply
            // removes it or a reconnect resends it.
            CacheSocketManager.Instance.AddCache(NetProtocols.cmd_usetraindetail_upsuc, req);
            req.Send();
            return 0;
        }
        /// 获得积分，和修改平均正确率
        public int SendUseintegralUpdate(uint userid, uint integral, string aveaccuracy)
        {
            // Not added to CacheSocketManager here, unlike the train-detail upload.
            REQ_cmd_useintegral_update req = new REQ_cmd_useintegral_update(userid, integral, aveaccuracy);
            req.Send();
            return 0;
        }
        /// 绑定微信
        public int SendUseweixinUpdate(uint userid, string weixinid)
        {
            REQ_cmd_useweixin_update req = new REQ_cmd_useweixin_update(userid, weixinid);
            req.Send();
            return 0;
        }
        /// 可选训练列表
        public int SendUseTrainList(uint userid)
        {
            REQ_cmd_usetrainlist_req req = new REQ_cmd_usetrainlist_req(userid);
            req.Send();
            return 0;
        }
        /// 训练游戏分类型列表
        public int SendUseGameList(uint userid, uint typeid)
        {
            REQ_cmd_usegamelist_req req = new REQ_cmd_usegamelist_req(userid, typeid);
            req.Send();
            return 0;
        }
        /// 训练游戏分数前排列
        public int SendUseGameTop(uint gameid, uint curpage, uint pagecon)
        {
            // Takes a gameid instead of a userid, unlike most requests here.
            REQ_cmd_usegametop_req req = new REQ_cmd_usegametop_req(gameid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 游戏训练记录
        public int SendUserTrainrecord(uint userid, uint starttime, uint endtime, uint curpage, uint pagecon)
        {
            REQ_cmd_usertrainrecord_req req = new REQ_cmd_usertrainrecord_req(userid, starttime, endtime, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 游戏训练记录（01）
        public int SendUserTrainRecordType(uint userid,uint id)
        {
            REQ_cmd_usertrainrecordtype_req req = new REQ_cmd_usertrainrecordtype_req(userid, id);
            req.Send();
            return 0;
        }
        /// 游戏训练记录（02）
        public int SendUserTrainRecordGame(uint userid,uint creattime,uint typeid, uint dir)
        {
            REQ_cmd_usertrainrecordgame_req req = new REQ_cmd_usertrainrecordgame_req(userid, creattime, typeid, dir);
            req.Send();
            return 0;
        }
        /// 视力曲线
        public int SendEyeSightList(uint userid, uint curpage, uint pagecon)
        {
            // The eyesight, fusion and stereopsis curve requests share the userid, curpage,
            // pagecon signature but each sends its own request type.
            REQ_cmd_eyesightlist_req req = new REQ_cmd_eyesightlist_req(userid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 融合曲线
        public int SendRongHeList(uint userid, uint curpage, uint pagecon)
        {
            REQ_cmd_ronghelist_req req = new REQ_cmd_ronghelist_req(userid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 立体视曲线
        public int SendLiTiShiList(uint userid, uint curpage, uint pagecon)
        {
            REQ_cmd_litishilist_req req = new REQ_cmd_litishilist_req(userid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 添加视功能检查记录
        public int SendeExaminerecord(uint userid, int simult, int divide, uint fucou, uint stere, string horizontal, string vertical, string lefteyedegree, string righteyedegree)
        {
            REQ_cmd_user_add_examinerecord_req req = new REQ_cmd_user_add_examinerecord_req(userid, simult, divide, fucou, stere, horizontal, vertical, lefteyedegree, righteyedegree);
            req.Send();
            return 0;
        }
        /// 查看积分排行榜
        public int SendIntegrallist(uint userid, uint curpage, uint pagecon)
        {
            REQ_cmd_integrallist_req req = new REQ_cmd_integrallist_req(userid, curpage, pagecon);
            req.Send();
            return 0;
        }
        /// 宠物升级确认信号
        public int SendPetLevelUp(uint userid, uint petlevel)
        {
            REQ_cmd_petlevel_up req = new REQ_cmd_petlevel_up(userid, petlevel);
            req.Send();
            return 0;
        }
        /// 微信登录
        public int SendWeixinloginReq(string wopenid, string unionid, string wnickname, string wheadimgurl, string wprovince, string wcity,string deviceInf)
        {
            // Carries no userid; the device id is passed last, after the six profile fields.
            REQ_cmd_weixinlogin_req req = new REQ_cmd_weixinlogin_req(wopenid, unionid, wnickname, wheadimgurl, wprovince, wcity, deviceInf);
            req.Send();
            return 0;
        }
        /// 微信注册绑定
        public int SendWeixinBingdingReq(string wopenid, string unionid, string wnickname, string wheadimgurl, string wprovince, string wcity, string account, string szPassword, string deviceInf)
        {
            // Same six profile fields as SendWeixinloginReq, followed by an account, a password
            // and a device id.
            REQ_cmd_weixinbingding_req req = new REQ_cmd_weixinbingding_req(wopenid, unionid, wnickname, wheadimgurl, wprovince, wcity, account, szPassword, deviceInf);
            req.Send();
            return 0;
        }
        /// 个人绑定微信
        public int SendUserInfoWeixinBingdingReq(string wopenid, string unionid, string wnickname, string wheadimgurl, string wprovince, string wcity,uint userid)
        {
            // Same six profile fields, followed by a userid instead of account data.
            REQ_cmd_userinfo_weixinbingding_req req = new REQ_cmd_userinfo_weixinbingding_req(wopenid, unionid, wnickname, wheadimgurl, wprovince, wcity,userid);
            req.Send();
            return 0;
        }
        /// 个人解绑微信
        public int SendUserInfoWeixinUnbindReq(uint userid)
        {
            REQ_cmd_userinfo_weixinunbind_req req = new REQ_cmd_userinfo_weixinunbind_req(userid);
            req.Send();
            return 0;
        }
        /// 游戏排行
        public int SendUserGameRankReq(uint userid, uint gameid)
        {
            REQ_cmd_usegamerank_req req = new REQ_cmd_usegamerank_req(userid, gameid);
            req.Send();
            return 0;
        }
        /// 查看是否有关注公众号
        public int SendIsHaveOpenidReq(uint userid)
        {
            REQ_cmd_ishaveopenid_req req = new REQ_cmd_ishaveopenid_req(userid);
            req.Send();
            return 0;
        }
        /// 领取微信关注奖励
        public int SendIsHaveOpenidUp(uint userid)
        {
            REQ_cmd_ishaveopenid_up req = new REQ_cmd_ishaveopenid_up(userid);
            req.Send();
            return 0;
        }
        /// 领取单次游戏积分
        public int SendSomeIntegraUp(uint userid)
        {
            REQ_cmd_someintegra_up req = new REQ_cmd_someintegra_up(userid);
            req.Send();
            return 0;
        }
        /// 跟新玩家兔兔显示参数
        public int SendUserDisplayArgUp(uint userid, string argstr)
        {
            // argstr goes out as one string; this method neither builds nor checks its format.
            REQ_cmd_userdisplayarg_up req = new REQ_cmd_userdisplayarg_up(userid, argstr);
            req.Send();
            return 0;
        }
        /// 查询玩家兔兔显示参数
        public int SendUserDisplayArgReq(uint userid)
        {
            REQ_cmd_userdisplayarg_req req = new REQ_cmd_userdisplayarg_req(userid);
            req.Send();
            return 0;
        }
        /// 获取短信验证码
        public int SendTelCodeReq(uint userid, string telphone)
        {
            REQ_cmd_telphonecode_req req = new REQ_cmd_telphonecode_req(userid, telphone);
            req.Send();
            return 0;
        }
        /// 验证手机验证码
        public int SendTelCodeVerifyReq(uint userid, string code, uint codeid)
        {
            REQ_cmd_telphonecodeverify_req req = new REQ_cmd_telphonecodeverify_req(userid, code, codeid);
            req.Send();
            return 0;
        }
        /// 开始在线训练
        public int SendStartTrainReq(uint userid, string typyname,string gamename, uint traintime, uint spatialFrequency, uint flickerFrequency, string accuracy, uint gameid, uint score, uint dir)
        {
            // Not cached; the train index is stored only when a cmd_starttrain_suc reply arrives
            // in OnServerSendToClient. Compared with SendUsetraindetailUpdate it has no playtime
            // argument.
            REQ_cmd_starttrain_req req = new REQ_cmd_starttrain_req(userid, typyname, gamename, traintime, spatialFrequency, flickerFrequency, accuracy, gameid, score, dir);
            req.Send();
            return 0;
        }
        /// 初始化在线游戏
        public int OnlineGameStartUp(uint userid,uint gameid, string gameinfo)
        {
            // gameinfo is sent as given; no serialization happens here, so callers pass already
            // formatted text.
            REQ_cmd_onlinegamestart_up req = new REQ_cmd_onlinegamestart_up(userid, gameid, gameinfo);
            req.Send();
            return 0;
        }
        /// 在线游戏过程
        public int OnlineGameProcessUp(uint userid, uint gameid, uint id, string gameinfo)
        {
            REQ_cmd_onlinegameprocess_up req = new REQ_cmd_onlinegameprocess_up(userid, gameid, id, gameinfo);
            req.Send();
            return 0;
        }
        /// 关闭在线游戏
        public int OnlineGameEndUp(uint userid, uint gameid, uint id, uint endtime, uint state)
        {
            REQ_cmd_onlinegameend_up req = new REQ_cmd_onlinegameend_up(userid, gameid, id, endtime, state);
            req.Send();
            return 0;
        }
        /// 内置游戏开始获取游戏ID
        public int OfflineGameStart(uint userid, uint gameid, string gameinfo)
        {
            // OfflineGameStart and GameInfoUpReq share the (userid, gameid, gameinfo) signature
            // but each sends its own request type.
            REQ_cmd_offlinegamestart_req req = new REQ_cmd_offlinegamestart_req(userid, gameid, gameinfo);
            req.Send();
            return 0;
        }
        /// 记录游戏历史
        public int GameInfoUpReq(uint userid, uint gameid, string gameinfo)
        {
            REQ_cmd_gameinfoup_req req = new REQ_cmd_gameinfoup_req(userid, gameid, gameinfo);
            req.Send();
            return 0;
        }
        /// 获取游戏记录
        public int GameInfoReq(uint userid, uint gameid)
        {
            REQ_cmd_gameinfo_req req = new REQ_cmd_gameinfo_req(userid, gameid);
            req.Send();
            return 0;
        }
        /// 训练暂停
        public int TrainPauseReq(uint userid, uint pausetime)
        {
            // pausetime is passed as given; TrainPauseEndReq is its counterpart and sends a
            // different request type.
            REQ_cmd_tainpause_req req = new REQ_cmd_tainpause_req(userid, pausetime);
            req.Send();
            return 0;
        }
        /// 训练继续
        public int TrainPauseEndReq(uint userid, uint pauseendtime)
        {
            REQ_cmd_tainpauseend_req req = new REQ_cmd_tainpauseend_req(userid, pauseendtime);
            req.Send();
            return 0;
        }

        /// 用户签退
        public int UserSignOutReq(uint userid, string cardID)
        {
            // Takes a cardID string as well as the userid; like the rest, it neither closes the
            // socket nor stops the heartbeat.
            REQ_cmd_usersignout_req req = new REQ_cmd_usersignout_req(userid, cardID);
            req.Send();
            return 0;
        }
    }
}
