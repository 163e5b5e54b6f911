/*
 * Reads userid and then the szReson string from the stream, returning this instance.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_recharge_failed:IModel_cmd
	{
		public uint userid;
		public string szReson;
		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			szReson = reader.ReadString32();
			return this;
		}
	}
}
