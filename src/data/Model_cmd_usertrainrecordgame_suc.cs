/*
 * Parses per-game training totals until reader.IsEnd. Each Model_cmd_usertrainrecordgame_sucItem
 * reads seven unsigned values, two strings (name, accuracy), then two more unsigned frequencies.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //游戏总记录
  [Serializable]
  class Model_cmd_usertrainrecordgame_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usertrainrecordgame_sucItem> itemList = new List<Model_cmd_usertrainrecordgame_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_usertrainrecordgame_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // On a read error the complete items remain in itemList and the error event is raised. The
        // exception is logged and the partial model is still returned.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_usertrainrecordgame_sucItem : IModel_cmd_item
  {
    public uint userid;
    public uint gameid;//游戏id
    public uint score;//游戏成绩
    public uint creattime;//创建时间
    public uint playtime;//游戏时间
    public uint train_time;//训练时间
    public uint directeye;//训练眼
    public string name;//游戏名字
    public string accuracy;//准确率
    public uint spatialFrequency;//左眼空间频率
    public uint flickerFrequency;//左眼闪烁频率

    /// <summary>
    /// Reads run userid, gameid, score, creattime, playtime, train_time, directeye, name, accuracy,
    /// spatialFrequency, flickerFrequency. All the numbers are unsigned, so a reordered integer
    /// read shifts values silently instead of throwing.
    /// </summary>
    public Model_cmd_usertrainrecordgame_sucItem(DataStream reader)
    {
        userid  =reader.ReadInt32();
      gameid = reader.ReadInt32();
      score = reader.ReadInt32();
      creattime = reader.ReadInt32();
      playtime = reader.ReadInt32();
      train_time = reader.ReadInt32();
      directeye = reader.ReadInt32();//训练眼
      name = reader.ReadString32();
      accuracy = reader.ReadString32();//准确度
      spatialFrequency = reader.ReadInt32();//空间频率
      flickerFrequency = reader.ReadInt32();//闪烁频率
    }
  }
}
