/*
 * One list entry, read from the stream by its constructor: two strings between two numbers.
 */
using MisaVio.socket.net;
using System;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_eyesightlist_sucItem:IModel_cmd_item
	{
		public uint userid;
		public string leftdegree;
		public string rightdegree;
		public uint creattime;
		/// <summary>
		/// The read order is the wire layout; changing it shifts every later field and item.
		/// </summary>
		public Model_cmd_eyesightlist_sucItem(DataStream reader)
		{
			userid = reader.ReadInt32();
			leftdegree= reader.ReadString32();
			rightdegree= reader.ReadString32();
			creattime = reader.ReadInt32();
		}
	}
}
