/*
 * Decodes cmd_onlinegameprocess_suc: Deserialize lets the base Resp read first, then fills model
 * from a new Model_cmd_onlinegameprocess_suc continuing on the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_onlinegameprocess_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_onlinegameprocess_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_onlinegameprocess_suc().GetData(reader);
        }
    }
}
