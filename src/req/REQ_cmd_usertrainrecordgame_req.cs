/*
 * Builds the cmd_usertrainrecordgame_req request from four unsigned values: userid, creattime,
 * typeid and dir. They can be set only by the constructor and are written in that order after the
 * base Request part. The argument order and the write order must therefore stay aligned.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 游戏训练记录（02）
    public class REQ_cmd_usertrainrecordgame_req : Request
    {
        public uint userid { get; private set; }
        public uint creattime { get; private set; }
        public uint typeid { get; private set; }
        public uint dir { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usertrainrecordgame_req;
        }
        public REQ_cmd_usertrainrecordgame_req(uint userid, uint creattime, uint typeid, uint dir) : base()
        {
            this.userid = userid;
            this.creattime = creattime;
            this.typeid = typeid;
            this.dir = dir;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(creattime);
            writer.WriteInt32(typeid);
            writer.WriteInt32(dir);
        }
    }
}
