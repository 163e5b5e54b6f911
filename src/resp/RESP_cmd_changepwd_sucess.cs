/*
 * Decodes cmd_changepwd_sucess: Deserialize lets the base Resp read first, then fills model from a
 * new Model_cmd_changepwd_sucess reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_changepwd_sucess : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_changepwd_sucess;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_changepwd_sucess().GetData(reader);
        }
    }
}
