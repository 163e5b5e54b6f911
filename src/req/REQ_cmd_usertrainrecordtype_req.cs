/*
 * Builds the cmd_usertrainrecordtype_req request, which carries a userid and an id. Both are fixed
 * at construction and written, userid first, after whatever the base Request serializes.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 游戏训练记录（01）
    public class REQ_cmd_usertrainrecordtype_req : Request
    {
        public uint userid { get; private set; }
        public uint id { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usertrainrecordtype_req;
        }
        public REQ_cmd_usertrainrecordtype_req(uint userid, uint id) : base()
        {
            this.userid = userid;
            this.id = id;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(id);
        }
    }
}
