/*
 * Decodes a cmd_eyesightlist_over (21152) reply: the base Resp reads first, then
 * Model_cmd_eyesightlist_over reads the rest from the same reader into model.
 */
using MisaVio.socket.data;
using MisaVio.socket.net;
namespace MisaVio.socket.resp
{
	public class RESP_cmd_eyesightlist_over : Resp
	{
		public override int GetProtocol()
		{
			return NetProtocols.cmd_eyesightlist_over;
		}

		public override void Deserialize(DataStream reader)
		{
			base.Deserialize(reader);
			this.model = new Model_cmd_eyesightlist_over().GetData(reader);
		}
	}
}
