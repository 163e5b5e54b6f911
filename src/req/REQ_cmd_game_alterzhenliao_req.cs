/*
 * Sends a user's doctor and eye-measurement record: userid, doctorid, the left and right eye
 * values, lNorml, rNorml, resion, eyetypeid, the two ucva strings and nystagmus. The constructor
 * stores its seventeen arguments unchanged. Serialize writes them after the base Request data in
 * declaration order, numbers as 32-bit values and the rest as strings. After userid, the body
 * matches the tail of REQ_cmd_game_alterUserInfo.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    public class REQ_cmd_game_alterzhenliao_req : Request
    {
        /*
         *  以下修改值来自前者板块： （己有的数值，第一次初始化更新数据需要数据）PS：（有值__发送上来的值为_之前的值）   参考  
uint userid;	
uint doctorid;	
string	redress_sight_lefteye;	
string	redress_sight_righteye;	
string	lquguang;	
string	lDc;	
string	lDs;	
string	rquguang;	
string	rDc;	
string	rDs;	
uint	lNorml;	
uint	rNorml;	
string	resion;	
uint	eyetypeid;	
string	ucva_righteye;	
string	ucva_lefteye;	
uint	nystagmus;	
         */

        public uint userid { get; private set; }
        public uint doctorid { get; private set; }
        public string redress_sight_lefteye { get; private set; }
        public string redress_sight_righteye { get; private set; }
        public string lquguang { get; private set; }
        public string lDc { get; private set; }
        public string lDs { get; private set; }
        public string rquguang { get; private set; }
        public string rDc { get; private set; }
        public string rDs { get; private set; }
        public uint lNorml { get; private set; }
        public uint rNorml { get; private set; }
        public string resion { get; private set; }
        public uint eyetypeid { get; private set; }
        public string ucva_righteye { get; private set; }
        public string ucva_lefteye { get; private set; }
        public uint nystagmus { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_game_alterzhenliao_req;
        }


        /// <summary>
        /// Most measurement values are strings here, not numbers. Their sign, decimal places and
        /// units are whatever the caller passes in, and nothing here reformats them.
        /// </summary>
        public REQ_cmd_game_alterzhenliao_req(uint userid,uint doctorid ,string redress_sight_lefteye,string redress_sight_righteye,
string lquguang,string lDc,
string lDs,string rquguang,string rDc,string rDs,
uint lNorml,uint rNorml,string resion,uint eyetypeid,string ucva_righteye,
string ucva_lefteye,uint nystagmus) : base() {
            this.userid = userid;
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
            base.Serialize(writer);
            writer.WriteInt32(userid);
            writer.WriteInt32(doctorid);
            // The left eye comes before the right for redress_sight and for the quguang, Dc and Ds
            // group. ucva_righteye, however, is written before ucva_lefteye, so keep that order
            // when editing.
            writer.WriteString32(redress_sight_lefteye);
            writer.WriteString32(redress_sight_righteye);
            writer.WriteString32(lquguang);
            writer.WriteString32(lDc);
            writer.WriteString32(lDs);
            writer.WriteString32(rquguang);
            writer.WriteString32(rDc);
            writer.WriteString32(rDs);
            // The two uint values sit between the right-eye strings and resion. Inserting a field
            // before them shifts everything after it.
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
