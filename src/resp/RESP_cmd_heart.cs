/*
 * Handles cmd_heart with sub-protocol 1, the only response shown that overrides GetSubProtocol.
 * Deserialize fills model from Model_cmd_heart after the base part.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_heart : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_heart;
        }
        public override int GetSubProtocol()
        {
            return 1;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_heart().GetData(reader);
        }
    }
}
