/*
 * Decodes a train-list reply. The base reads its part, then Model_cmd_usetrainlist_suc fills model
 * from the rest.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usetrainlist_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usetrainlist_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usetrainlist_suc().GetData(reader);
        }
    }
}
