/*
 * Reads an unsigned userid followed by three strings, argstr, gaborarg and gaborfilterarg, in that
 * order. Read errors are not caught here and reach the caller.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_userdisplayargreq_suc : IModel_cmd
    {		//获取游戏参数信息成功
        public uint userid;//id
        public string argstr;//协议字符串
        public string gaborarg;//协议字符串
        public string gaborfilterarg;//协议字符串
        public IModel_cmd GetData(DataStream reader)
        {
            userid = reader.ReadInt32();
            argstr = reader.ReadString32();
            gaborarg = reader.ReadString32();
            gaborfilterarg = reader.ReadString32();
            return this;
        }

    }
}
