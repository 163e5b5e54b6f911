/*
 * Success reply with no payload: GetData reads nothing and returns the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{//修改个人资料成功
    [Serializable]
    class Model_cmd_user_alter_sucess : IModel_cmd
    {	
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
