/*
 * Decodes training parameter settings. GetData reads thirteen unsigned 32-bit values in
 * declaration order, from the left-eye frequencies through tflickerfrequency.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]//获取角色训练参数设置
  class Model_cmd_userarg_suc : IModel_cmd
  {
    public uint lspatialFrequency;//左眼空间频率
    public uint lflickerFrequency;//左眼闪烁频率
    public uint rspatialFrequency;//右眼空间频率
    public uint rflickerFrequency;//右眼闪烁频率
    public uint is_selfstart;
    public uint is_childgame;//0 标准训练 1：自定义 2：强弱眼1 3：2 4：3
    public uint inhibitionarg;//抑制难度
    public uint dividearg;//分视难度
    public uint convergearg;//融合难度
    public uint stereopsis;//立体视力
    public uint isstimulback;//背景暗 0 1
    public uint isflash;//背景闪烁 0 1
    public uint tflickerfrequency;//背景闪烁频率


    /// <summary>
    /// All fields share one width, so a misordered read would not throw but would put each value in
    /// the wrong field. The left-eye pair precedes the right-eye pair on the wire. A short payload
    /// throws out of GetData uncaught.
    /// </summary>
    public IModel_cmd GetData(DataStream reader)
    {

      lspatialFrequency = reader.ReadInt32();
      lflickerFrequency = reader.ReadInt32();
      rspatialFrequency = reader.ReadInt32();
      rflickerFrequency = reader.ReadInt32();
      is_selfstart = reader.ReadInt32();
      is_childgame = reader.ReadInt32();
      inhibitionarg = reader.ReadInt32();
      dividearg = reader.ReadInt32();
      convergearg = reader.ReadInt32();
      stereopsis = reader.ReadInt32();
      isstimulback = reader.ReadInt32();
      isflash = reader.ReadInt32();
      tflickerfrequency = reader.ReadInt32();


      return this;
    }
  }
}
