/*
 * Carries a full update of a user's profile and eye data in one message. The constructor copies
 * its twenty-five arguments into the properties without any check. Serialize writes them after the
 * base Request data in constructor order, passing uint values to WriteInt32 and strings to
 * WriteString32. The order of the writes is the byte layout. The first nine fields match
 * REQ_cmd_game_alterinfo_single_req, and the rest match the body of REQ_cmd_game_alterzhenliao_req
 * after its userid.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    /// <summary>
    /// The setters are private, so the values fixed by the constructor are the ones sent. To send
    /// different data, build a new request.
    /// </summary>
    public class REQ_cmd_game_alterUserInfo : Request
    {
        public uint userid { get; private set; }
        public uint faceid { get; private set; }
        public string szName { get; private set; }
        public string szSex { get; private set; }
        public string szBirthdayDate { get; private set; }
        public string szMobile { get; private set; }
        public string szPriove { get; private set; }
        public string szCity { get; private set; }
        public string szAddress { get; private set; }
        public uint doctorid { get; private set; }
        public string	redress_sight_lefteye { get; private set; }
        public string	redress_sight_righteye { get; private set; }
        public string lquguang { get; private set; }
        public string	lDc { get; private set; }
        public string	lDs { get; private set; }
        public string	rquguang { get; private set; }
        public string	rDc { get; private set; }
        public string	rDs { get; private set; }
        public uint	lNorml { get; private set; }
        public uint	rNorml { get; private set; }
        public string	resion { get; private set; }
        public uint	eyetypeid { get; private set; }
        public string	ucva_righteye { get; private set; }
        public string	ucva_lefteye { get; private set; }
        public uint	nystagmus { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_alterUserInfo;
        }


        /// <summary>
        /// Parameters come in the same order as the serialized fields. If a caller swaps two
        /// strings, such as ucva_righteye and ucva_lefteye, there is no compile error and each
        /// value is sent in the other's place.
        /// </summary>
        public REQ_cmd_game_alterUserInfo(uint userid,
            uint faceid,
            string szName,
            string szSex,
            string szBirthdayDate,
            string szMobile,
            string szPriove,
            string szCity,
            string szAddress,
            uint doctorid,
            string redress_sight_lefteye,
            string redress_sight_righteye,
            string lquguang,
            string lDc,
            string lDs,
            string rquguang,
            string rDc,
            string rDs,
            uint lNorml,
            uint rNorml,
            string resion,
            uint eyetypeid,
            string ucva_righteye,
            string ucva_lefteye,
            uint nystagmus) : base()
        {
            this.userid = userid;
            this.faceid = faceid;
            this.szName = szName;
            this.szSex = szSex;
            this.szBirthdayDate = szBirthdayDate;
            this.szMobile = szMobile;
            this.szPriove = szPriove;
            this.szCity = szCity;
            this.szAddress = szAddress;
            this.doctorid = doctorid;
            this.redress_sight_lefteye = redress_sight_lefteye;
            this.redress_sight_righteye = redress_sight_righteye;
            this.lquguang = lquguang;
            this.lDc = lDc;
            this.lDs = lDs;
            this.rquguang = rquguang;
            this.rDc = rDc;
            this.rDs = rDs;
            this.lNorml = lNorml;
            this.rNorml = rNorml;
            this.resion = resion;
            this.eyetypeid = eyetypeid;
            this.ucva_righteye = ucva_righteye;
            this.ucva_lefteye = ucva_lefteye;
            this.nystagmus = nystagmus;

        }
        public override void Serialize(DataStream writer)
        {
            // base.Serialize must run first so the base Request data comes before the body.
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
            // doctorid is the only number between the address strings and the eye values. Moving
            // it would shift every later field.
            writer.WriteInt32(doctorid);
            writer.WriteString32(redress_sight_lefteye);
            writer.WriteString32(redress_sight_righteye);
            writer.WriteString32(lquguang);
            writer.WriteString32(lDc);
            writer.WriteString32(lDs);
            writer.WriteString32(rquguang);
            writer.WriteString32(rDc);
            writer.WriteString32(rDs);
            // lNorml and rNorml are two consecutive 32-bit values placed between the right-eye
            // strings and resion.
            writer.WriteInt32(lNorml);
            writer.WriteInt32(rNorml);
            writer.WriteString32(resion);
            writer.WriteInt32(eyetypeid);
            writer.WriteString32(ucva_righteye);
            writer.WriteString32(ucva_lefteye);
            writer.WriteInt32(nystagmus);
        }
    }
}
