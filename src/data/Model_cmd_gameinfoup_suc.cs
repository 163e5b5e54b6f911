/*
 * Reply model with no fields; GetData reads nothing and returns this instance.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_gameinfoup_suc:IModel_cmd
	{
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}
}
