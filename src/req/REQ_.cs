/*
 * Builds a request carrying a user id and a city name. The constructor stores both, and Serialize
 * writes the base Request data, then userid as a 32-bit field, then szCity as a string.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_ : Request
    {
        public uint userid { get; private set; }
        public string szCity { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_alterinfo_single_req;
        }
        public REQ_(uint userid,string szCity) : base()
        {
            this.userid = userid;
            this.szCity = szCity;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(szCity);
        }
    }
}
