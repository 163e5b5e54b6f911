/*
 * Decodes the train-detail upload reply. base.Deserialize runs first, then
 * Model_cmd_usetraindetail_upsuc reads the body into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_usetraindetail_upsuc : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_usetraindetail_upsuc;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_usetraindetail_upsuc().GetData(reader);
        }
    }
}
