/*
 * Error reply with a single unsigned code: GetData reads one 32-bit value into errorarg and
 * returns itself.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_telphonecode_err : IModel_cmd
  {
    public uint errorarg;//错误码 0:未验证 1:日期超期 2:验证码不匹配
    public IModel_cmd GetData(DataStream reader)
    {
      errorarg = reader.ReadInt32();
      return this;
    }
  }
}
