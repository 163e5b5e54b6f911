/*
 * Reads three numbers, userid, gameid and enemyuserid, then the gameinfo string, and returns this.
 * Model_cmd_onlinegameend_upsuc1 reads the same sequence.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_onlinegameprocess_suc1:IModel_cmd
	{
		public uint userid;
		public uint gameid;
		public uint enemyuserid;
		public string gameinfo;

		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			gameid = reader.ReadInt32();
			enemyuserid = reader.ReadInt32();
			gameinfo = reader.ReadString32();
			return this;
		}
	}
}
