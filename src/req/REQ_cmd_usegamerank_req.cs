/*
 * Request sent as NetProtocols.cmd_usegamerank_req, adding userid and then gameid after the base
 * part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 游戏排行
    public class REQ_cmd_usegamerank_req : Request
    {
        public uint userid { get; private set; }
        public uint gameid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usegamerank_req;
        }
        public REQ_cmd_usegamerank_req(uint userid, uint gameid) : base()
        {
            this.userid = userid;
            this.gameid = gameid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // Eight bytes follow the base part. For example, userid 5 and gameid 3 are written as
            // 05 00 00 00 03 00 00 00.
            writer.WriteInt32(userid);
            writer.WriteInt32(gameid);
        }
    }
}
