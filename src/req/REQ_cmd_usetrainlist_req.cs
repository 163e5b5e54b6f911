/*
 * Builds the cmd_usetrainlist_req request. As with REQ_cmd_userinfo_weixinunbind_req, its body is
 * just the userid, set at construction and written after the base Request part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 可选训练列表
    public class REQ_cmd_usetrainlist_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usetrainlist_req;
        }
        public REQ_cmd_usetrainlist_req(uint userid) : base()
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
