/*
 * Reply with no payload: GetData consumes no bytes and returns itself.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;

namespace MisaVio.socket.data
{
  class Model_cmd_usersignout_suc : IModel_cmd
  {
    public IModel_cmd GetData(DataStream reader)
    {
      return this;
    }
  }
}
