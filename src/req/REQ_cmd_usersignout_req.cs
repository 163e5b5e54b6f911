/*
 * Builds the cmd_usersignout_req request from a user id and a cardID string. Both are set only in
 * the constructor and are written after the base Request part, user id first and then cardID.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 用户签退
    public class REQ_cmd_usersignout_req : Request
    {
        public uint userid { get; private set; }
        public string cardID { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usersignout_req;
        }
        public REQ_cmd_usersignout_req(uint userid, string cardID) : base()
        {
            this.userid = userid;
            this.cardID = cardID;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(cardID);
        }
    }
}
