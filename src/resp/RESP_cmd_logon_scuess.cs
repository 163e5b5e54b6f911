/*
 * Decodes cmd_logon_scuess: Deserialize lets the base Resp read first, then fills model from a new
 * Model_cmd_logon_scuess reading the same stream.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;

namespace MisaVio.socket.resp
{
    public class RESP_cmd_logon_scuess : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_logon_scuess;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_logon_scuess().GetData(reader);
        }
    }
}
