/*
 * Keeps outgoing requests grouped by protocol so they can be resent after a new login. Callers add
 * a request before sending it, each matching reply removes the oldest one, and AllSendToServer
 * resends whatever is left and empties the cache. It also holds the train index taken from the
 * start-train reply.
 */
using System.Collections.Generic;
using MisaVio.socket.net;

namespace MisaVio
{
    public class CacheSocketManager
    {
        private static CacheSocketManager mInstance;

        /// <summary>
        /// Created only by the Instance getter, so AddCache, RemoveCache and AllSendToServer must
        /// be reached through Instance.
        /// </summary>
        private static Dictionary<short, List<Request>> mCacheDict;
        public static CacheSocketManager Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CacheSocketManager();
                    mCacheDict = new Dictionary<short, List<Request>>();
                }
                return mInstance;
            }
        }
        public static uint TrainIndex { get; private set; }

        public static void SetTrainIndex(uint index)
        {
            TrainIndex = index;
        }

        public void AddCache(short protocol,Request req)
        {
            if (!mCacheDict.ContainsKey(protocol))
            {
                mCacheDict.Add(protocol, new List<Request>());
            }
            mCacheDict[protocol].Add(req);
        }

        public void RemoveCache(short protocol)
        {
            if(mCacheDict.ContainsKey(protocol))
            {
                List<Request> reqs = mCacheDict[protocol];
                // Only the count is matched: each acknowledgment drops the oldest pending request,
                // so with three cached, one reply leaves the two newest.
                if(reqs.Count>0)
                {
                    reqs.RemoveAt(0);
                }
            }
        }

        public void AllSendToServer()
        {
            foreach(var item in mCacheDict)
            {
                List<Request> reqs = item.Value;
                // Walks from the oldest entry to the newest, so resends go out in the original send
                // order.
                for (int i = 0; i < reqs.Count; i++)
                {
                    reqs[i].Send();
                }
                reqs.Clear();
            }
            mCacheDict.Clear();
        }
    }
}
