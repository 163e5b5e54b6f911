/*
 * Decodes a train-record reply. The base part is read first, then Model_cmd_usetrainrecord_suc
 * fills model from the rest.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usetrainrecord_suc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usetrainrecord_suc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usetrainrecord_suc().GetData(reader);
        }
    }
}
