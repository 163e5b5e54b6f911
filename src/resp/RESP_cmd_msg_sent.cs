/*
 * Decodes cmd_msg_sent: Deserialize lets the base Resp read first, then fills model from a new
 * Model_cmd_msg_sent on that stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_msg_sent : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_msg_sent;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_msg_sent().GetData(reader);
        }
    }
}
