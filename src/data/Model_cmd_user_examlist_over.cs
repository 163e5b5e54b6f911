/*
 * Count message for the examination list. GetData reads one unsigned 32-bit totalnum and returns
 * the same instance, leaving itemList as it was.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_user_examlist_over : AModel_cmd, IModel_cmd
  {
    public uint totalnum;//总条数
    [SerializeField]
    public List<Model_cmd_user_examlist_sucItem> itemList = new List<Model_cmd_user_examlist_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      totalnum = reader.ReadInt32();
      return this;
    }
  }
}
