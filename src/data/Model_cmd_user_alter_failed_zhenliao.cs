/*
 * Failure reply carrying one message: GetData reads a single string into serr and returns the
 * instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_user_alter_failed_zhenliao : IModel_cmd
    {
        public string serr;//错误信息
        public IModel_cmd GetData(DataStream reader)
        {
            serr = reader.ReadString32();
            return this;
        }

    }
}
