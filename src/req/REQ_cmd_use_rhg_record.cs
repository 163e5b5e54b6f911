/*
 * Asks, under NetProtocols.cmd_use_rhg_record, for one page for a user. Three uint32 values follow
 * the base part, and the properties are set only in the constructor.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 用户入荷果使用记录
    public class REQ_cmd_use_rhg_record : Request
    {
        public uint userid { get; private set; }
        public uint curpage { get; private set; }
        public uint pagecon { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_use_rhg_record;
        }
        public REQ_cmd_use_rhg_record(uint userid, uint curpage, uint pagecon) : base()
        {
            this.userid = userid;
            this.curpage = curpage;
            this.pagecon = pagecon;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // The write order is the wire order. For example, userid 7, curpage 1 and pagecon 20
            // become 07 00 00 00 01 00 00 00 14 00 00 00.
            writer.WriteInt32(userid);
            writer.WriteInt32(curpage);
            writer.WriteInt32(pagecon);
        }
    }
}
