/*
 * Response model declaring user id, training index and pause end time fields. Its GetData reads
 * nothing and returns the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_tainpauseend_suc : IModel_cmd
    {	//回到训练成功 ，时间可能已经改变
        public uint userid;//用户id
        public uint tra_id;//训练序号
        public uint pauseendtime;

        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
