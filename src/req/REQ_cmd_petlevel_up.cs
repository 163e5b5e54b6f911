/*
 * Sends a user's pet level. The body is userid then petlevel, two 32-bit values after the base
 * Request data. The level is passed through as given, with no range check.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_petlevel_up : Request
    {
        public uint userid { get; private set; }
        public uint petlevel { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_petlevel_up;
        }
        public REQ_cmd_petlevel_up(uint userid, uint petlevel) : base()
        {
            this.userid = userid;
            this.petlevel = petlevel;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(petlevel);
        }
    }
}
