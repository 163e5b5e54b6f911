/*
 * Sends a password change for a user. The constructor stores userid, yuanpwd and newpwd, and
 * Serialize writes them after the base Request data in that order. Both passwords go to
 * WriteString32 without any change made in this class.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_game_changepwd : Request
    {
        public uint userid { get; private set; }
        public string yuanpwd { get; private set; }
        public string newpwd { get; private set; }

        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_changepwd;
        }


        public REQ_cmd_game_changepwd(uint userid, string yuanpwd, string newpwd) : base() {
            this.userid = userid;
            this.yuanpwd = yuanpwd;
            this.newpwd = newpwd;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteString32(yuanpwd);
            writer.WriteString32(newpwd);
        }
    }
}
