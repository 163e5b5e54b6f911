/*
 * Base class for outgoing requests. Subclasses supply the protocol ids and extend Serialize after
 * the shared header, and Send passes the object to the SocketHelper singleton.
 */
using MisaVio.socket.config;

namespace MisaVio.socket.net
{
    //逻辑协议基类
    public abstract class Request
    {
        /// <summary>
        /// Subclasses need to override this: the base logs and returns 0, and Serialize would then
        /// write 0 as the protocol.
        /// </summary>
        public virtual short GetProtocol()
        {
            Tools.Logger.Log("can't get Protocol");
            return 0;
        }

        public virtual short GetSubProtocol()
        {
            return 0;
        }

        public virtual void Serialize(DataStream writer)
        {
            // Header: three signed 16-bit values, protocol, sub-protocol, then the version, always
            // in this order.
            writer.WriteSInt16(GetProtocol());
            writer.WriteSInt16(GetSubProtocol());
            writer.WriteSInt16(Config.VERSION_ID);
        }

        public virtual void Deserialize(DataStream reader) { }


		public void Send()
		{
            SocketHelper.GetInstance().SendMessage(this);
		}
    }
}
