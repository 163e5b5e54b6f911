/*
 * Has the same one-field body as REQ_cmd_ishaveopenid_req: the user id after the base Request
 * data. It is tagged with the cmd_ishaveopenid_up protocol code instead.
 */
using MisaVio.socket.net;
namespace MisaVio.socket.req
{
    public class REQ_cmd_ishaveopenid_up : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_ishaveopenid_up;
        }
        public REQ_cmd_ishaveopenid_up(uint userid) : base() {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
        }
    }
}
