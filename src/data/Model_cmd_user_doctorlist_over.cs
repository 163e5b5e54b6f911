/*
 * Closing count for the doctor list. GetData reads one unsigned 32-bit totalnum and returns
 * itself, without reading or filling itemList.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //返回医生选择线表
  [Serializable]
  class Model_cmd_user_doctorlist_over : AModel_cmd, IModel_cmd
  {
    public uint totalnum;//医生个数
    [SerializeField]
    public List<Model_cmd_user_doctorlist_Item> itemList = new List<Model_cmd_user_doctorlist_Item>();

    public IModel_cmd GetData(DataStream reader)
    {
      totalnum = reader.ReadInt32();
      return this;
    }
  }
}
