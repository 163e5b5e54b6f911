/*
 * Request sent as NetProtocols.cmd_userarg_update1. It carries fourteen uint32 values, 56 bytes
 * after the base part. The first seven match REQ_cmd_userarg_update in order, and seven more
 * follow: inhibitionarg, dividearg, convergearg, stereopsis, isstimulback, isflash and
 * tflickerfrequency.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.req
{
    // 更新玩家参数（voi设备和参数）
    public class REQ_cmd_userarg_update1 : Request
    {
        public uint userid { get; private set; }
        public uint lspatialFrequency { get; private set; }
        public uint lflickerFrequency { get; private set; }
        public uint rspatialFrequency { get; private set; }
        public uint rflickerFrequency { get; private set; }
        public uint is_selfstart { get; private set; }
        public uint is_childgame { get; private set; }
        public uint inhibitionarg { get; private set; }
        public uint dividearg { get; private set; }
        public uint convergearg { get; private set; }
        public uint stereopsis { get; private set; }
        public uint isstimulback { get; private set; }
        public uint isflash { get; private set; }
        public uint tflickerfrequency { get; private set; }
        public override short GetProtocol()
        {
            return NetProtocols.cmd_userarg_update1;
        }
        public REQ_cmd_userarg_update1(uint userid, uint lspatialFrequency, uint lflickerFrequency, uint rspatialFrequency, uint rflickerFrequency, uint is_selfstart, uint is_childgame, uint inhibitionarg, uint dividearg, uint convergearg, uint stereopsis, uint isstimulback, uint isflash, uint tflickerfrequency) : base()
        {
            this.userid = userid;
            this.lspatialFrequency = lspatialFrequency;
            this.lflickerFrequency = lflickerFrequency;
            this.rspatialFrequency = rspatialFrequency;
            this.rflickerFrequency = rflickerFrequency;
            this.is_selfstart = is_selfstart;
            this.is_childgame = is_childgame;
            this.inhibitionarg = inhibitionarg;
            this.dividearg = dividearg;
            this.convergearg = convergearg;
            this.stereopsis = stereopsis;
            this.isstimulback = isstimulback;
            this.isflash = isflash;
            this.tflickerfrequency = tflickerfrequency;
        }
        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            // Every field is a fixed 4 bytes, so each offset is four times its position. For
            // example, inhibitionarg, the eighth value, starts 28 bytes after the base part.
            writer.WriteInt32(userid);
            writer.WriteInt32(lspatialFrequency);
            writer.WriteInt32(lflickerFrequency);
            writer.WriteInt32(rspatialFrequency);
            writer.WriteInt32(rflickerFrequency);
            writer.WriteInt32(is_selfstart);
            writer.WriteInt32(is_childgame);
            // The added fields come after is_childgame. Inserting a write anywhere above this
            // point would shift every later value that the server reads.
            writer.WriteInt32(inhibitionarg);
            writer.WriteInt32(dividearg);
            writer.WriteInt32(convergearg);
            writer.WriteInt32(stereopsis);
            writer.WriteInt32(isstimulback);
            writer.WriteInt32(isflash);
            writer.WriteInt32(tflickerfrequency);
        }
    }
}
