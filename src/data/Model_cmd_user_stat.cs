/*
 * Decodes an account status reply made of eight unsigned 32-bit values. They are read in
 * declaration order, from userid through tongshicheck_count.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_user_stat : IModel_cmd
  {			//账户状态通
    public uint userid;//用户唯一不变ID
    public uint info;
    public uint trainstat;
    public uint prv_train_stat;
    public uint over_count;
    public uint is_recharge;
    //以下用于检测提醒
    public uint hospitalcase_count;//医院就诊间隔
    public uint tongshicheck_count;//同视机检查

    /// <summary>
    /// Every field has the same width, so a reordering here would not fail. It would silently swap
    /// values, so keep the order matched to the sender.
    /// </summary>
    public IModel_cmd GetData(DataStream reader)
    {
      userid = reader.ReadInt32();
      info = reader.ReadInt32();
      trainstat = reader.ReadInt32();
      prv_train_stat = reader.ReadInt32();
      over_count = reader.ReadInt32();
      is_recharge = reader.ReadInt32();
      hospitalcase_count = reader.ReadInt32();
      tongshicheck_count = reader.ReadInt32();
      return this;
    }
  }
}
