/*
 * Wraps a list in a serializable object; Unity serializes the private target field because it
 * carries SerializeField.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MisaVio.socket.data
{
	[System.Serializable]
	public class Serialization<T>
	{
		[SerializeField]
		List<T> target;
		/// <summary>
		/// Returns the same list reference given to the constructor, not a copy.
		/// </summary>
		public List<T> ToList() { return target; }

		public Serialization(List<T> target)
		{
			this.target = target;
		}
	};
}
