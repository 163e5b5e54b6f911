/*
 * Reads userid and gameid, then the gameinfo string, in that wire order, and returns this.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_gameinfo_suc:IModel_cmd
	{
		public uint userid;
		public uint gameid;
		public string gameinfo;

		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			gameid = reader.ReadInt32();
			gameinfo =reader.ReadString32();
			return this;
		}
	}
}
