/*
 * Empty serializable base that list-entry models derive from, serving as AModel_cmd's element
 * type.
 */
using System;
using UnityEngine;

namespace MisaVio.socket.data
{
	[System.Serializable]
	public class IModel_cmd_item
	{
	
	}
}
