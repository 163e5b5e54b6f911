/*
 * Fills its own itemList, which hides the base list, with items until the stream ends. A read
 * failure is sent out as a client event and logged, not rethrown.
 */
using System.Collections.Generic;
using UnityEngine;
using MisaVio.socket.net;
using System;
using MisaVio.Tools;
using MisaVio.Event;

namespace MisaVio.socket.data
{
	[System.Serializable]
	class Model_cmd_integrallist_suc:AModel_cmd,IModel_cmd
	{

		public   IModel_cmd GetData(DataStream reader)
		{
			try
			{
				// An empty payload gives an empty list. Items are appended, so reusing an instance
				// adds to the earlier ones.
				while (!reader.IsEnd)
				{
					itemList.Add( new Model_cmd_integrallist_suc_Item(reader));
				}
			}
			catch (Exception e)
			{
				// An item that fails partway through is not added; items parsed earlier remain and
				// are returned.
				E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, NetCode.CLIENT_READ_BYTES_ERROR);
				Tools.Logger.Log(e.ToString());
			}
			return this;
		}
        [SerializeField]
		public List<Model_cmd_integrallist_suc_Item> itemList = new List<Model_cmd_integrallist_suc_Item>();
	}
}
