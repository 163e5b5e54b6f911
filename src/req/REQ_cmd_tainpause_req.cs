/*
 * Reports a training pause: userid, a train index taken from CacheSocketManager, then pausetime,
 * all after the base Request data.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_tainpause_req : Request
    {
        public uint userid { get; private set; }
        public uint pausetime { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_tainpause_req;
        }
        public REQ_cmd_tainpause_req(uint userid,uint pausetime) : base() {
            this.userid = userid;
            this.pausetime = pausetime;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            // TrainIndex is not stored in the request. It is read from static state when Serialize
            // runs, so the value sent is the one current at that moment, not at construction.
            writer.WriteInt32(CacheSocketManager.TrainIndex);
            writer.WriteInt32(pausetime);
        }
    }
}
