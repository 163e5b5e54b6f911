/*
 * Reply model with no fields; GetData reads nothing and returns this instance.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_logoned_squeeze :IModel_cmd
	{
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}
}
