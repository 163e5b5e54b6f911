/*
 * Reads the single szDescribe string from the stream and returns this instance.
 */
using MisaVio.socket.net;
using System;
namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_logon_fialed:IModel_cmd
	{
		public  string szDescribe ;

		public  IModel_cmd GetData(DataStream reader)
		{
			szDescribe = reader.ReadString32();
			return this;
		}
	}
}
