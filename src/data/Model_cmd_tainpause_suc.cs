/*
 * Response model declaring user id, training index and pause time fields. Its GetData consumes no
 * bytes and returns the same instance unchanged.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_tainpause_suc : IModel_cmd
    {	//暂停训练开始请求成功
        public uint userid;//用户id
        public uint tra_id;//训练序号
        public uint pausetime;//可能已经改变

        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
