/*
 * Decodes messages of protocol NetProtocols.cmd_userarg_upsuc: Deserialize lets base.Deserialize
 * read the stream first, then Model_cmd_userarg_upsuc.GetData reads on from there into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_userarg_upsuc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_userarg_upsuc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_userarg_upsuc().GetData(reader);
        }
    }
}
