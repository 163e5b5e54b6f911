/*
 * Reads two numbers, userid then id, from the stream and returns this instance.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_offlinegamestart_suc:IModel_cmd
	{
		public uint userid;
		public uint id;

		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			id = reader.ReadInt32();
			return this;
		}
	}
}
