using System.Collections.Generic;
namespace MisaVio.Tools
{
	/// <summary>
	/// A list whose adds and removals wait until Flush, applied there in the order they were made,
	/// so it can be changed while it is being walked.
	/// </summary>
	public class XArray<T>
	{
		private List<T> mArray = new List<T>();
		private List<KeyValuePair<bool, T>> mDelayed = new List<KeyValuePair<bool, T>>();

		public int Count
		{
			get
			{
				return this.mArray.Count;
			}
		}

		public T this[int index]
		{
			get
			{
				return this.mArray[index];
			}
		}

		public void AddDelay(T item)
		{
			this.mDelayed.Add(new KeyValuePair<bool, T>(true, item));
		}

		public void RemoveDelay(T item)
		{
			this.mDelayed.Add(new KeyValuePair<bool, T>(false, item));
		}

		public void Flush()
		{
			for (int i = 0; i < this.mDelayed.Count; i++)
			{
				if (this.mDelayed[i].Key)
					this.mArray.Add(this.mDelayed[i].Value);
				else
					this.mArray.Remove(this.mDelayed[i].Value);
			}
			this.mDelayed.Clear();
		}

		public void ClearArray()
		{
			this.mArray.Clear();
			this.mDelayed.Clear();
		}
	}
}
