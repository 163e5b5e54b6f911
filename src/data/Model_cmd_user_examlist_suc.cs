/*
 * Parses examination list entries until reader.IsEnd. Each Model_cmd_user_examlist_sucItem reads
 * an unsigned checktime, an unsigned id and a username string, in that order.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //检查数据
  [Serializable]
  class Model_cmd_user_examlist_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_user_examlist_sucItem> itemList = new List<Model_cmd_user_examlist_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_user_examlist_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // When a read throws, the complete items stay in itemList and CLIENT_READ_BYTES_ERROR is
        // dispatched. The exception text is logged and the partial model is returned.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_user_examlist_sucItem : IModel_cmd_item
  {
    public uint checktime;//检查时间
    public uint id;
    public string username;
    public Model_cmd_user_examlist_sucItem(DataStream reader)
    {
      checktime = reader.ReadInt32();
      id = reader.ReadInt32();
      username = reader.ReadString32();
    }
  }
}
