/*
 * Reads userid, createtime and the msg string in that order, then returns this instance.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_msg_sent:IModel_cmd
	{
		public uint userid;
		public uint createtime;
		public string msg;
		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			createtime = reader.ReadInt32();
			msg = reader.ReadString32();
			return this;
		}
	}
}
