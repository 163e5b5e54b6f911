/*
 * Decodes cmd_recharge_failed: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_recharge_failed reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_recharge_failed : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_recharge_failed;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_recharge_failed().GetData(reader);
        }
    }
}
