/*
 * Builds the cmd_usetraindetail_update request. The constructor takes eleven values, and the
 * properties can be set only there, so each instance holds one fixed set of values. Serialize
 * writes them after the base Request part in constructor order. typyname, gamename and accuracy go
 * out as strings, and the other eight go out as unsigned numbers.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 训练记录添加调用
    public class REQ_cmd_usetraindetail_update : Request
    {
        public uint userid { get; private set; }
        public string typyname { get; private set; }
        public string gamename { get; private set; }
        public uint traintime { get; private set; }
        public uint playtime { get; private set; }
        public uint spatialFrequency { get; private set; }
        public uint flickerFrequency { get; private set; }
        /// <summary>
        /// accuracy is kept as a string rather than a number, so any formatting of it has to happen
        /// before this object is built.
        /// </summary>
        public string accuracy { get; private set; }
        public uint gameid { get; private set; }
        public uint score { get; private set; }
        public uint dir { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usetraindetail_update;
        }
        public REQ_cmd_usetraindetail_update(uint userid, string typyname, string gamename, uint traintime, uint playtime, uint spatialFrequency, uint flickerFrequency, string accuracy, uint gameid, uint score, uint dir) : base()
        {
            this.userid = userid;
            this.typyname = typyname;
            this.gamename = gamename;
            this.traintime = traintime;
            this.playtime = playtime;
            this.spatialFrequency = spatialFrequency;
            this.flickerFrequency = flickerFrequency;
            this.accuracy = accuracy;
            this.gameid = gameid;
            this.score = score;
            this.dir = dir;
        }
        public override void Serialize(DataStream writer)
        {
            // Each write must follow the constructor's parameter order. Swapping two uint writes
            // would still compile but would put each value where the other is expected.
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(typyname);
            writer.WriteString32(gamename);
            writer.WriteInt32(traintime);
            writer.WriteInt32(playtime);
            writer.WriteInt32(spatialFrequency);
            writer.WriteInt32(flickerFrequency);
            writer.WriteString32(accuracy);
            writer.WriteInt32(gameid);
            writer.WriteInt32(score);
            writer.WriteInt32(dir);
        }
    }
}
