/*
 * Request sent as NetProtocols.cmd_user_add_examinerecord_req. It writes userid, then simult and
 * divide as signed int32, then fucou and stere as uint32, then the same four length-prefixed
 * strings as REQ_cmd_user_add_examine.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 添加视功能检查记录
    public class REQ_cmd_user_add_examinerecord_req : Request
    {
        public uint userid { get; private set; }
        public int simult { get; private set; }
        public int divide { get; private set; }
        public uint fucou { get; private set; }
        public uint stere { get; private set; }
        public string horizontal { get; private set; }
        public string vertical { get; private set; }
        public string lefteyedegree { get; private set; }
        public string righteyedegree { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_user_add_examinerecord_req;
        }
        public REQ_cmd_user_add_examinerecord_req(uint userid, int simult, int divide, uint fucou, uint stere, string horizontal, string vertical, string lefteyedegree, string righteyedegree) : base()
        {
            this.userid = userid;
            this.simult = simult;
            this.divide = divide;
            this.fucou = fucou;
            this.stere = stere;
            this.horizontal = horizontal;
            this.vertical = vertical;
            this.lefteyedegree = lefteyedegree;
            this.righteyedegree = righteyedegree;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteSInt32(simult);
            writer.WriteSInt32(divide);
            // On the wire, a uint32 and an int32 with the same bits are identical, so a stere of 3
            // is 03 00 00 00 either way. The unsigned type only limits what callers can pass, and
            // it rules out negative values.
            writer.WriteInt32(fucou);
            writer.WriteInt32(stere);
            // The strings are length-prefixed UTF-8. A null in any of the four makes GetBytes
            // throw, and because SendMessage serializes outside its try, that exception reaches
            // the caller.
            writer.WriteString32(horizontal);
            writer.WriteString32(vertical);
            writer.WriteString32(lefteyedegree);
            writer.WriteString32(righteyedegree);
        }
    }
}
