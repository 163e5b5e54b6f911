/*
 * Reports the end of an online game. The body is five 32-bit values after the base Request data:
 * userid, gameid, id, endtime and state. id comes between gameid and endtime, the same position it
 * takes in REQ_cmd_onlinegameprocess_up. endtime is a plain uint, so its unit and starting point
 * are whatever the caller uses.
 */
using MisaVio.socket.net;
namespace MisaVio.socket.req
{
    public class REQ_cmd_onlinegameend_up : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public uint id { get; private set; }
        public uint endtime { get; private set; }
        public uint state { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_onlinegameend_up;
        }
        public REQ_cmd_onlinegameend_up(uint userid,uint gameid,uint id,uint endtime,uint state) :base() {
            this.userid = userid;
            this.gameid = gameid;
            this.id = id;
            this.endtime = endtime;
            this.state = state;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(gameid);
            writer.WriteInt32(id);
            writer.WriteInt32(endtime);
            writer.WriteInt32(state);
        }
    }
}
