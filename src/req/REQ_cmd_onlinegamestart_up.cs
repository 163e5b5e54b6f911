/*
 * Reports the start of an online game with userid, gameid and a gameinfo string, written after the
 * base Request data. Unlike the progress and end reports, it carries no id field.
 */
using MisaVio.socket.net;
namespace MisaVio.socket.req
{
    public class REQ_cmd_onlinegamestart_up : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public string gameinfo { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_onlinegamestart_up;
        }
        public REQ_cmd_onlinegamestart_up(uint userid, uint gameid, string gameinfo) : base() {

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
