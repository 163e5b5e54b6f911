/*
 * Builds a paged request for a user's history records. The constructor stores userid, curpage and
 * pagecon, and Serialize writes them in that order after the base Request data. The body layout is
 * the same as the eyesight, points and ronghe list requests; only GetProtocol differs.
 */
using MisaVio.socket.net;

// 请求获取历史记录
namespace MisaVio.socket.req
{
    public class REQ_cmd_litishilist_req : Request
    {
        /*
        *  uint userid;	userid
            uint curpage; 当前页
            uint pagecon;	每页条数	
        */
        public uint userid { get; private set; }
        public uint curpage { get; private set; }
        public uint pagecon { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_litishilist_req;
        }
        public REQ_cmd_litishilist_req(uint userid, uint curpage, uint pagecon) : base() {
            this.userid = userid;
            this.curpage = curpage;
            this.pagecon = pagecon;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(curpage);
            writer.WriteInt32(pagecon);
        }
    }
}
