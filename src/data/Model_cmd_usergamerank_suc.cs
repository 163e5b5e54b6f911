/*
 * Decodes a ranking reply of three unsigned 32-bit values, userid, rank and score. They are read
 * in that order and stored on the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
    [Serializable]
    class Model_cmd_usergamerank_suc : IModel_cmd
    {//游戏排名返回
        public uint userid;//用户id
        public uint rank;//游戏排名
        public uint score;//游戏成绩
        public IModel_cmd GetData(DataStream reader)
        {
            userid = reader.ReadInt32();
            rank = reader.ReadInt32();
            score = reader.ReadInt32();
            return this;
        }

    }
}
