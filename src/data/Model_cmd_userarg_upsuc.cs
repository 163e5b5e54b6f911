/*
 * Acknowledgement with no payload: GetData reads no bytes and returns the instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]//角色训练参数设置变更成功
  class Model_cmd_userarg_upsuc : IModel_cmd
  {
    public IModel_cmd GetData(DataStream reader)
    {
      return this;
    }
  }
}
