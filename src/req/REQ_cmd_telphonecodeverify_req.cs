/*
 * Sends a verification code back to be checked: userid, the code string, then codeid. Because
 * codeid is the value returned when the code was requested, that earlier request must have
 * succeeded before this one can be built. code is a string, so leading zeros are kept.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_telphonecodeverify_req : Request
    {
        /*
         *uint userid;	userid
            string code;	验证码
            uint codeid;	存储获取验证码成功的返回值
         */
        public uint userid { get; private set; }
        public string code { get; private set; }
        public uint codeid { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_telphonecodeverify_req;
        }
        public REQ_cmd_telphonecodeverify_req(uint userid,string code,uint codeid) : base() {
            this.userid = userid;
            this.code = code;
            this.codeid = codeid;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(code);
            writer.WriteInt32(codeid);
        }
    }
}
