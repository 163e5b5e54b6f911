/*
 * Request sent as NetProtocols.cmd_userarg_update. It carries seven uint32 values, 28 bytes after
 * the base part: userid, the left spatial and flicker values, the right spatial and flicker
 * values, then is_selfstart and is_childgame.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 更新玩家训练参数
    public class REQ_cmd_userarg_update : Request
    {
        public uint userid { get; private set; }
        public uint lspatialFrequency { get; private set; }
        public uint lflickerFrequency { get; private set; }
        public uint rspatialFrequency { get; private set; }
        public uint rflickerFrequency { get; private set; }
        public uint is_selfstart { get; private set; }
        public uint is_childgame { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userarg_update;
        }
        public REQ_cmd_userarg_update(uint userid, uint lspatialFrequency, uint lflickerFrequency, uint rspatialFrequency, uint rflickerFrequency, uint is_selfstart, uint is_childgame) : base()
        {
            this.userid = userid;
            this.lspatialFrequency = lspatialFrequency;
            this.lflickerFrequency = lflickerFrequency;
            this.rspatialFrequency = rspatialFrequency;
            this.rflickerFrequency = rflickerFrequency;
            this.is_selfstart = is_selfstart;
            this.is_childgame = is_childgame;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // The left pair is written before the right pair. The flags are plain uint32 and are
            // not limited to 0 or 1 here, so whatever the caller passes is sent.
            writer.WriteInt32(userid);
            writer.WriteInt32(lspatialFrequency);
            writer.WriteInt32(lflickerFrequency);
            writer.WriteInt32(rspatialFrequency);
            writer.WriteInt32(rflickerFrequency);
            writer.WriteInt32(is_selfstart);
            writer.WriteInt32(is_childgame);
        }
    }
}
