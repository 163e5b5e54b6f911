/*
 * Reads two unsigned 32-bit values, userid then over_count, and returns the same instance. No
 * exception is caught here.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_telphonecodeverify_suc : IModel_cmd
  {
    public uint userid;//用户ID
    public uint over_count;
    public IModel_cmd GetData(DataStream reader)
    {
      userid = reader.ReadInt32();
      over_count = reader.ReadInt32();
      return this;
    }
  }
}
