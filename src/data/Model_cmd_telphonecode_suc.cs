/*
 * Reads, in wire order, an unsigned userid, a string code and an unsigned codeid. Any read failure
 * propagates to the caller.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_telphonecode_suc : IModel_cmd
  {
    public uint userid;
    public string code;
    public uint codeid;
    public IModel_cmd GetData(DataStream reader)
    {
      userid = reader.ReadInt32();
      code = reader.ReadString32();
      codeid = reader.ReadInt32();
      return this;
    }
  }
}
