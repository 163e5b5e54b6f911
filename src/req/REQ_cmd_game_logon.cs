/*
 * Builds the login request. Unlike most requests here, it has no numeric user id. The body is four
 * strings, written after the base Request data: account, password, device info and version.
 */
using System;
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 角色登录
    public class REQ_cmd_game_logon : Request
    {
        /*
         *   string szTelephone;	用户名
        string szPassword;			密码
        String deviceInf	设备信息
        string versionstr;  游戏版本号
         */

        public string account { get; private set; }
        public string szPassword { get; private set; }
        // 设备信息
        public string deviceInf { get; private set; }
        // 游戏版本号
        public string versionstr { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_logon;
        }

        /// <summary>
        /// Arguments are stored unchanged, with no trimming or empty check. Whatever is passed is
        /// exactly what Serialize writes.
        /// </summary>
        public REQ_cmd_game_logon(string account,string szPassword,string deviceInf,string versionstr ) : base() {
            this.account = account;
            this.szPassword = szPassword;
            this.deviceInf = deviceInf;
            this.versionstr = versionstr;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            writer.WriteString32(account);
            writer.WriteString32(szPassword);
            writer.WriteString32(deviceInf);
            writer.WriteString32(versionstr);
            
        }
    }

}
