/*
 * Decodes the user-info reply. The base reads its part first, then Model_cmd_user_info reads the
 * remainder into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_user_info : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_user_info;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_user_info().GetData(reader);
        }
    }
}
