/*
 * Request sent as NetProtocols.cmd_userdisplayarg_req with only the uint32 userid after the base
 * part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 查询玩家兔兔显示参数
    public class REQ_cmd_userdisplayarg_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userdisplayarg_req;
        }
        public REQ_cmd_userdisplayarg_req(uint userid) : base()
        {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // For example, userid 258 is written as 02 01 00 00, low byte first.
            writer.WriteInt32(userid);
        }
    }
}
