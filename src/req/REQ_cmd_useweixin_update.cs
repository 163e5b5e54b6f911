/*
 * Builds the cmd_useweixin_update request, pairing a userid with a weixinid string. Both are fixed
 * at construction and written after the base Request part, the id first and then the string.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 绑定微信
    public class REQ_cmd_useweixin_update : Request
    {
        public uint userid { get; private set; }
        public string weixinid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_useweixin_update;
        }
        public REQ_cmd_useweixin_update(uint userid, string weixinid) : base()
        {
            this.userid = userid;
            this.weixinid = weixinid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(weixinid);
        }
    }
}
