/*
 * Request sent as NetProtocols.cmd_usegametop_req. It carries no userid, only gameid and then a
 * page chosen by curpage and pagecon.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 训练游戏分数前排列
    public class REQ_cmd_usegametop_req : Request
    {
        public uint gameid { get; private set; }
        public uint curpage { get; private set; }
        public uint pagecon { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_usegametop_req;
        }
        public REQ_cmd_usegametop_req(uint gameid, uint curpage, uint pagecon) : base()
        {
            this.gameid = gameid;
            this.curpage = curpage;
            this.pagecon = pagecon;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // All three go out as uint32 exactly as given. Nothing here checks them, so a zero
            // curpage or pagecon is sent unchanged.
            writer.WriteInt32(gameid);
            writer.WriteInt32(curpage);
            writer.WriteInt32(pagecon);
        }
    }
}
