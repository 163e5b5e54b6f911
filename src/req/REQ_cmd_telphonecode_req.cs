/*
 * Asks for a verification code for a phone number. The body is userid as a 32-bit value, then
 * telphone as a string, after the base Request data. The number is passed as given, with no format
 * check here.
 */
using MisaVio.socket.net;

// 请求获取验证码
namespace MisaVio.socket.req
{
    public class REQ_cmd_telphonecode_req : Request
    {
        /*
        *uint userid;	userid
        string telphone;	手机号码
        
         */
        public uint userid { get; private set; }
        public string telphone { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_telphonecode_req;
        }
        public REQ_cmd_telphonecode_req(uint userid, string telphone) : base() {
            this.userid = userid;
            this.telphone = telphone;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(telphone);
        }
    }
}
