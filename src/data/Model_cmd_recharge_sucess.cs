/*
 * Reply model with no fields; GetData consumes nothing from the reader and returns this.
 */
using MisaVio.socket.net;
using System;
namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_recharge_sucess : IModel_cmd
    {
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}
}
