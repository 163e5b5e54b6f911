/*
 * Decodes cmd_logoned_squeeze: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_logoned_squeeze reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_logoned_squeeze : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_logoned_squeeze;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_logoned_squeeze().GetData(reader);
        }
    }
}
