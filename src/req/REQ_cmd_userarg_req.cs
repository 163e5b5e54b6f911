/*
 * Request sent as NetProtocols.cmd_userarg_req, whose whole body after the base part is the 4-byte
 * little-endian userid.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 玩家设置，训练可调参数表
    public class REQ_cmd_userarg_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userarg_req;
        }
        public REQ_cmd_userarg_req(uint userid) : base()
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
