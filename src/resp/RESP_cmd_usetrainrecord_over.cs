/*
 * Decodes the train-record end reply. base.Deserialize runs first, then
 * Model_cmd_usetrainrecord_over reads the body into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usetrainrecord_over : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usetrainrecord_over;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usetrainrecord_over().GetData(reader);
        }
    }
}
