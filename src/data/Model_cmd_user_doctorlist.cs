/*
 * Builds a doctor list from the stream. GetData reads Model_cmd_user_doctorlist_Item records until
 * reader.IsEnd, each an unsigned doctorid followed by a szname string.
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
  class Model_cmd_user_doctorlist : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_user_doctorlist_Item> itemList = new List<Model_cmd_user_doctorlist_Item>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_user_doctorlist_Item(reader));
        }
      }
      catch (Exception e)
      {
        // A truncated record ends parsing, but complete items are kept. The error event is
        // dispatched, the exception is logged, and the model is still returned.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_user_doctorlist_Item : IModel_cmd_item
  {
    public uint doctorid;//服务器分配医生ID
    public string szname;//医生名字
    public Model_cmd_user_doctorlist_Item(DataStream reader)
    {
      doctorid = reader.ReadInt32();
      szname = reader.ReadString32();
    }
  }
}
