using MessagePack;

namespace CommonEntity
{
    /// <summary>
    /// 其他服务状态，sent under KafkaKey.ServiceInfoStatus
    /// </summary>
    [MessagePackObject]
    public class OtherServiceInfo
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
        /// This is the service address as reported.
        /// </summary>
        [Key(2)]
        public string Address { get; set; }
        /// <summary>
        /// This is the receiver status as a 16-bit unsigned value.
        /// </summary>
        [Key(3)]
        public ushort StatusReceiver { get; set; }
        /// <summary>
        /// 状态修改最后时间
        /// </summary>
        [Key(4)]
        public DateTime LastUpdateTime { get; set; }
    }
}
