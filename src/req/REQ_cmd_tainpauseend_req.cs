/*
 * Reports the end of a training pause with the same three-value layout as REQ_cmd_tainpause_req:
 * userid, the current CacheSocketManager.TrainIndex, then pauseendtime.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 请求暂停结束
    public class REQ_cmd_tainpauseend_req : Request
    {
        public uint userid { get; private set; }
        public uint pauseendtime { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_tainpauseend_req;
        }
        public REQ_cmd_tainpauseend_req(uint userid,uint pauseendtime) : base() {
            this.userid = userid;
            this.pauseendtime = pauseendtime;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            // As in the pause request, TrainIndex is read at serialize time. The pause and
            // pause-end messages carry the same index only if it does not change between the two
            // Serialize calls.
            writer.WriteInt32(CacheSocketManager.TrainIndex);
            writer.WriteInt32(pauseendtime);
        }
    }

}
