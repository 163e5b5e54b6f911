/*
 * Same layout as Model_cmd_telphonecode_err: GetData reads one unsigned 32-bit errorarg and
 * returns the instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_telphonecodeverify_err : IModel_cmd
  {
    public uint errorarg;//错误码 0:未验证 1:日期超期 2:验证码不匹配
    public IModel_cmd GetData(DataStream reader)
    {
      errorarg = reader.ReadInt32();
      return this;
    }
  }
}
