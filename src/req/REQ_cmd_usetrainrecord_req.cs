/*
 * Builds the cmd_usetrainrecord_req request from userid, starttime, endtime, curpage and pagecon.
 * All five are unsigned, fixed at construction, and written in that order after the base Request
 * part.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 用户训练记录表
    public class REQ_cmd_usetrainrecord_req : Request
    {
        public uint userid { get; private set; }
        public uint starttime { get; private set; }
        public uint endtime { get; private set; }
        public uint curpage { get; private set; }
        public uint pagecon { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usetrainrecord_req;
        }
        public REQ_cmd_usetrainrecord_req(uint userid, uint starttime, uint endtime, uint curpage, uint pagecon) : base()
        {
            this.userid = userid;
            this.starttime = starttime;
            this.endtime = endtime;
            this.curpage = curpage;
            this.pagecon = pagecon;
        }
        public override void Serialize(DataStream writer)
        {
            // The layout matches REQ_cmd_usertrainrecord_req field for field, so a change made to
            // one of the two should be checked against the other.
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(starttime);
            writer.WriteInt32(endtime);
            writer.WriteInt32(curpage);
            writer.WriteInt32(pagecon);
        }
    }
}
