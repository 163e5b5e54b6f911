/*
 * Collects Model_cmd_someintegrallist_suc_Item records until reader.IsEnd. Each record is read as
 * a string into loginName followed by an unsigned integral, which is the reverse of the field
 * declaration order.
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
  class Model_cmd_someintegrallist_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_someintegrallist_suc_Item> itemList = new List<Model_cmd_someintegrallist_suc_Item>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_someintegrallist_suc_Item(reader));
        }
      }
      catch (Exception e)
      {
        // On a read failure the partly built list is kept and a CLIENT_READ_BYTES_ERROR message
        // event is dispatched. The exception text is logged instead of rethrown.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_someintegrallist_suc_Item : IModel_cmd_item
  {
    public uint integral;
    public string loginName;
    public Model_cmd_someintegrallist_suc_Item(DataStream reader)
    {
      loginName = reader.ReadString32();
      integral = reader.ReadInt32();
    }
  }
}
