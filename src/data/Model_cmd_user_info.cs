/*
 * Decodes an account profile reply. GetData reads three unsigned ids, then seven strings, then
 * five unsigned counters, strictly in declaration order.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]//账户登录成功返回数据
  class Model_cmd_user_info : IModel_cmd
  {
    public uint userid;//用户唯一不变ID
    public uint faceid;//头像id
    public uint doctorid;//医生ID
    public string szName;//用户姓名
    public string szSex;//性别
    public string szPriove;//省份
    public string szCity;//城市
    public string szAddress;//住址
    public string szMobile;//联系电话
    public string szBirthdayDate;//生日
    public uint over_count;//已经训练的眼睛次数
    public uint has_recharge;//已经充值的次数
    public uint has_consume;//已经消费的次数 已经使用的次数
    public uint gift_count;//奖金次数
    public uint integral;//积分

    /// <summary>
    /// Each read advances the shared stream, so this sequence must mirror the sender's layout
    /// exactly. There is no try/catch, so a failed read throws to the caller and leaves later
    /// fields at their previous values.
    /// </summary>
    public IModel_cmd GetData(DataStream reader)
    {
      userid = reader.ReadInt32();
      faceid = reader.ReadInt32();
      doctorid = reader.ReadInt32();
      szName = reader.ReadString32();
      szSex = reader.ReadString32();
      szPriove = reader.ReadString32();
      szCity = reader.ReadString32();
      szAddress = reader.ReadString32();
      szMobile = reader.ReadString32();
      szBirthdayDate = reader.ReadString32();
      over_count = reader.ReadInt32();
      has_recharge = reader.ReadInt32();
      has_consume = reader.ReadInt32();
      gift_count = reader.ReadInt32();
      integral = reader.ReadInt32();
      return this;
    }

  }
}
