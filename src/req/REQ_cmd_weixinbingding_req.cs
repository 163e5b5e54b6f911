/*
 * Builds the cmd_weixinbingding_req request, which sends nine strings and no user id. The WeChat
 * fields wopenid, unionid, wnickname, wheadimgurl, wprovince and wcity come first, followed by
 * account, szPassword and deviceInf. Values can be set only through the constructor and are
 * written in parameter order after the base Request part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 微信注册绑定
    public class REQ_cmd_weixinbingding_req : Request
    {
        public string wopenid { get; private set; }
        public string unionid { get; private set; }
        public string wnickname { get; private set; }
        public string wheadimgurl { get; private set; }
        public string wprovince { get; private set; }
        public string wcity { get; private set; }
        public string account { get; private set; }
        /// <summary>
        /// This class passes szPassword to the writer exactly as it was given and does not
        /// transform it in any way.
        /// </summary>
        public string szPassword { get; private set; }
        public string deviceInf { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_weixinbingding_req;
        }
        public REQ_cmd_weixinbingding_req(string wopenid, string unionid, string wnickname, string wheadimgurl, string wprovince, string wcity, string account, string szPassword, string deviceInf) : base()
        {
            this.wopenid = wopenid;
            this.unionid = unionid;
            this.wnickname = wnickname;
            this.wheadimgurl = wheadimgurl;
            this.wprovince = wprovince;
            this.wcity = wcity;
            this.account = account;
            this.szPassword = szPassword;
            this.deviceInf = deviceInf;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteString32(wopenid);
            writer.WriteString32(unionid);
            writer.WriteString32(wnickname);
            writer.WriteString32(wheadimgurl);
            writer.WriteString32(wprovince);
            writer.WriteString32(wcity);
            // The first six writes match REQ_cmd_weixinlogin_req. account and szPassword are
            // inserted before deviceInf, so deviceInf sits at a different position in the two
            // messages.
            writer.WriteString32(account);
            writer.WriteString32(szPassword);
            writer.WriteString32(deviceInf);
        }
    }
}
