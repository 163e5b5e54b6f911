/*
 * Reads two numbers, userid then is_haveopenid, from the stream and returns this instance.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_haveopenidreq_suc:IModel_cmd
	{
		public uint userid;
		public uint is_haveopenid;


		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			is_haveopenid = reader.ReadInt32();
			return this;
		}
	}
}
