/*
 * Decodes the doctor-list reply. After base.Deserialize reads the shared Resp part, a new
 * Model_cmd_user_doctorlist reads the rest into model.
 */
using MisaVio.socket.net;
using MisaVio.socket.data;


// 用户医生列表
namespace MisaVio.socket.resp
{
    public class RESP_cmd_user_doctorlist : Resp
    {
        public override int GetProtocol()
        {
            return NetProtocols.cmd_user_doctorlist;
        }
        public override void Deserialize(DataStream reader)
        {
            base.Deserialize(reader);
            model = new Model_cmd_user_doctorlist().GetData(reader);
        }
    }
}
