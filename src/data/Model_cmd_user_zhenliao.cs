/*
 * Parses server reply payloads for vision-check and training-record commands. Each class
 * implements IModel_cmd: GetData reads its fields from a DataStream in a fixed order and returns
 * the same instance. The two list replies read items until the stream ends and, on a read failure,
 * keep what was parsed, dispatch CLIENT_READ_BYTES_ERROR through E_NetEvent.sNotifier and log the
 * exception. Several success replies carry no payload and return themselves without reading.
 */
using System;
using MisaVio.socket.net;
using MisaVio.Event;

namespace MisaVio.socket.data
{
    [Serializable]
    //视力检查
    //为向前兼容将新增的数据放到后面
    class Model_cmd_user_zhenliao : IModel_cmd
    {
        public uint userid;         //用户账号ID
        public uint doctorid;       //医生账号ID
        //裸眼远   左眼
        public string redress_sight_lefteye;
        //裸眼远   右眼
        public string redress_sight_righteye;
        public string lquguang;     //左眼 球光度
        public string lDc;          //左眼 柱光度
        public string lDs;          //左眼 轴度
        public string rquguang;     //右眼 球光度
        public string rDc;          //右眼 柱光度
        public string rDs;          //右眼 轴度
        public uint lNorml;         //左眼 Norml
        public uint rNorml;         //右眼 Norml
        public string resion;       //原因备注
        public uint eyetypeid;      //病症类型ID
        public uint tongshishi;     //同视时训练 SYNCHRO
        public uint ronghe;         //融合训练   Fussion
        public uint lciji;          //左眼   刺激训练    Irritate
        public uint rciji;          //右眼   刺激训练    Irritate

        //专项训练   强化训练
        public int simult;      //同时视
        public string horizontal;       //水平融合      横向
        public string vertical;         //垂直融合       纵向
        public int divide;          //分离度
        public uint fucou;      //辐凑
        public uint stere;          //立体视

        //矫正视力  ucva-右眼 ucva-左眼
        public string ucva_righteye;
        public string ucva_lefteye;
        //追踪、跳视
        public uint nystagmus;
        /// <summary>
        /// Reads in field declaration order, which must match the byte layout sent by the server;
        /// moving or dropping one read shifts every field after it.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            // ReadInt32 fills the unsigned fields; only simult and divide, the two int fields, are
            // read with ReadSInt32.
            userid = reader.ReadInt32();
            doctorid = reader.ReadInt32();
            redress_sight_lefteye = reader.ReadString32();
            redress_sight_righteye = reader.ReadString32();
            lquguang = reader.ReadString32();
            lDc = reader.ReadString32();
            lDs = reader.ReadString32();
            rquguang = reader.ReadString32();
            rDc = reader.ReadString32();
            rDs = reader.ReadString32();
            lNorml = reader.ReadInt32();
            rNorml = reader.ReadInt32();
            resion = reader.ReadString32();
            eyetypeid = reader.ReadInt32();

            tongshishi = reader.ReadInt32();
            ronghe = reader.ReadInt32();
            lciji = reader.ReadInt32();
            rciji = reader.ReadInt32();

            //专项训练   强化训练
            simult = reader.ReadSInt32();        //同时视
            horizontal = reader.ReadString32();     //水平融合  横向
            vertical = reader.ReadString32();       //垂直融合   纵向
            divide = reader.ReadSInt32();    //分离度
            fucou = reader.ReadInt32();     //辐凑
            stere = reader.ReadInt32();    //立体视
            //矫正视力  ucva-右眼 ucva-左眼
            ucva_righteye = reader.ReadString32();
            ucva_lefteye = reader.ReadString32();
            //追踪、跳视
            nystagmus = reader.ReadInt32();

            return this;
        }
    }

    //训练记录 详情  上传成功  收到回复0x0007
    [Serializable]
    class Model_cmd_usetraindetail_upsuc : IModel_cmd
    {
        /// <summary>
        /// The reply has no payload, so the reader is left untouched.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }
    }

    //返回训练记录列表 成功 0x0005
    [Serializable]
    class Model_cmd_usetrainlist_suc : AModel_cmd, IModel_cmd
    {
        [UnityEngine.SerializeField]
        public System.Collections.Generic.List<Model_cmd_usetrainlist_sucItem> itemList = new System.Collections.Generic.List<Model_cmd_usetrainlist_sucItem>();

        public IModel_cmd GetData(DataStream reader)
        {
            try
            {
                // Items are read back to back until IsEnd; with two complete items and a truncated
                // third, the third constructor throws before Add, so itemList ends with two
                // entries.
                while (!reader.IsEnd)
                    itemList.Add(new Model_cmd_usetrainlist_sucItem(reader));
            }
            catch (Exception ex)
            {
                // Handlers on CLIENT_EVENT_MESSAGE receive NetCode.CLIENT_READ_BYTES_ERROR as
                // param; the model is still returned with the items read before the failure.
                E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
                MisaVio.Tools.Logger.Log(ex.ToString());
            }
            return this;
        }

    }

    [Serializable]
    class Model_cmd_usetrainlist_sucItem : IModel_cmd_item
    {
        public uint typeid;    //训练类型id
        public string typename; //训练名称
        public ushort directeye;   //具体的眼睛

        public uint trainTime;     //当前训练总时长
        public uint playtime;    //当前疼痛总时长

        /// <summary>
        /// Reads typeid, typename, a 16-bit directeye, trainTime and playtime in that order; any
        /// change must match the item layout in the stream.
        /// </summary>
        public Model_cmd_usetrainlist_sucItem(DataStream reader)
        {
            typeid = reader.ReadInt32();
            typename = reader.ReadString32();
            directeye = reader.ReadInt16();
            trainTime = reader.ReadInt32();
            playtime = reader.ReadInt32();
        }
    }

    //用户训练记录总数  收到回复0x0008
    [Serializable]
    class Model_cmd_usetrainrecord_over : AModel_cmd, IModel_cmd
    {
        public uint totalnum;      //总页码

        [UnityEngine.SerializeField]
        public System.Collections.Generic.List<Model_cmd_usetrainrecord_sucItem> itemList = new System.Collections.Generic.List<Model_cmd_usetrainrecord_sucItem>();

        /// <summary>
        /// Only totalnum is read; itemList is not filled here and stays empty.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            totalnum = reader.ReadInt32();
            return this;
        }
    }

    //用户训练记录  收到回复0x0009
    [Serializable]
    class Model_cmd_usetrainrecord_suc : AModel_cmd, IModel_cmd
    {
        /// <summary>
        /// Unlike the record-total reply, this itemList is filled by GetData.
        /// </summary>
        public System.Collections.Generic.List<Model_cmd_usetrainrecord_sucItem> itemList = new System.Collections.Generic.List<Model_cmd_usetrainrecord_sucItem>();

        public IModel_cmd GetData(DataStream reader)
        {
            try
            {
                // Same loop as the train list: reads items until IsEnd, and any exception stops it
                // with the list holding only the items completed so far.
                while (!reader.IsEnd)
                    itemList.Add(new Model_cmd_usetrainrecord_sucItem(reader));
            }
            catch (Exception ex)
            {
                // Reports the failure to listeners before logging, then falls through to return
                // the partly filled model.
                E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
                MisaVio.Tools.Logger.Log(ex.ToString());
            }
            return this;
        }

    }

    class Model_cmd_usetrainrecord_sucItem : IModel_cmd_item
    {
        public uint createtime;    //时间
        public string typyname;     //训练类型
        public string gamename;    //具体游戏名称

        public uint traintime;     //训练时长
        public uint playtime;       //疼痛时长

        public uint spatialFrequency;   //空间频率
        public uint flickerFrequency;   //闪烁频率
        public string accuracy;     //准确度

        /// <summary>
        /// Eight fields per item in fixed order: three strings read with ReadString32 and five
        /// 32-bit values read with ReadInt32.
        /// </summary>
        public Model_cmd_usetrainrecord_sucItem(DataStream reader)
        {
            createtime = reader.ReadInt32();
            typyname = reader.ReadString32();
            gamename = reader.ReadString32();
            traintime = reader.ReadInt32();
            playtime = reader.ReadInt32();

            spatialFrequency = reader.ReadInt32();
            flickerFrequency = reader.ReadInt32();
            accuracy = reader.ReadString32();
        }
    }

    //发送微信号，后台成功	收到回复 0x0010
    [Serializable]
    class Model_cmd_useweixin_upsuc : IModel_cmd
    {
        /// <summary>
        /// No payload is read; receiving the reply is the whole result.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }
    }

    //微信绑定成功	收到回复 0x0012
    [Serializable]
    class Model_cmd_weixinbingding_suc : IModel_cmd
    {
        /// <summary>
        /// Like the other empty replies, returns itself without reading.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }
    }

    //微信绑定失败时，服务器返回
    [Serializable]
    class Model_cmd_weixinbingding_fail : IModel_cmd
    {
        public string szDescribe;        //原因描述

        public IModel_cmd GetData(DataStream reader)
        {
            // The whole payload is a single string read with ReadString32.
            szDescribe = reader.ReadString32();
            return this;
        }
    }

    //微信解绑成功     收到回复0x0016
    [Serializable]
    class Model_cmd_weixinunbind_suc : IModel_cmd
    {
        /// <summary>
        /// Like the other empty replies, returns itself without reading.
        /// </summary>
        public IModel_cmd GetData(DataStream reader)
        {
            return this;
        }
    }

}

namespace MisaVio.socket.data
{
    /// <summary>
    /// Common entry point for reply models: a caller passes the payload reader and gets back a
    /// filled model.
    /// </summary>
    public interface IModel_cmd
    {
        /// <summary>
        /// Every implementation shown fills its own fields from the reader and returns itself.
        /// </summary>
        IModel_cmd GetData(DataStream reader);
    }
}
