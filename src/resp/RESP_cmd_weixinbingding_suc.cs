/*
 * Decodes the successful-binding reply. The base part is read first, then
 * Model_cmd_weixinbingding_suc fills model from the body.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_weixinbingding_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_weixinbingding_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_weixinbingding_suc().GetData(reader);
        }
    }
}
