namespace MisaVio.Event
{
    /// <summary>
    /// Shared event names and the single static notifier used for network and client log traffic.
    /// </summary>
    public class E_NetEvent
    {
        public const string BACK_MESSAGE_FROM_SERVER = "BACK_MESSAGE_FROM_SERVER";         //获取服务端返回的状态
        public const string SEND_MESSAGE_FROM_CLIENT_SUCC = "SEND_MESSAGE_FROM_CLIENT_SUCC";       //发送客户端消息 成功
        public const string SEND_MESSAGE_FROM_CLIENT_FAIL = "SEND_MESSAGE_FROM_CLIENT_FAIL";     //发送客户端消息 失败
        /// <summary>
        /// Parsers send negative numeric codes on this event, e.g. -13004 when a list reply fails
        /// to parse.
        /// </summary>
        public const string CLIENT_EVENT_MESSAGE = "CLIENT_EVENT_MESSAGE";     //客户端 log
        /// <summary>
        /// the notifier of network events
        /// </summary>
        public static readonly Notifier sNotifier = new Notifier();
    }
}
