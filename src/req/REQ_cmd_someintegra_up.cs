/*
 * Sends only the user id, as a 32-bit value after the base Request data. The protocol code alone
 * says what the message means.
 */
using MisaVio.socket.net;
namespace MisaVio.socket.req
{
    public class REQ_cmd_someintegra_up : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_someintegra_up;
        }
        public REQ_cmd_someintegra_up(uint userid) : base() {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
        }
    }
}
