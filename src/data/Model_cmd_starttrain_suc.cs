/*
 * Reads a two-field reply, userid then TrainIndex, both unsigned 32-bit and in that order. No
 * exception is caught.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_starttrain_suc : IModel_cmd
  {
    public uint userid;//用户ID
    public uint TrainIndex;//训练ID
    public IModel_cmd GetData(DataStream reader)
    {
      userid = reader.ReadInt32();
      TrainIndex = reader.ReadInt32();
      return this;
    }
  }
}
