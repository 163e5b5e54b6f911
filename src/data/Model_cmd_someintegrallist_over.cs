/*
 * Holds the count that closes a record listing. GetData reads one unsigned 32-bit value into
 * totalnum, leaves itemList untouched and returns the same instance.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  [Serializable]//某个积分记录查询
  class Model_cmd_someintegrallist_over : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_someintegrallist_suc_Item> itemList = new List<Model_cmd_someintegrallist_suc_Item>();
    public uint totalnum;//每次发送条数
    public IModel_cmd GetData(DataStream reader)
    {
          totalnum = reader.ReadInt32();
      return this;
    }
  }
}
