/*
 * Data shapes for IoT monitoring, host online status, power-card status, log searching and raw
 * host packets. Types marked MessagePackObject are written as arrays ordered by their integer Key,
 * so a Key number is the member's slot and must match between writer and reader. OnOffLineData
 * also carries Orleans Id numbers so the Orleans generated serializer can handle it. Each _db
 * class mirrors a wire class for MongoDB storage with an ObjectId _id added, sometimes dropping
 * members. LogBase, DataContext, LogQuery and QueryData describe stored log documents and the
 * filter and paging values of a search over them.
 */
using MessagePack;
using MongoDB.Bson;
using Orleans;

namespace CommonEntity
{
    /// <summary>
    /// IOT系统监控数据
    /// </summary>
    [MessagePackObject]
    public class IOTMonitorData
    {
        /// <summary>
        /// Key(0) through Key(13) give each member a fixed array slot; renumbering or reusing a key
        /// changes how already serialized data is read, so a new member takes the next unused
        /// number (14 here).
        /// </summary>
        [Key(0)]
        public double Step { get; set; }
        [Key(1)]
        public string RequestId { get; set; }
        [Key(2)]
        public string Platform { get; set; }
        [Key(3)]
        public string TriggerTime { get; set; }
        [Key(4)]
        public string HotelId { get; set; }
        /// <summary>
        /// HotelCode is an int here but a string in OnOffLineData and MTakeCardData and a long in
        /// NengHao, so codes moving between these types need a conversion.
        /// </summary>
        [Key(5)]
        public int HotelCode { get; set; }
        [Key(6)]
        public string HotelName { get; set; }
        [Key(7)]
        public string RoomNumber { get; set; }
        [Key(8)]
        public string CommandDescription { get; set; }
        /// <summary>
        /// CreateTime is a DateTime while TriggerTime above is kept as text, so only CreateTime can
        /// be compared or sorted as a date without parsing.
        /// </summary>
        [Key(9)]
        public DateTime CreateTime { get; set; }
        [Key(10)]
        public string RemoteIP { get; set; }
        [Key(11)]
        public string ControlClass { get; set; }
        [Key(12)]
        public string SceneName { get; set; }
        /// <summary>
        /// Each element is an IotDeviceData name and address pair; IOTMonitorData_db uses the same
        /// element type, so the list can be assigned across without mapping.
        /// </summary>
        [Key(13)]
        public List<IotDeviceData> WhichOneDevice { get; set; }

        /// <summary>
        /// Explicit parameterless constructor; every member stays at its default (null strings and
        /// list, zero numbers, DateTime.MinValue) until set by code or by a deserializer.
        /// </summary>
        public IOTMonitorData()
        {
            
        }
    }

    /// <summary>
    /// Nested element of WhichOneDevice; its Keys 0 and 1 number its own array and are independent
    /// of the enclosing type's keys.
    /// </summary>
    [MessagePackObject]
    public class IotDeviceData
    {
        [Key(0)]
        public string DeviceName { get; set; }
        [Key(1)]
        public string DeviceAddress { get; set; }

    }

    /// <summary>
    /// Extends the online-status record with two raw byte arrays for launcher version and reboot
    /// reason; the same pair appears as Key(10) and Key(11) of NewVersionHexData.
    /// </summary>
    public class RestartIOTData : OnOffLineData
    {
        public byte[] LauncherVersion { get; set; }
        public byte[] RebootReason { get; set; }

    }

    /// <summary>
    /// 主机在线状态变更
    /// </summary>
    [GenerateSerializer]
    [MessagePackObject]
    public class OnOffLineData
    {
        /// <summary>
        /// 酒店代码
        /// </summary>
        [MessagePack.Key(0)]
        [Id(0)]
        public string HotelCode { get; set; }
        /// <summary>
        /// 指令类型，MAC字段有值，没值或为零
        /// </summary>
        [MessagePack.Key(1)]
        [Id(1)]
        public string MAC { get; set; }
        /// <summary>
        /// Key and Id carry the same number on every member, but MessagePack reads only Key and
        /// Orleans reads only Id, so renumbering one does not renumber the other.
        /// </summary>
        [MessagePack.Key(2)]
        [Id(2)]
        public string HostNumber { get; set; }
        [MessagePack.Key(3)]
        [Id(3)]
        public string EndPoint { get; set; }
        [MessagePack.Key(4)]
        [Id(4)]
        public string CurrentStatus { get; set; }
        [MessagePack.Key(5)]
        [Id(5)]
        public DateTime CurrentTime { get; set; }
        [MessagePack.Key(6)]
        [Id(6)]
        public string RoomNumber { get; set; }

        /// <summary>
        /// Nullable, so a missing Unix time is written as nil rather than zero and readers must
        /// allow for null.
        /// </summary>
        [MessagePack.Key(7)]
        [Id(7)]
        public long? UnixTime { get; set; }

    }

    /// <summary>
    /// 取电卡状态
    /// </summary>
    [MessagePackObject]
    public class MTakeCardData
    {
        /// <summary>
        /// 主机号
        /// </summary>
        [Key(0)]
        public string HostNUMBER { get; set; }
        /// <summary>
        /// 酒店代码
        /// </summary>
        [Key(1)]
        public string HotelCode { get; set; }
        /// <summary>
        /// 取电状态0编号，1有电，2无电
        /// </summary>
        [Key(2)]
        public byte Status { get; set; }
        /// <summary>
        /// The attribute sits above the doc comment but still applies to LastUpdateTime, the next
        /// member.
        /// </summary>
        [Key(3)]
        /// <summary>
        /// 取电状态修改最后时间
        /// </summary>
        public DateTime LastUpdateTime { get; set; }
    }

    /// <summary>
    /// MongoDB storage shape of IOTMonitorData: the same members without MessagePack keys, plus
    /// _id; the driver maps members by name by default, so renaming a property changes the stored
    /// field name.
    /// </summary>
    public class IOTMonitorData_db
    {
        /// <summary>
        /// The MongoDB driver maps a member named _id to the document key.
        /// </summary>
        public ObjectId _id { get; set; }
        /// <summary>
        /// 步骤
        /// </summary>
        public double Step { get; set; }
        /// <summary>
        /// RequestId
        /// </summary>
        public string RequestId { get; set; }
        /// <summary>
        /// 平台编号，但没入库
        /// </summary>
        public string Platform { get; set; }
        /// <summary>
        /// 触发时间，酒店本地时间
        /// </summary>
        public string TriggerTime { get; set; }
        /// <summary>
        /// 酒店编号
        /// </summary>
        public string HotelId { get; set; }
        /// <summary>
        /// 酒店代码
        /// </summary>
        public int HotelCode { get; set; }
        /// <summary>
        /// 酒店名字
        /// </summary>
        public string HotelName { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNumber { get; set; }
        /// <summary>
        /// 指令描述
        /// </summary>
        public string CommandDescription { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 来源IP
        /// </summary>
        public string RemoteIP { get; set; }
        /// <summary>
        /// 控制类
        /// </summary>
        public string ControlClass { get; set; }
        /// <summary>
        /// 场景
        /// </summary>
        public string SceneName { get; set; }

        public List<IotDeviceData> WhichOneDevice { get; set; }

    }

    /// <summary>
    /// One page of IoT monitor log results plus three separate counts; nothing here ties TotalCount
    /// to the length of devMonitorLogResults, so a total can exceed the page it travels with.
    /// </summary>
    public class DevMonitorIOTLogResult_WITH_Count
    { 

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 当前查询RequestId总数
        /// </summary>
        public int RequestIdCount { get; set; }
        /// <summary>
        /// 当前查询非容器内部流程总数
        /// </summary>
        public int RequestNotContainerCount { get; set; }

        /// <summary>
        /// 检索到的内容
        /// </summary>
        public List<IOTMonitorData_db> devMonitorLogResults { get; set; }
    }

    /// <summary>
    /// Stored form of MTakeCardData with _id added; names and types match one to one, so copying is
    /// a plain assignment per member.
    /// </summary>
    public class MTakeCardData_db
    {
        public ObjectId _id { get; set; }
        /// <summary>
        /// 主机号
        /// </summary>
        public string HostNUMBER { get; set; }
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// 取电状态0编号，1有电，2无电
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 取电状态修改最后时间
        /// </summary>
        public DateTime LastUpdateTime { get; set; }

    }

    /// <summary>
    /// Stored form of OnOffLineData holding only its first six members; RoomNumber and UnixTime are
    /// not kept.
    /// </summary>
    public class OnOffLineData_db
    {
        public ObjectId _id { get; set; }
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// 指令类型，MAC字段有值，没值或为零
        /// </summary>
        public string MAC { get; set; }
        public string HostNumber { get; set; }
        public string EndPoint { get; set; }
        public string CurrentStatus { get; set; }
        public DateTime CurrentTime { get; set; }

    }

    /// <summary>
    /// Log日志基类表，需要查询，必须继承这个类用
    /// </summary>
    public class LogBase
    {
        /// <summary>
        /// Derived log classes inherit this id, so they declare no key of their own.
        /// </summary>
        public ObjectId _id { get; set; }
        /// <summary>
        /// 消息Id，唯一
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNum { get; set; }

        /// <summary>
        /// 指令类型
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// bson可以容纳多种类型类型，长文本数据必须放在这里
        /// </summary>
        public DataContext Context { get; set; }

        /// <summary>
        /// 日志创建日期
        /// </summary>
        public DateTime CreateDateTime { get; set; }
    }

    /// <summary>
    /// bson可以容纳多种类型类型，长文本数据必须放在这里
    /// </summary>
    public class DataContext
    {
        /// <summary>
        /// 类型MessageType，放到这次，弹性使用，数值不大，不影响效率
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 传入30，大于30天会自己销毁掉
        /// </summary>
        public int Age { get; set; }
    }

    /// <summary>
    /// Search request: a list of host filters, a requested time window and a second window as
    /// strings, a flag, and paging values; the times are text and must be parsed before any date
    /// comparison.
    /// </summary>
    public class LogQuery
    {
        /// <summary>
        /// One entry per target host; within an entry, hotel code, host number, room number and MAC
        /// are alternative ways of naming the same host.
        /// </summary>
        public List<QueryData> Data { get; set; }
        /// <summary>
        /// 查询开始时间
        /// </summary>
        public string Start_Time { get; set; }
        /// <summary>
        /// 查询结束时间
        /// </summary>
        public string End_Time { get; set; }

        /// <summary>
        /// 真实查询开始时间取后台查询值
        /// </summary>
        public string Start_Time_Really { get; set; }
        /// <summary>
        /// 真实查询结束时间取后台查询值
        /// </summary>
        public string End_Time_Really { get; set; }

        public bool IsQuery_Really { get; set; }

        /// <summary>
        /// 每页显示多少个
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 当前页面起始位置
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 查询哪些指令 BLWJPQH11 、CheckIn、NengHao、LightOn、LightOff、SetTemp、AirOnOff、RenYing、SubinContrl、Record
        /// </summary>
        public List<string> CommandType { get; set; }
    }
    public class QueryData
    {
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// 主机号
        /// </summary>
        public string Key_HostNumber { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNumber { get; set; }
        /// <summary>
        /// 主机mac地址
        /// </summary>
        public string MAC { get; set; }
    }

    /// <summary>
    /// One host packet kept as hex text with its sender endpoint; it combines the online-status
    /// members (MAC, CurrentStatus, UnixTime) with the restart byte arrays of RestartIOTData in a
    /// single keyed record.
    /// </summary>
    [MessagePackObject]
    public class NewVersionHexData
    {
        /// <summary>
        /// CmdType is a single byte, so only values 0 to 255 fit.
        /// </summary>
        [Key(0)]
        public byte CmdType { get; set; }
        [Key(1)]
        public string HotelCode { get; set; }
        [Key(2)]
        public string HostNumber { get; set; }
        [Key(3)]
        public string RoomNumber { get; set; }
        [Key(4)]
        public string RemoteEndPoint { get; set; }
        /// <summary>
        /// HexData is text rather than bytes, so a reader converts it back before reading any field
        /// from it.
        /// </summary>
        [Key(5)]
        public string HexData { get; set; }
        [Key(6)]
        public DateTime CurrentTime { get; set; }
        [Key(7)]
        public string MAC { get; set; }
        [Key(8)]
        public string CurrentStatus { get; set; }
        /// <summary>
        /// Nullable like OnOffLineData.UnixTime; a missing value is written as nil.
        /// </summary>
        [Key(9)]
        public long? UnixTime { get; set; }
        [Key(10)]
        public byte[] LauncherVersion { get; set; }
        [Key(11)]
        public byte[] RebootReason { get; set; }
    }

    /// <summary>
    /// Stored form of NewVersionHexData: keeps the members at Key(0) through Key(6), drops the
    /// rest, and adds _id and a Data list of string dictionaries.
    /// </summary>
    public class NewVersionHexData_db
    {
        public ObjectId _id { get; set; }
        public byte CmdType { get; set; }
        public string HotelCode { get; set; }
        public string HostNumber { get; set; }
        public string RoomNumber { get; set; }
        public string RemoteEndPoint { get; set; }
        public string HexData { get; set; }
        public DateTime CurrentTime { get; set; }
        /// <summary>
        /// 原始IP数据
        /// </summary>
        public List<Dictionary<string,string>> Data { get; set; }
    }


    /// <summary>
    /// Declares no members.
    /// </summary>
    public class PMSData
    {
    }

}
