/*
 * Decodes messages of protocol NetProtocols.cmd_userdata_finish: Deserialize lets base.Deserialize
 * read the stream first, then Model_cmd_userdata_finish.GetData reads on from there into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_userdata_finish : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_userdata_finish;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_userdata_finish().GetData(reader);
        }
    }
}
