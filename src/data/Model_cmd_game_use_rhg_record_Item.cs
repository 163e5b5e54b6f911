/*
 * One list entry read by its constructor: a number followed by four strings.
 */
using UnityEngine;
using MisaVio.socket.net;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_game_use_rhg_record_Item:IModel_cmd_item
    {
		public uint crtime;
		public string ordercode;
		public string ctype;
		public string count;
		public string price;
		/// <summary>
		/// The order must match the wire. count and price arrive as strings through ReadString32,
		/// not as numbers.
		/// </summary>
		public Model_cmd_game_use_rhg_record_Item(DataStream reader)
		{
			crtime= reader.ReadInt32();
			ordercode = reader.ReadString32();
			ctype = reader.ReadString32();
			count = reader.ReadString32();
			price = reader.ReadString32();
		}
	}
}
