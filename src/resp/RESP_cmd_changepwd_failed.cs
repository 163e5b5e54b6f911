using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_changepwd_failed : Resp
    {
        public override int GetProtocol()
        {
            return 20062;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_changepwd_failed().GetData(reader);
        }
    }
}
