/*
 * MessagePack record pairing a target endpoint string with raw UDP bytes and a timestamp, stored
 * positionally by Key index.
 */
using MessagePack;
namespace CommonEntity
{
    /// <summary>
    /// 发送到分支系统UDP数据
    /// </summary>
    [MessagePackObject]
    public class ForkSystem
    {
        [Key(0)]
        public string EndPoint { get; set; }
        [Key(1)]
        public byte[] Data { get; set; }
        [Key(2)]
        public DateTime CurrentTime { get; set; }
    }
}
