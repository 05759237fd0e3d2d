namespace DD
{
    /// <summary>
    /// The payload is an untyped object; the receiver must cast it.
    /// </summary>
    public delegate void DDEventCallback(object data);

    public interface IDDEVENT
    {
        /// <summary>
        /// 广播、通知、Post一个事件
        /// 但不要传递任何有价值的数据 
        /// </summary>
        /// <param name="eventName"></param>
        void LogEvent(string eventName);
    }
}
