/*
 * Request sent as NetProtocols.cmd_userdisplayarg_up, writing the uint32 userid and then argstr as
 * an int32 byte count followed by its UTF-8 bytes.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 跟新玩家兔兔显示参数
    public class REQ_cmd_userdisplayarg_up : Request
    {
        public uint userid { get; private set; }
        public string argstr { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userdisplayarg_up;
        }
        public REQ_cmd_userdisplayarg_up(uint userid, string argstr) : base()
        {
            this.userid = userid;
            this.argstr = argstr;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            // The string is passed through as given. For example, "1,2" goes out as 03 00 00 00
            // followed by 3 bytes, and a null argstr throws in GetBytes.
            writer.WriteString32(argstr);
        }
    }
}
