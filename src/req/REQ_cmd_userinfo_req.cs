/*
 * Request sent as NetProtocols.cmd_userinfo_req with a single uint32 userid, 4 bytes after the
 * base part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 用户信息
    public class REQ_cmd_userinfo_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userinfo_req;
        }
        public REQ_cmd_userinfo_req(uint userid) : base()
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
