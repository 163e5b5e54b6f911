/*
 * The body is a single 32-bit user id after the base Request data. Only the protocol code sets it
 * apart from REQ_cmd_ishaveopenid_up.
 */
using MisaVio.socket.net;

// 请求是否有微信绑定
namespace MisaVio.socket.req
{
    public class REQ_cmd_ishaveopenid_req : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_ishaveopenid_req;
        }
        public REQ_cmd_ishaveopenid_req(uint userid) : base() {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
        }
    }
}
