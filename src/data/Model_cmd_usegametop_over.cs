/*
 * Count message for a single game's ranking. GetData reads one unsigned 32-bit totalnum and
 * returns the instance, without touching itemList.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //某个游戏训练数据返回
  [Serializable]
  class Model_cmd_usegametop_over : AModel_cmd, IModel_cmd
  {
    public uint totalnum;//总条数
    [SerializeField]
    public List<Model_cmd_usegametop_sucItem> itemList = new List<Model_cmd_usegametop_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
   
      totalnum = reader.ReadInt32();
      return this;
    }
  }
}
