/*
 * Reply model with no fields; GetData leaves the reader untouched and returns this.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_heart:IModel_cmd
	{
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}
}
