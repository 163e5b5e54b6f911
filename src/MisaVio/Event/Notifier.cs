/*
 * Maps event-type strings to EventImpl objects, creating one on the first Regist or MakeReserve
 * for a type. DispatchCmd looks up the type and hands the data to its listeners, passing itself as
 * sender so a handler can remove itself; a type with no entry is silently ignored. RemoveAll and
 * Clear drop entries, after which a type needs a new Regist or MakeReserve before it fires again.
 */
using System.Collections.Generic;


namespace MisaVio.Event
{
    /// <summary>
    /// 消息通知器（对象池版）
    /// </summary>
    public class Notifier
    {
        private Dictionary<string, EventImpl> mMap = new Dictionary<string, EventImpl>(32);
        private bool mManaged;

        /// <summary>
        /// EventArgs 存储返回值的处理函数
        /// </summary>
        /// <returns></returns>
        public delegate void Eventhandler(ref EventArguments ea);

        /// <summary>
        /// make a reserve for a type of event
        /// </summary>
        /// <param name="type"></param>
        public void MakeReserve(string type)
        {
            EventImpl ei = null;
            if (!mMap.TryGetValue(type, out ei))
            {
                ei = new EventImpl();
                mMap.Add(type, ei);
            }
        }

        public void Regist(string type, Eventhandler handler)
        {
            if (null == handler) return;
            EventImpl ei = null;
            if (!mMap.TryGetValue(type, out ei))
            {
                ei = new EventImpl();
                mMap.Add(type, ei);
            }
            else
            {
                // Removing before adding keeps a repeated Regist of the same handler for this type
                // from adding a second copy beside the first.
                ei.RemoveListener(handler);
            }

            ei.AddListener(handler);
        }

        public void Remove(string type, Eventhandler handler)
        {
            if (null == handler) return;
            EventImpl ei = null;
            if (mMap.TryGetValue(type, out ei))
            {
                ei.RemoveListener(handler);
            }
        }

        public void RemoveAll(string type)
        {
            EventImpl ei = null;
            if (mMap.TryGetValue(type, out ei))
            {
                // The entry leaves the map before its listeners are cleared; a later DispatchCmd
                // for this type finds no entry and does nothing.
                mMap.Remove(type);
                ei.Clear();
            }
        }

        /// <summary>
        /// Clear all listeners and events recorded in this notifier.
        /// </summary>
        public void Clear()
        {
            foreach (var v in mMap)
            {
                v.Value.Clear();
            }
            mMap.Clear();
        }
        /// <summary>
        /// 派发相应事件的消息
        /// </summary>
        /// <param name="type"> 消息类型 </param>
        /// <param name="data"> 消息传递的数据 </param>
        public void DispatchCmd(string type, object data = null)
        {
            EventImpl ei;
            if (mMap.TryGetValue(type, out ei))
            {
                // Passing this as sender is what lets EventArguments.Remove reach back into this
                // notifier from inside a handler.
                ei.Execute(data, this, type);
            }
        }
        public void DispatchCmd<T>(string type, T data)
        {
            // Boxes a value-type argument and forwards it to the object overload.
            this.DispatchCmd(type, (object)data);
        }
        /// <summary>
        /// 派发相应事件类型的消息，并 移除 此事件类型下的 所有回调
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        public void DispatchAndRemove(string type, object data = null)
        {
            // Listeners run first and then the whole type is removed, so each listener registered
            // at dispatch time is called at most once.
            this.DispatchCmd(type, data);
            this.RemoveAll(type);
        }

    }
}
