/*
 * Count message for the game list. GetData reads one unsigned 32-bit totalnum and returns itself,
 * and itemList uses the item type that Model_cmd_usegamelist_suc parses.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //训练数据返回
  [Serializable]
  class Model_cmd_usegamelist_over : AModel_cmd, IModel_cmd
  {
    public uint totalnum;//总条数
    [SerializeField]
    public List<Model_cmd_usegamelist_sucItem> itemList = new List<Model_cmd_usegamelist_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {

      totalnum = reader.ReadInt32();
      return this;
    }
  }
}
