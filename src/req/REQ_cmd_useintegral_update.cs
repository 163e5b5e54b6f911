/*
 * Request sent as NetProtocols.cmd_useintegral_update, adding userid and integral as uint32 values
 * and then aveaccuracy as a length-prefixed UTF-8 string.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 获得积分，和修改平均正确率
    public class REQ_cmd_useintegral_update : Request
    {
        public uint userid { get; private set; }
        public uint integral { get; private set; }
        public string aveaccuracy { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_useintegral_update;
        }
        public REQ_cmd_useintegral_update(uint userid, uint integral, string aveaccuracy) : base()
        {
            this.userid = userid;
            this.integral = integral;
            this.aveaccuracy = aveaccuracy;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(integral);
            // The string is an int32 byte count followed by its bytes, so "0.85" becomes 04 00 00
            // 00 and then 4 bytes. A null aveaccuracy makes Encoding.UTF8.GetBytes throw here.
            writer.WriteString32(aveaccuracy);
        }
    }
}
