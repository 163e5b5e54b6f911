/*
 * Request sent as NetProtocols.cmd_usegamelist_req, carrying userid and then typeid as
 * little-endian uint32 values after base.Serialize.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 训练游戏分类型列表
    public class REQ_cmd_usegamelist_req : Request
    {
        public uint userid { get; private set; }
        public uint typeid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usegamelist_req;
        }
        public REQ_cmd_usegamelist_req(uint userid, uint typeid) : base()
        {
            this.userid = userid;
            this.typeid = typeid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // Both values are uint32, so swapping these two writes would swap the values the
            // server reads, and nothing would catch it.
            writer.WriteInt32(userid);
            writer.WriteInt32(typeid);
        }
    }
}
