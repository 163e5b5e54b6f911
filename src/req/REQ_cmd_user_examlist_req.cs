/*
 * Request sent as NetProtocols.cmd_user_examlist_req. It writes userid, starttime and endtime as
 * uint32 values, then username as a length-prefixed UTF-8 string, then curpage and pagecon.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 视功能检查记录（01）
    public class REQ_cmd_user_examlist_req : Request
    {
        public uint userid { get; private set; }
        public uint starttime { get; private set; }
        public uint endtime { get; private set; }
        public string username { get; private set; }
        public uint curpage { get; private set; }
        public uint pagecon { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_user_examlist_req;
        }
        public REQ_cmd_user_examlist_req(uint userid, uint starttime, uint endtime, string username, uint curpage, uint pagecon) : base()
        {
            this.userid = userid;
            this.starttime = starttime;
            this.endtime = endtime;
            this.username = username;
            this.curpage = curpage;
            this.pagecon = pagecon;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(starttime);
            writer.WriteInt32(endtime);
            // Because the string sits in the middle, the later fields have no fixed offset. With
            // username "ab", the name takes 4+2 bytes, so curpage starts 18 bytes after the base
            // part.
            writer.WriteString32(username);
            writer.WriteInt32(curpage);
            writer.WriteInt32(pagecon);
        }
    }
}
