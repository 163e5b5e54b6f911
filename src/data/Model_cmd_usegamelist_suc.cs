/*
 * Parses a game list reply: GetData reads Model_cmd_usegamelist_sucItem records one after another
 * until reader.IsEnd. Each record holds gameid and typeid (unsigned), two strings, is_childgame,
 * and three signed values.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
  //训练数据返回
  [Serializable]
  class Model_cmd_usegamelist_suc : AModel_cmd, IModel_cmd
  {
    [SerializeField]
    public List<Model_cmd_usegamelist_sucItem> itemList = new List<Model_cmd_usegamelist_sucItem>();

    public IModel_cmd GetData(DataStream reader)
    {
      try
      {
        while (!reader.IsEnd)
        {
          itemList.Add(new Model_cmd_usegamelist_sucItem(reader));
        }
      }
      catch (Exception e)
      {
        // A read error keeps the items already parsed and drops the unfinished one. It then raises
        // CLIENT_READ_BYTES_ERROR through E_NetEvent and logs the exception text.
        E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
        MisaVio.Tools.Logger.Log(e.ToString());
      }
      return this;
    }
  }

  [Serializable]
  class Model_cmd_usegamelist_sucItem : IModel_cmd_item
  {

    public uint gameid;//游戏ID
    public uint typeid;//类型ID
    public string gamename;//游戏名称
      public string szProcessName; // 任务列表中的游戏启动程序和安装名 目前显示游戏图片用到
      public uint is_childgame;//0 标准训练 1：自定义 2：强弱眼1 3：2 4：3
    public int playtime;//游戏时间
    public int traintime;//训练时间
    public int difflevel;//难度
    public Model_cmd_usegamelist_sucItem(DataStream reader)
    {
      gameid = reader.ReadInt32();
      typeid = reader.ReadInt32();
      gamename = reader.ReadString32();
        szProcessName = reader.ReadString32(); // 任务列表中的游戏启动程序和安装名 目前显示游戏图片用到
      is_childgame = reader.ReadInt32();
      // The last three fields use ReadSInt32 because they are int, while earlier numbers go
      // through ReadInt32 into uint fields. Changing a field's signedness or position means
      // changing its read call to match the sender.
      playtime = reader.ReadSInt32();
      traintime = reader.ReadSInt32();
      difflevel = reader.ReadSInt32();
    }
  }
}
