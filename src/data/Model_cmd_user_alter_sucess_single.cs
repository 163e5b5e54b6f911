/*
 * Success acknowledgement with no body: GetData consumes no bytes and returns the instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_user_alter_sucess_single : IModel_cmd
    {	//点击按钮修改成功
    
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
