/*
 * Parses training records until reader.IsEnd. Each Model_cmd_usertrainrecord_sucItem reads four
 * unsigned values (ugar_id, creattime, playtime, train_time) and then two strings.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //游戏训练数据返回
  [Serializable]
  class Model_cmd_usertrainrecord_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usertrainrecord_sucItem> itemList = new List<Model_cmd_usertrainrecord_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_usertrainrecord_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // A failed read keeps the complete records and drops the partial one.
        // CLIENT_READ_BYTES_ERROR is dispatched and the exception is logged, not rethrown.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_usertrainrecord_sucItem : IModel_cmd_item
  {
    public uint ugar_id;//记录ID
    public uint creattime;//创建时间
    public uint playtime;//游戏时间
    public uint train_time;//训练时间
    public string accuracy;//准确率
    public string tascomrates;//综合评定,主要看非模拟训练  用逗号隔开

    /// <summary>
    /// Consumes exactly one record's bytes from the shared reader, so the next loop pass starts at
    /// the following record.
    /// </summary>
    public Model_cmd_usertrainrecord_sucItem(DataStream reader)
    {
      ugar_id = reader.ReadInt32();
      creattime = reader.ReadInt32();
      playtime = reader.ReadInt32();
      train_time = reader.ReadInt32();//训练时间
      accuracy = reader.ReadString32();//准确率
      tascomrates = reader.ReadString32();//综合评定
    }
  }
}
