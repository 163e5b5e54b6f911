/*
 * Decodes the failed-binding reply. base.Deserialize runs first, then
 * Model_cmd_weixinbingding_fail reads the rest into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_weixinbingding_fail : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_weixinbingding_fail;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_weixinbingding_fail().GetData(reader);
        }
    }
}
