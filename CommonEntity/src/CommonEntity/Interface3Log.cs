using MessagePack;

namespace CommonEntity
{
    /// <summary>
    /// 酒店PMS数据接口调用日志，sent under KafkaKey.InvokceThirdHttpInterface
    /// </summary>
    [MessagePackObject]
    public class Interface3Log
    {
        /// <summary>
        /// 酒店代码
        /// </summary>
        [Key(0)]
        public string HotelCode { get; set; }
        /// <summary>
        /// 主机号
        /// </summary>
        [Key(1)]
        public string HostNumber { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        [Key(2)]
        public string RoomNumber { get; set; }
        /// <summary>
        /// This is the HTTP call itself: its step, request and response.
        /// </summary>
        [Key(3)]
        public HttpActionData ActionData { get; set; }
        /// <summary>
        /// 触发时间
        /// </summary>
        [Key(4)]
        public DateTime TriggerTime { get; set; }
        /// <summary>
        /// 指令类型
        /// </summary>
        [Key(5)]
        public string CommandType { get; set; }
    }

    /// <summary>
    /// This is one HTTP interface call. It is nested inside Interface3Log at key 3.
    /// </summary>
    [MessagePackObject]
    public class HttpActionData
    {
        /// <summary>
        /// This uses the same double step numbering as the monitor data.
        /// </summary>
        [Key(0)]
        public double Step { get; set; }
        /// <summary>
        /// 请求数据
        /// </summary>
        [Key(1)]
        public string RequestData { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        [Key(2)]
        public string ResponseData { get; set; }
    }
}
