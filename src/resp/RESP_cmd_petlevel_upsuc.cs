/*
 * Decodes cmd_petlevel_upsuc: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_petlevel_upsuc reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_petlevel_upsuc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_petlevel_upsuc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_petlevel_upsuc().GetData(reader);
        }
    }
}
