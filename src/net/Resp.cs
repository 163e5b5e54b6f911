/*
 * Base class for server replies, holding the parsed model. DispatcherEvent broadcasts the whole
 * reply through the net event notifier under BACK_MESSAGE_FROM_SERVER, and both id getters log and
 * return 0 unless overridden.
 */
using MisaVio.Event;

namespace MisaVio.socket.net
{
    //逻辑回复基类
    public abstract class Resp
    {
        public MisaVio.socket.data.IModel_cmd model;
        public virtual int GetProtocol()
        {
            Tools.Logger.Log("can't get Protocol");
            return 0;
        }

        public virtual int GetSubProtocol()
        {
			Tools.Logger.Log("can't get Protocol");
			return 0;
        }

        public virtual void Serialize(DataStream writer) { }

        public virtual void Deserialize(DataStream reader) { }

		public virtual void DispatcherEvent()
		{
            E_NetEvent.sNotifier.DispatchCmd<Resp>(E_NetEvent.BACK_MESSAGE_FROM_SERVER, this);
		}
    }
}
