/*
 * Request sent as NetProtocols.cmd_user_add_examine. It writes a fixed 20 bytes first: userid as
 * uint32, then simult, divide, fucou and stere as signed int32. After those come four
 * length-prefixed UTF-8 strings: horizontal, vertical, lefteyedegree and righteyedegree.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 添加用户视功能检查数据
    public class REQ_cmd_user_add_examine : Request
    {
        public uint userid { get; private set; }
        public int simult { get; private set; }
        public int divide { get; private set; }
        public int fucou { get; private set; }
        public int stere { get; private set; }
        public string horizontal { get; private set; }
        public string vertical { get; private set; }
        public string lefteyedegree { get; private set; }
        public string righteyedegree { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_user_add_examine;
        }
        public REQ_cmd_user_add_examine(uint userid, int simult, int divide, int fucou, int stere, string horizontal, string vertical, string lefteyedegree, string righteyedegree) : base()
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
            // The four ints are signed here, so a value of -1 goes out as FF FF FF FF.
            // REQ_cmd_user_add_examinerecord_req takes fucou and stere as uint instead.
            writer.WriteSInt32(simult);
            writer.WriteSInt32(divide);
            writer.WriteSInt32(fucou);
            writer.WriteSInt32(stere);
            // Each string costs a 4-byte count plus its UTF-8 bytes, so an empty string is four
            // zero bytes. The offset of every later string depends on the lengths of the strings
            // before it.
            writer.WriteString32(horizontal);
            writer.WriteString32(vertical);
            writer.WriteString32(lefteyedegree);
            writer.WriteString32(righteyedegree);
        }
    }
}
