/*
 * One list entry of three numbers, userid, stereopsis and creattime, read in that order by the
 * constructor.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_litishilist_sucItem : IModel_cmd_item
    {
			public uint userid;
			public uint stereopsis;
			public uint creattime;
			public Model_cmd_litishilist_sucItem(DataStream reader)
			{
				userid = reader.ReadInt32();
				stereopsis= reader.ReadInt32();
				creattime = reader.ReadInt32();
			}
	}
}
