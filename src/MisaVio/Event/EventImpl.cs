/*
 * Holds the handlers of one event type in an XArray and calls them in list order when the event
 * fires, passing each the same EventArguments by reference.
 */
using MisaVio.Tools;

namespace MisaVio.Event
{
    /// <summary>
    /// 事件实现对象
    /// </summary>
    public class EventImpl
    {
        XArray<Notifier.Eventhandler> mListenerList;

        /// <summary>      
        /// redirect callback type
        /// </summary>
        public void AddListener(Notifier.Eventhandler aListener)
        {          
            mListenerList.AddDelay(aListener);
        }

        public void RemoveListener(Notifier.Eventhandler aListener)
        {
            mListenerList.RemoveDelay(aListener);
        }

        public EventImpl()
        {
            mListenerList = new XArray<Notifier.Eventhandler>();
        }

        public void Execute(object data, Notifier sender, string type)
        {
            EventArguments eventArg = new EventArguments(data, sender, type);
            mListenerList.Flush();
            // Count is read once, after the first Flush, so the loop walks only the entries
            // present at that point; the second Flush runs after every handler has returned.
            int c = mListenerList.Count;
            for (int i = 0; i < c; i++)
            {
                Notifier.Eventhandler handler = mListenerList[i];
                if (null != handler)
                    handler(ref eventArg);
            }
            mListenerList.Flush();
        }

        public void Clear()
        {
            mListenerList.ClearArray();
        }
    }
}
