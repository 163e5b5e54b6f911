/*
 * Builds the cmd_weixinlogin_req request from seven strings: the WeChat identifier and profile
 * fields, followed by deviceInf. There is no user id in this message. The properties are set only
 * in the constructor and are written in parameter order after the base Request part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 微信登录
    public class REQ_cmd_weixinlogin_req : Request
    {
        public string wopenid { get; private set; }
        public string unionid { get; private set; }
        public string wnickname { get; private set; }
        public string wheadimgurl { get; private set; }
        public string wprovince { get; private set; }
        public string wcity { get; private set; }
        public string deviceInf { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_weixinlogin_req;
        }
        public REQ_cmd_weixinlogin_req(string wopenid, string unionid, string wnickname, string wheadimgurl, string wprovince, string wcity, string deviceInf) : base()
        {
            this.wopenid = wopenid;
            this.unionid = unionid;
            this.wnickname = wnickname;
            this.wheadimgurl = wheadimgurl;
            this.wprovince = wprovince;
            this.wcity = wcity;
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
            // Here deviceInf comes straight after wcity. REQ_cmd_weixinbingding_req puts account
            // and szPassword between those two fields, so the two layouts cannot be swapped for
            // each other.
            writer.WriteString32(deviceInf);
        }
    }
}
