/*
 * Shared base for reply models that carry a list; its own item list is marked NonSerialized, so
 * serialization skips it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace MisaVio.socket.data
{
	[System.Serializable]
	public class AModel_cmd
	{
		[NonSerialized]
		public List<IModel_cmd_item> itemList = new List<IModel_cmd_item>();
	}
}
