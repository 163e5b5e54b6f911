/*
 * Asks for the stored data of one game for a user. The body is userid then gameid, both 32-bit
 * values written after the base Request data.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_gameinfo_req : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_gameinfo_req;
        }
        public REQ_cmd_gameinfo_req(uint userid,uint gameid) : base() {
            this.userid = userid;
            this.gameid = gameid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(gameid);
        }
    }
}
