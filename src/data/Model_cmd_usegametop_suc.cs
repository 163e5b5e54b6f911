/*
 * Parses a ranking list: GetData reads Model_cmd_usegametop_sucItem records until reader.IsEnd.
 * Each record is an unsigned userid, a signed userscore and a name string.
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
  class Model_cmd_usegametop_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usegametop_sucItem> itemList = new List<Model_cmd_usegametop_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_usegametop_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // On a failed read, the items already added stay and the unfinished one is dropped. An
        // error event is dispatched and the exception is logged rather than thrown.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_usegametop_sucItem : IModel_cmd_item
  {
    public uint userid;
    public int userscore;//游戏分数
    public string name;//游戏名称
    public Model_cmd_usegametop_sucItem(DataStream reader)
    {
      userid = reader.ReadInt32();
      userscore = reader.ReadSInt32();
      name = reader.ReadString32();
    }
  }
}
