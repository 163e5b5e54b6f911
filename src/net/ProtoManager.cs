using System;
using System.Collections.Generic;
using MisaVio.Event;

namespace MisaVio.socket.net
{
    /// <summary>
    /// Knows which Resp type decodes each reply code. A single reply is dispatched as soon as it is
    /// decoded; the pages of a list reply are gathered by their ProtoFuncData and dispatched once,
    /// with every item, under the closing reply.
    /// </summary>
    public class ProtoManager
    {
        public static readonly ProtoManager Instance = new ProtoManager();

        private Dictionary<int, Func<DataStream, Resp>> mProtocols = new Dictionary<int, Func<DataStream, Resp>>();
        /// <summary>
        /// Each list pair is found here under both its paged code and its closing code.
        /// </summary>
        private Dictionary<int, ProtoFuncData> mListProtocols = new Dictionary<int, ProtoFuncData>();

        private static Resp Create<T>(DataStream reader) where T : Resp, new()
        {
            T resp = new T();
            resp.Deserialize(reader);
            return resp;
        }

        public void AddProtocol<T>(int protocol) where T : Resp, new()
        {
            mProtocols[protocol] = Create<T>;
        }

        public void AddProtocol<TPage, TEnd>(int protocol, int completeProtocol) where TPage : Resp, new() where TEnd : Resp, new()
        {
            ProtoFuncData data = new ProtoFuncData(protocol, completeProtocol, Create<TPage>, Create<TEnd>);
            mListProtocols[protocol] = data;
            mListProtocols[completeProtocol] = data;
        }

        /// <summary>
        /// Takes one received message: the header (protocol, sub-protocol, version), then the body.
        /// A reply that cannot be decoded is logged and reported as CLIENT_READ_BYTES_ERROR.
        /// </summary>
        public void OnMessage(DataStream reader)
        {
            short protocol = reader.ReadSInt16();
            reader.ReadSInt16();
            reader.ReadSInt16();
            ProtoFuncData data = null;
            Func<DataStream, Resp> func = null;
            if (mListProtocols.TryGetValue(protocol, out data))
                func = protocol == data.protocol ? data.func : data.funcComplete;
            else if (!mProtocols.TryGetValue(protocol, out func))
            {
                Tools.Logger.Log("unregistered protocol " + protocol + ", dropped");
                return;
            }
            Resp resp;
            try
            {
                resp = func(reader);
            }
            catch (Exception e)
            {
                Tools.Logger.Log("protocol " + protocol + ": " + e);
                E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
                return;
            }
            if (data == null)
            {
                resp.DispatcherEvent();
            }
            else if (protocol == data.protocol)
            {
                data.dealWithProtocol(resp);
            }
            else
            {
                data.dealWithCompleteProtocol(resp);
                resp.DispatcherEvent();
            }
        }
    }
}
