/*
 * Parses a list reply into Model_cmd_ronghelist_sucItem records. GetData keeps building items from
 * the stream until reader.IsEnd. Each constructor reads four 32-bit values in wire order: userid,
 * converge, a signed divide, then creattime.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //融合信息个人信息返回
  [Serializable]
  class Model_cmd_ronghelist_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_ronghelist_sucItem> itemList = new List<Model_cmd_ronghelist_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_ronghelist_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // If a record runs short, its constructor throws before Add, so only complete records stay
        // in itemList. The error event and the log then replace the exception, and the partial
        // model is still returned.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_ronghelist_sucItem : IModel_cmd_item
  {
    public uint userid;
    public uint converge;
    public int divide;
    public uint creattime;
    public Model_cmd_ronghelist_sucItem(DataStream reader)
    {
      userid = reader.ReadInt32();
      converge = reader.ReadInt32();
      divide = reader.ReadSInt32();
      creattime = reader.ReadInt32();
    }
  }
}
