/*
 * Reads one examination record as a fixed sequence: checktime, then a block of personal and
 * per-eye strings, then mixed unsigned integers, signed integers and strings, in exactly the order
 * GetData lists them.
 */
using MisaVio.Event;
using MisaVio.socket.net;
using MisaVio.Tools;
using System;

namespace MisaVio.socket.data
{
  [Serializable]
  class Model_cmd_user_examdate_suc : IModel_cmd
  {
    public uint  checktime;
    public string szName;
    public string szSex;
    public string szBirthdayDate;
    public string szMobile;
    public string szAddress;
    public string redress_sight_righteye;
    public string redress_sight_lefteye;
    public string rquguang;
    public string rDc;
    public string rDs;
    public string lquguang;
    public string lDc;
    public string lDs;
    public uint rNorml;
    public uint lNorml;
    public string resion;
    public uint eyetypeid;
    public int simult;
    public string horizontal;
    public string vertical;
    public int  divide;
    public int fucou;
    public int stere;
    public string ucva_righteye;
    public string ucva_lefteye;
    public int nystagmus;
    /// <summary>
    /// The read order is the wire layout, so inserting, removing or reordering one read shifts
    /// every later field. Fields typed uint use ReadInt32 and int fields use ReadSInt32, so a
    /// changed type needs a changed call. Nothing is caught: a short payload throws to the caller
    /// with the earlier fields already set.
    /// </summary>
    public IModel_cmd GetData(DataStream reader)
    {
      // checktime is the only value read before the thirteen consecutive strings.
      checktime = reader.ReadInt32();
      szName = reader.ReadString32();
      szSex = reader.ReadString32();
      szBirthdayDate = reader.ReadString32();
      szMobile = reader.ReadString32();
      szAddress = reader.ReadString32();
      redress_sight_righteye = reader.ReadString32();
      redress_sight_lefteye = reader.ReadString32();
      rquguang = reader.ReadString32();
      rDc = reader.ReadString32();
      rDs = reader.ReadString32();
      lquguang = reader.ReadString32();
      lDc = reader.ReadString32();
      lDs = reader.ReadString32();
      rNorml = reader.ReadInt32();
      lNorml = reader.ReadInt32();
      resion = reader.ReadString32();
      eyetypeid = reader.ReadInt32();
      simult = reader.ReadSInt32();
      horizontal = reader.ReadString32();
      vertical = reader.ReadString32();
      divide = reader.ReadSInt32();
      fucou = reader.ReadSInt32();
      stere = reader.ReadSInt32();
      ucva_righteye = reader.ReadString32();
      ucva_lefteye = reader.ReadString32();
      nystagmus = reader.ReadSInt32();
      return this;
    }
  }
}
