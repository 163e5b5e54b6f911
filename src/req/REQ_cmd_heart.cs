/*
 * Request for NetProtocols.cmd_heart that sets the sub-protocol to 1 and adds no body fields.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 心跳：协议 0，子协议 1，没有消息体
    public class REQ_cmd_heart : Request
    {
        public override short GetProtocol()
        {
            return NetProtocols.cmd_heart;
        }
        public override short GetSubProtocol()
        {
            return 1;
        }
    }
}
