/*
 * Decodes the train-list end reply. The base part is read first, then Model_cmd_usetrainlist_over
 * reads the rest into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usetrainlist_over : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usetrainlist_over;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usetrainlist_over().GetData(reader);
        }
    }
}
