/*
 * Acknowledgement model with no payload: GetData reads no bytes and returns the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using UnityEngine;

namespace MisaVio.socket.data
{
  [Serializable]//通知获得某个角色积分记录成功
  class Model_cmd_someintegraup_suc : IModel_cmd
  {
    public IModel_cmd GetData(DataStream reader)
    {
      return this;
    }
  }
}
