/*
 * Reply model with no fields: GetData reads nothing from the stream and returns this.
 */
using UnityEngine;
using MisaVio.socket.net;
namespace MisaVio.socket.data
{ 
	class Model_:IModel_cmd
	{
		public  IModel_cmd GetData(DataStream reader)
		{
			return this;
		}
	}

}
