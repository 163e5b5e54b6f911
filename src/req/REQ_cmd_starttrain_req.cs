/*
 * Announces the start of a training run with ten values: userid, typyname, gamename, traintime,
 * the two frequencies, accuracy, gameid, score and dir. The constructor stores them unchanged.
 * Serialize writes them after the base Request data in the same order, mixing 32-bit values and
 * strings, so the byte layout follows the declaration order.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_starttrain_req : Request
    {
        public uint userid { get; private set; }
        public string typyname { get; private set; }
        public string gamename { get; private set; }
        public uint traintime { get; private set; }
        public uint spatialFrequency { get; private set; }
        public uint flickerFrequency { get; private set; }
        /// <summary>
        /// accuracy is a string, not a number, so its format is whatever the caller supplies.
        /// </summary>
        public string accuracy { get; private set; }
        public uint gameid { get; private set; }
        public uint score { get; private set; }
        public uint dir { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_starttrain_req;
        }
        public REQ_cmd_starttrain_req(uint userid, string typyname, string gamename, uint traintime, uint spatialFrequency, uint flickerFrequency, string accuracy, uint gameid, uint score, uint dir) : base() {

            this.userid = userid;
            this.typyname = typyname;
            this.gamename = gamename;
            this.traintime = traintime;
            this.spatialFrequency = spatialFrequency;
            this.flickerFrequency = flickerFrequency;
            this.accuracy = accuracy;
            this.gameid = gameid;
            this.score = score;
            this.dir = dir;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // typyname and gamename come right after userid, and accuracy sits between the
            // frequencies and gameid. Inserting a field anywhere shifts everything after it.
            writer.WriteInt32(userid);
            writer.WriteString32(typyname);
            writer.WriteString32(gamename);
            writer.WriteInt32(traintime);
            writer.WriteInt32(spatialFrequency);
            writer.WriteInt32(flickerFrequency);
            writer.WriteString32(accuracy);
            writer.WriteInt32(gameid);
            writer.WriteInt32(score);
            writer.WriteInt32(dir);
        }
    }
}
