/*
 * Uploads a game's data for a user: userid and gameid as 32-bit values, then gameinfo as one
 * string. Any structure inside gameinfo is set by the caller, and this class passes the string
 * through untouched.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_gameinfoup_req : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public string gameinfo { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_gameinfoup_req;
        }
        public REQ_cmd_gameinfoup_req(uint userid,uint gameid,string gameinfo) : base() {
            this.userid = userid;
            this.gameid = gameid;
            this.gameinfo = gameinfo;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(gameid);
            writer.WriteString32(gameinfo);
        }
    }
}
