/*
 * Builds the outgoing request for protocol cmd_userinfo_weixinunbind_req. Its body carries only
 * the user id, which is set in the constructor and written after the base Request part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 个人解绑微信
    public class REQ_cmd_userinfo_weixinunbind_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userinfo_weixinunbind_req;
        }
        public REQ_cmd_userinfo_weixinunbind_req(uint userid) : base()
        {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
        }
    }
}
