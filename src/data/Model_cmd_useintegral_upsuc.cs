/*
 * Payload-free acknowledgement: GetData reads nothing from the stream and returns the same
 * instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_useintegral_upsuc : IModel_cmd
    {	//实时积分记录成功
    
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
