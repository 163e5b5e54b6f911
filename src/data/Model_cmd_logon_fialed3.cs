/*
 * Same layout as Model_cmd_logon_fialed: GetData reads one szDescribe string from the stream, then
 * returns this.
 */
using UnityEngine;
using MisaVio.socket.net;
using System;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_logon_fialed3:IModel_cmd
	{
		public  string szDescribe ;

		public  IModel_cmd GetData(DataStream reader)
		{
			szDescribe = reader.ReadString32();
			return this;
		}
	}
}
