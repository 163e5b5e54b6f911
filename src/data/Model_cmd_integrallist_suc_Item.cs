/*
 * One list entry read by its constructor: userid and creattime, then type and integral as strings.
 */
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_integrallist_suc_Item:IModel_cmd_item
	{
		public uint userid;
		public uint creattime;
		public string type;
		public string integral;
		/// <summary>
		/// The reads follow wire order; both trailing values are read as strings.
		/// </summary>
		public Model_cmd_integrallist_suc_Item(DataStream reader)
		{
			userid = reader.ReadInt32();
			creattime = reader.ReadInt32();
			type = reader.ReadString32();
			integral= reader.ReadString32();
		}
	}
}
