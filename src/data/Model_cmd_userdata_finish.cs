/*
 * Completion marker model: GetData consumes nothing from the stream and returns the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_userdata_finish : IModel_cmd
    {	//数据发送完成
     
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
