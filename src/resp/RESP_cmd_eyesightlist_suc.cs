/*
 * Decodes reply 21151, registered paired with the _over type; the base reads first, then
 * Model_cmd_eyesightlist_suc reads from the same reader.
 */
using MisaVio.socket.data;
using MisaVio.socket.net;
namespace MisaVio.socket.resp
{
	public class RESP_cmd_eyesightlist_suc : Resp
	{
		public override int GetProtocol()
		{
			return NetProtocols.cmd_eyesightlist_suc;
		}

		public override void Deserialize(DataStream reader)
		{
			base.Deserialize(reader);
			this.model = new Model_cmd_eyesightlist_suc().GetData(reader);
		}
	}
}
