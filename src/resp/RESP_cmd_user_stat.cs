/*
 * Decodes the user-stat reply. The base reads first so Model_cmd_user_stat starts at the body, and
 * its result goes into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_user_stat : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_user_stat;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_user_stat().GetData(reader);
        }
    }
}
