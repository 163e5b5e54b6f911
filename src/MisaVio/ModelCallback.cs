/*
 * Serializable result that JsonUtility turns into the JSON given to the receive callback: code,
 * state, protocol (default -1) and a data string.
 */
using System;

namespace MisaVio
{
    /// 返回回调数据结构
    [Serializable]
    public class ModelCallback
    {
        public int code;
        public int state;
        public int protocol;
        public string data;
        public ModelCallback(int code, int state, int protocol = -1, string data = "")
        {
            this.code = code;
            this.state = state;
            this.protocol = protocol;
            this.data = data;
        }
    }
}
