/*
 * Reads four numbers (userid, id, gameid, enemyuserid), two strings (enemyname, gameinfo) and a
 * final faceid number, strictly in that order, then returns this instance.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_onlinegamestart_suc:IModel_cmd
	{
		public uint userid;
		public uint id;
		public uint gameid;
		public uint enemyuserid;
		public string enemyname;
		public string gameinfo;
		public uint faceid;

		public  IModel_cmd GetData(DataStream reader)
		{
			userid = reader.ReadInt32();
			id = reader.ReadInt32();
			gameid = reader.ReadInt32();
			enemyuserid = reader.ReadInt32();
			enemyname =reader.ReadString32();
			gameinfo =reader.ReadString32();
			faceid = reader.ReadInt32();
			return this;
		}
	}
}
