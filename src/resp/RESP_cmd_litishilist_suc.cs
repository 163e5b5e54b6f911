/*
 * Decodes cmd_litishilist_suc: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_litishilist_suc reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_litishilist_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_litishilist_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_litishilist_suc().GetData(reader);
        }
    }
}
