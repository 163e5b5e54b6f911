/*
 * Decodes reply 21261, answering request 11261: the base Resp reads first, then
 * Model_cmd_haveopenidreq_suc reads the rest into model.
 */
using MisaVio.socket.data;
using MisaVio.socket.net;
namespace MisaVio.socket.resp
{
	public class RESP_cmd_haveopenidreq_suc : Resp
	{
		public override int GetProtocol()
		{
			return NetProtocols.cmd_haveopenidreq_suc;
		}

		public override void Deserialize(DataStream reader)
		{
			base.Deserialize(reader);
			this.model = new Model_cmd_haveopenidreq_suc().GetData(reader);
		}
	}
}
