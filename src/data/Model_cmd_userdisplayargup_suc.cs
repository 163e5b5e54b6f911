/*
 * Upload acknowledgement with no body: GetData reads no bytes and returns the instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_userdisplayargup_suc : IModel_cmd
    {	//游戏参数信息上传成功
   

        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }

    }
}
