/*
 * Asks for a user's doctor list. The only body field is the user id, written as a 32-bit value
 * after the base Request data.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_game_doctorlist : Request
    {
        public uint userid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_doctorlist;
        }


        public REQ_cmd_game_doctorlist(uint userid) : base() {
            this.userid = userid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
        }
    }
}
