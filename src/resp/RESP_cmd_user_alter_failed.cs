using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_user_alter_failed : Resp
    {
        public override int GetProtocol()
        {
            return 20022;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_user_alter_failed().GetData(reader);
        }
    }
}
