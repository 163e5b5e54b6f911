/*
 * Decodes reply 21111, the _suc half of a pair with 21112: the base Resp reads first, then
 * Model_cmd_usegametop_suc fills model.
 */
using MisaVio.socket.data;
using MisaVio.socket.net;
namespace MisaVio.socket.resp
{
	public class RESP_cmd_usegametop_suc : Resp
	{
		public override int GetProtocol()
		{
			return NetProtocols.cmd_usegametop_suc;
		}

		public override void Deserialize(DataStream reader)
		{
			base.Deserialize(reader);
			this.model = new Model_cmd_usegametop_suc().GetData(reader);
		}
	}
}
