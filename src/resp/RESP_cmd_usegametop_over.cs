/*
 * Decodes cmd_usegametop_over: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_usegametop_over reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usegametop_over : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usegametop_over;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usegametop_over().GetData(reader);
        }
    }
}
