/*
 * Reply model with no fields; GetData consumes nothing from the reader and returns this.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_onlinegameprocess_suc:IModel_cmd
    {
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}
}
