/*
 * Acknowledgement whose GetData consumes no bytes and simply returns the instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_user_add_examine_suc : IModel_cmd
  {
    public IModel_cmd GetData(DataStream reader)
    {
      return this;
    }
  }
}
