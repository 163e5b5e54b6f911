/*
 * Count message for per-game training totals. GetData reads one unsigned 32-bit totalnum and
 * returns the instance without filling itemList.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //游戏总记录
  [Serializable]
  class Model_cmd_usertrainrecordgame_over : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usertrainrecordgame_sucItem> itemList = new List<Model_cmd_usertrainrecordgame_sucItem>();
    public uint totalnum;//每次发送条数
    public IModel_cmd GetData(DataStream reader)
    {
        totalnum = reader.ReadInt32();
      return this;
    }
  }
}
