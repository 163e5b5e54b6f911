/*
 * Carries one dispatched event's data, the notifier that sent it and its type, and lets a handler
 * unregister itself from that notifier.
 */
namespace MisaVio.Event
{
    /// <summary>
    /// 事件参数
    /// </summary>
    public struct EventArguments
    {
        public readonly object param;
        public readonly Notifier sender;
        public readonly string type;

        public static readonly EventArguments Default = new EventArguments(null, null, null);

        internal EventArguments(object param_, Notifier sender_, string type_)
        {
            param = param_; 
            sender = sender_;
            type = type_;
        }

        /// <summary>
        /// 从发送者处移除
        /// </summary>
        /// <param name="handler"></param>
        public void Remove(Notifier.Eventhandler handler)
        {
            if (null == handler)
                return;
            // Needs a sender, as set by EventImpl.Execute; Default carries none.
            sender.Remove(type, handler);
        }

        public void Reset() { }
    }
}
