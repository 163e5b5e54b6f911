/*
 * Adds an index range check to List<T> and hides its GetEnumerator, so foreach over an XList-typed
 * value uses a ListEnumerator bound to this list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace MisaVio.Tools
{
	[Serializable]
	public class XList<T> : List<T>, IEnumerable<T>, IEnumerable
	{
		public XList()
		{
		}

		public XList(IEnumerable<T> collection) : base(collection)
		{
		}

		public bool IsOutOfRange(int index)
		{
			return index < 0 || index >= base.Count;
		}

		public new IEnumerator<T> GetEnumerator()
		{
			ListEnumerator<T> result = new ListEnumerator<T>();
			result.SetList(this);
			return result;
		}
	}
}
