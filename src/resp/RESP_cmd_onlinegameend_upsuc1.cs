/*
 * Decodes cmd_onlinegameend_upsuc1: Deserialize lets the base Resp read first, then fills model
 * from a new Model_cmd_onlinegameend_upsuc1 continuing on the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_onlinegameend_upsuc1 : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_onlinegameend_upsuc1;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_onlinegameend_upsuc1().GetData(reader);
        }
    }
}
