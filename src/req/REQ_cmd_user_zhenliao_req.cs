/*
 * Request sent as NetProtocols.cmd_user_zhenliao_req with a single uint32 userid, which is 4 bytes
 * after the base part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 诊疗方案保存记录，最新修改记录！
    public class REQ_cmd_user_zhenliao_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_user_zhenliao_req;
        }
        public REQ_cmd_user_zhenliao_req(uint userid) : base()
        {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // For example, userid 9 becomes 09 00 00 00.
            writer.WriteInt32(userid);
        }
    }
}
