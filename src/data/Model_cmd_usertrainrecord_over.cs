/*
 * Count message for training records. GetData reads one unsigned 32-bit totalnum and returns the
 * same instance, leaving itemList untouched.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //游戏训练数据返回
  [Serializable]
  class Model_cmd_usertrainrecord_over : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usertrainrecord_sucItem> itemList = new List<Model_cmd_usertrainrecord_sucItem>();
    public uint totalnum;//每次发送条数
    public IModel_cmd GetData(DataStream reader)
    {
        totalnum = reader.ReadInt32();
      return this;
    }
  }
}
