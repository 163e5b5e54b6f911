/*
 * Walks an XList by index: SetList saves the list's Count and starts the cursor at -1, MoveNext
 * advances the cursor, and Current reads the list at that cursor; Reset saves a fresh Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace MisaVio.Tools
{
	public class ListEnumerator<T> : IEnumerator<T>, IDisposable, IEnumerator
	{
		private XList<T> mParent;
		private int mTotal;
		private int mCurIdx = -1;

		public ListEnumerator()
		{
			this.mParent = null;
			this.mTotal = 0;
			this.mCurIdx = -1;
		}

		public void SetList(XList<T> L)
		{
			this.mParent = L;
			this.mTotal = L.Count;
			this.mCurIdx = -1;
		}

		public T Current
		{
			get
			{
				return this.mParent[this.mCurIdx];
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		public void Dispose()
		{
			this.mParent = null;
		}

		public bool MoveNext()
		{
			this.mCurIdx++;
			// The bound is the Count saved by SetList or Reset, not the list's live size.
			return this.mCurIdx < this.mTotal;
		}

		public void Reset()
		{
			this.mCurIdx = -1;
			this.mTotal = this.mParent.Count;
		}
	}
}
