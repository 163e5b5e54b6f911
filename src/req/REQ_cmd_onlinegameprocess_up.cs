/*
 * Reports progress during an online game: userid, gameid and id as 32-bit values, then gameinfo as
 * a string, all after the base Request data. It matches REQ_cmd_onlinegameend_up up to id, then
 * carries a string in place of endtime and state.
 */
using MisaVio.socket.net;
namespace MisaVio.socket.req
{
    public class REQ_cmd_onlinegameprocess_up : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public uint id { get; private set; }
        public string gameinfo { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_onlinegameprocess_up;
        }
        public REQ_cmd_onlinegameprocess_up(uint userid, uint gameid, uint id, string gameinfo) : base() {

            this.userid = userid;
            this.gameid = gameid;
            this.id = id;
            this.gameinfo = gameinfo;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(gameid);
            writer.WriteInt32(id);
            writer.WriteString32(gameinfo);
        }
    }
}
