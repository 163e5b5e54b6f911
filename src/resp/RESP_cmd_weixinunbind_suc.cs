/*
 * Decodes the unbind reply. The base reads first, then Model_cmd_weixinunbind_suc reads the rest
 * into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_weixinunbind_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_weixinunbind_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_weixinunbind_suc().GetData(reader);
        }
    }
}
