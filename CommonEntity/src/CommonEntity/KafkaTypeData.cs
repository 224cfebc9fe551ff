/*
 * Check-in, check-out and stay-extension records sent as MessagePack data, plus a stored Mongo
 * variant and a generic service response envelope. CheckInYuanShidata wraps a command type, step,
 * source IP and request id around two payload forms: ZhiJie holds structured CheckInData,
 * CheckOutData and RentData objects, while JianJie holds the original data as one string.
 * CheckInYuanShidata_db inherits every member and adds only the ObjectId _id.
 */
using MessagePack;
using MongoDB.Bson;
using System.ComponentModel.DataAnnotations;

namespace CommonEntity
{
    public class CheckInYuanShidata_db: CheckInYuanShidata
    {
        public ObjectId _id { get; set; }
    }

    /// <summary>
    /// 酒店数据
    /// </summary>
    [MessagePackObject]
    public class CheckInYuanShidata
    {
        /// <summary>
        /// Keys 0 to 6 fix the array order of this record; the reading side must use the same
        /// numbering.
        /// </summary>
        [MessagePack.Key(0)]
        public string CommandType { get; set; }
        [MessagePack.Key(1)]
        public double Step { get; set; }

        [MessagePack.Key(2)]
        public string IP { get; set; }

        [MessagePack.Key(3)]
        public string RequestId { get; set; }

        /// <summary>
        /// Nothing in this type requires either payload holder to be set, so readers check
        /// ZhiJieData and JianJieData for null before use.
        /// </summary>
        [MessagePack.Key(4)]
        public ZhiJie ZhiJieData { get; set; }

        [MessagePack.Key(5)]
        public JianJie JianJieData { get; set; }

        /// <summary>
        /// The blank line does not detach the attribute: Key(6) applies to CurrentTime.
        /// </summary>
        [MessagePack.Key(6)]

        public DateTime CurrentTime { get; set; }
    }

    /// <summary>
    /// 酒店数据（直接传唤数据）
    /// </summary>
    [MessagePackObject]
    public class ZhiJie
    {
        /// <summary>
        /// The three sub-records are independent references and the type allows any combination of
        /// them, including none.
        /// </summary>
        [MessagePack.Key(0)]
        public CheckInData CheckInData { get; set; }//入住数据

        [MessagePack.Key(1)]
        public CheckOutData CheckOutData { get; set; }
        
        [MessagePack.Key(2)]
        public RentData RentData { get; set; } //续住
    }

    /// <summary>
    /// 酒店数据（间接传唤数据）
    /// </summary>
    [MessagePackObject]
    public class JianJie
    {
        [MessagePack.Key(0)]
        public string OriginallData { get; set; }

    }


    /// <summary>
    /// 入住数据
    /// </summary>
    [MessagePackObject]
    public class CheckInData
    {
        [MessagePack.Key(0)]
        public string key { get; set; }
        [MessagePack.Key(1)]
        public string code { get; set; }
        [MessagePack.Key(2)]
        public string roomNumber { get; set; }
        /// <summary>
        /// checkInDate is a public field, not a property; MessagePack still writes it because it
        /// has a Key, but a mapper that looks only at properties will skip it.
        /// </summary>
        [MessagePack.Key(3)]
        public DateTime checkInDate;
        [MessagePack.Key(4)]
        public string xmlString { get; set; }

        [MessagePack.Key(5)]
        public string phoneNumber { get; set; }

        [MessagePack.Key(6)]
        public string idNumber { get; set; }
    }

    /// <summary>
    /// 退房数据
    /// </summary>
    [MessagePackObject]
    public class CheckOutData
    {
        [MessagePack.Key(0)]
        public string key { get; set; }
        [MessagePack.Key(1)]
        public string code { get; set; }
        [MessagePack.Key(2)]
        public string roomNumber { get; set; }
        /// <summary>
        /// Each sub-record keeps its own date member name (checkInDate, checkOutDate, rentDate), so
        /// code handling all three cannot read the date through one shared name.
        /// </summary>
        [MessagePack.Key(3)]
        public DateTime checkOutDate { get; set; }
    }

    /// <summary>
    /// 续住数据
    /// </summary>
    [MessagePackObject]
    public class RentData
    {
        [MessagePack.Key(0)]
        public string key { get; set; }

        [MessagePack.Key(1)]
        public string code { get; set; }

        [MessagePack.Key(2)]
        public string roomNumber { get; set; }

        [MessagePack.Key(3)]
        public DateTime rentDate { get; set; }
    }


    /// <summary>
    /// 微服务接口返回协议类型
    /// </summary>
    public class ReturnInfo
    {
        /// <summary>
        /// 是否操作成功
        /// </summary>
        public bool isok { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public object response { get; set; }
    }
}
