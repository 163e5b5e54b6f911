/*
 * Reads only totalnum from the stream; GetData never fills or clears itemList.
 */
using System;
using MisaVio.socket.net;
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_game_use_rhg_record_over : AModel_cmd, IModel_cmd
	{
		public uint totalnum;

		public  IModel_cmd GetData(DataStream reader)
		{
			totalnum = reader.ReadInt32();
			return this;
		}
        /// <summary>
        /// Hides the inherited AModel_cmd.itemList, so code holding an AModel_cmd reference reaches
        /// the other, NonSerialized list instead.
        /// </summary>
        [SerializeField]
        public List<Model_cmd_game_use_rhg_record_Item> itemList = new List<Model_cmd_game_use_rhg_record_Item>();
    }
}
