/*
 * Reports the start of an offline game: userid, gameid and a gameinfo string, written after the
 * base Request data. Its body matches REQ_cmd_onlinegamestart_up and REQ_cmd_gameinfoup_req, and
 * only GetProtocol tells them apart.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_offlinegamestart_req : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public string gameinfo { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_offlinegamestart_req;
        }
        public REQ_cmd_offlinegamestart_req(uint userid, uint gameid, string gameinfo) : base() {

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
