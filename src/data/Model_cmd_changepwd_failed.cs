/*
 * Reply model holding one string, s; GetData reads it from the stream, then returns this.
 */
using System;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_changepwd_failed:IModel_cmd
	{
		public string s;

		public  IModel_cmd GetData(DataStream reader)
		{
			s = reader.ReadString32();
			return this;
		}
	}
}
