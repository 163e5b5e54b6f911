/*
 * Parses type training records until reader.IsEnd. Each public
 * Model_cmd_usertrainrecordtype_sucItem reads seven unsigned values, then three strings: name,
 * accuracy and tascomrates.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //类型训练总记录
  [Serializable]
  public class Model_cmd_usertrainrecordtype_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usertrainrecordtype_sucItem> itemList = new List<Model_cmd_usertrainrecordtype_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_usertrainrecordtype_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // A truncated record stops the loop, and items parsed before it are kept. The error event
        // is dispatched and the exception text is logged.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  public class Model_cmd_usertrainrecordtype_sucItem : IModel_cmd_item
  {
    public uint ugar_id;//记录id
    public uint userid;//用户id
    public uint typeid;//类型训练id
    public uint creattime;//创建时间
    public uint playtime;//游戏时间
    public uint train_time;//训练时间

    public uint directeye;//训练眼
    public string name;//游戏名字
    public string accuracy;//准确度
    public string tascomrates;

    /// <summary>
    /// Leaves every field at its default, so an item can be built without a stream.
    /// </summary>
    public Model_cmd_usertrainrecordtype_sucItem() { }
    /// <summary>
    /// Seven ReadInt32 calls, ugar_id through directeye, come before the three ReadString32 calls.
    /// This order must match the sender's layout, or every later field is misread.
    /// </summary>
    public Model_cmd_usertrainrecordtype_sucItem(DataStream reader)
    {
      ugar_id = reader.ReadInt32();
      userid = reader.ReadInt32();
      typeid = reader.ReadInt32();
      creattime = reader.ReadInt32();
      playtime = reader.ReadInt32();
      train_time = reader.ReadInt32();
      directeye = reader.ReadInt32();
      name = reader.ReadString32();
      accuracy = reader.ReadString32();//准确度
      tascomrates = reader.ReadString32();
    }
  }
}
