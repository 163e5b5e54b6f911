/*
 * Sends a recharge-card redemption: userid, the card number rhgid and the card password. These are
 * written after the base Request data as one 32-bit value and two strings.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_game_recharge : Request
    {
        /*
         * uint userid; 用户id
        string rhgid;	充值卡号
        string szPassword;  充值卡密码
         */

        public uint userid { get; private set; }
        public string rhgid { get; private set; }
        public string szPassword { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_recharge;
        }


        /// <summary>
        /// rhgid is a string, so leading zeros or letters in a card number pass through as given.
        /// Neither card field is checked.
        /// </summary>
        public REQ_cmd_game_recharge(uint userid, string rhgid, string szPassword) : base()
        {
            this.userid = userid;
            this.rhgid = rhgid;
            this.szPassword = szPassword;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(rhgid);
            writer.WriteString32(szPassword);
        }
    }
}
