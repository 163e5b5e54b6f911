/*
 * Decodes the weixin upload reply. The base reads first, then Model_cmd_useweixin_upsuc reads the
 * body into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_useweixin_upsuc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_useweixin_upsuc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_useweixin_upsuc().GetData(reader);
        }
    }
}
