/*
 * Sends a user's basic profile: userid, a numeric faceid, and seven strings from szName to
 * szAddress. The constructor stores each argument unchanged. Serialize writes them after the base
 * Request data in declaration order, so reordering the writes changes the byte layout. The same
 * nine fields, in the same order, open the body of REQ_cmd_game_alterUserInfo.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_game_alterinfo_single_req : Request
    {
        /*
         *  uint userid;	userid
        uint faceid;	唯一标识
        string	szName; 昵称
        string	szSex;	性别
        string	szBirthdayDate;	生日
        string	szMobile;	手机
        string	szPriove;	省份
        string	szCity;	城市
        string	szAddress;	地址
         */

        public uint userid { get; private set; }
        public uint faceid { get; private set; }
        public string szName { get; private set; }
        public string szSex { get; private set; }
        public string szBirthdayDate { get; private set; }
        public string szMobile { get; private set; }
        public string szPriove { get; private set; }
        public string szCity { get; private set; }
        public string szAddress { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_alterinfo_single_req;
        }


        /// <summary>
        /// No argument is checked. A null string reaches WriteString32 as it is, and how that is
        /// written depends on DataStream.
        /// </summary>
        public REQ_cmd_game_alterinfo_single_req(uint userid,
                                     uint faceid,
                                     string szName,
                                     string szSex,
                                     string szBirthdayDate,
                                     string szMobile,
                                     string szPriove,
                                     string szCity,
                                     string szAddress):base() {
            this.userid = userid;
            this.faceid = faceid;
            this.szName = szName;
            this.szSex = szSex;
            this.szBirthdayDate = szBirthdayDate;
            this.szMobile = szMobile;
            this.szPriove = szPriove;
            this.szCity = szCity;
            this.szAddress = szAddress;
        }
        public override void Serialize(DataStream writer)
        {
            // The base data comes first, then the two numeric ids, then the seven strings.
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(faceid);
            writer.WriteString32(szName);
            writer.WriteString32(szSex);
            writer.WriteString32(szBirthdayDate);
            writer.WriteString32(szMobile);
            writer.WriteString32(szPriove);
            writer.WriteString32(szCity);
            writer.WriteString32(szAddress);
        }
    }
}
