/*
 * Payload shapes plus Kafka topic and key names for host data: heartbeats, the periodic
 * device-status log NewVersionLog with its meter, air-conditioner and raw extra parts, and
 * MessagePack records for UDP summaries, step monitoring, energy readings and room device pushes.
 * KafkaKey keeps the topic and key strings as static members, so code that reads or writes a topic
 * names the member instead of repeating the text. The snake_case classes carry no serializer
 * attributes, while the MessagePackObject classes are positional by Key number, so renaming a
 * keyed member leaves its data readable but reordering keys does not.
 */
using MessagePack;
using MongoDB.Bson;
using System.ComponentModel.DataAnnotations;

namespace CommonEntity
{


    /// <summary>
    /// 主机心跳包数据
    /// </summary>
    public record Kafka_XinTiao
    {
        /// <summary>
        /// 上报时间
        /// </summary>
        public string current_time { get; set; }
        /// <summary>
        /// 上报时间
        /// </summary>
        public long ts_ms { get; set; }
        /// <summary>
        /// 主机号
        /// </summary>
        public string device_id { get; set; }
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string hotel_id { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string room_id { get; set; }
    }

    /// <summary>
    /// 0X54设备状态变更日志数据
    /// </summary>
    public class NewVersionLog
    {
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string hotel_id { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string room_id { get; set; }
        /// <summary>
        /// 主机号
        /// </summary>
        public string device_id { get; set; }
        /// <summary>
        /// 主机IP
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// 1有电，0无电
        /// </summary>
        public int power_state { get; set; }
        /// <summary>
        /// 房间类型（1：商务会员）
        /// </summary>
        public int guest_type { get; set; }
        /// <summary>
        /// 无卡取电开关状态（0二元；1三元；2一键退房）
        /// </summary>
        public int cardless_state { get; set; }
        /// <summary>
        /// Unsigned 64-bit value, so all 64 bits are usable without a sign; this type defines no
        /// meaning for individual bits.
        /// </summary>
        public ulong service_mask { get; set; }
        /// <summary>
        /// PMS状态（0 OFF，1 ON）
        /// </summary>
        public int pms_state { get; set; }
        /// <summary>
        /// 碳纤测试开关
        /// </summary>
        public int carbon_state { get; set; }
        /// <summary>
        /// 心跳设备数量
        /// </summary>
        public int device_count { get; set; }
        /// <summary>
        /// 包传到的序号
        /// </summary>
        public int comm_seq { get; set; }
        /// <summary>
        /// UDP时间
        /// </summary>
        public long ts_ms { get; set; }
        /// <summary>
        /// 电能表数据
        /// </summary>
        public List<NengHaolog> electricity { get; set; }
        /// <summary>
        /// 空调数据
        /// </summary>
        public List<KongTiao> air_conditioner { get; set; }
        /// <summary>
        /// 其他数据
        /// </summary>
        public extra_data extra { get; set; }
        /// <summary>
        /// 插卡状态（1移除，2插入）
        /// </summary>
        public int insert_card { get; set; }
        /// <summary>
        /// 辉度状态
        /// </summary>
        public int bright_g { get; set; }
        /// <summary>
        /// Integer version of the log record, separate from extra.ver, which is a string.
        /// </summary>
        public int version { get; set; }
    }

    /// <summary>
    /// 电能表数据
    /// </summary>
    public class NengHaolog
    {
        /// <summary>
        /// The meter's address is the only identifying text in an entry, so it is what tells meters
        /// within one electricity list apart.
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 电压
        /// </summary>
        public double voltage { get; set; }
        /// <summary>
        /// 电流
        /// </summary>
        public double ampere { get; set; }
        /// <summary>
        /// 功率
        /// </summary>
        public double power { get; set; }
        /// <summary>
        /// 能耗
        /// </summary>
        public double energy { get; set; }
        /// <summary>
        /// 总能耗
        /// </summary>
        public double sum_energy { get; set; }
        /// <summary>
        /// 相位
        /// </summary>
        public string phase { get; set; }
    }

    /// <summary>
    /// 空调实体类
    /// </summary>
    public class KongTiao
    {
        /// <summary>
        /// 空调型号
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 状态（0关机，1开机）
        /// </summary>
        public int state { get; set; }
        /// <summary>
        /// 模式（1制冷 2制热 3除湿 4送风）
        /// </summary>
        public int model { get; set; }
        /// <summary>
        /// 风速（0自动 1低速 2中速 3高速）
        /// </summary>
        public int speed { get; set; }
        /// <summary>
        /// 设置温度（温度区间16-34）
        /// </summary>
        public int set_temp { get; set; }
        /// <summary>
        /// 当前温度
        /// </summary>
        public int now_temp { get; set; }
        /// <summary>
        /// 电磁阀（0开启 1关闭）
        /// </summary>
        public int solenoid_valve { get; set; }
    }

    /// <summary>
    /// 其他数据
    /// </summary>
    public class extra_data
    {
        /// <summary>
        /// 原始数据
        /// </summary>
        public byte[] original_byte { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string ver { get; set; }
    }


    /// <summary>
    /// Kafka接收键类
    /// </summary>
    public class KafkaKey
    {
        /// <summary>
        /// 旧系统以前接收的主题（不再使用）
        /// </summary>
        public static string DORDARELLog_RCU_Topic = "blwlog-rcu-udppackage-topic";
        /// <summary>
        /// Every member of KafkaKey is a public static field with neither readonly nor const, so
        /// any code can reassign it at runtime and all later readers see the new value.
        /// </summary>
        public static string DORDARELLog_RCU_Topic_Partition = "blwlog-data-topic";
        public static string DORDARELLog4BaoJing_RCU_Topic = "blwlog4BaoJing-rcu-heartbeat-topic";

        public static string DORDARELLog4NodeJs_RCU_Topic = "blwlog4Nodejs-rcu-heartbeat-topic";//NodeJS.OnNewUDPReceived发送数据到Kafka，Kafka消费者转换数据，是c++与NodeJS的通讯桥梁
        /// <summary>
        /// This topic ends in a numeric suffix unlike its neighbours; a consumer must subscribe to
        /// the full string, suffix included.
        /// </summary>
        public static string DORDARELLog4NodeJs_RCU_OnOffLine_Topic = "blwlog4Nodejs-rcu-onoffline-topic-0";
        public static string DORDARELLog4NodeJs_RCU_Action_Topic = "blwlog4Nodejs-rcu-action-topic";
        public static string Blwlog4Nodejs_oldrcu_heartbeat_topic = "blwlog4Nodejs-oldrcu-heartbeat-topic";
        public static string DORDARELLog4MelmeRix_RCU_Topic = "blwlog4MelmeRix-rcu-topic";

        /// <summary>
        /// From here on the values are short key strings rather than topic names; changing one here
        /// changes the text for every user of the member at once, but data already written under
        /// the old text keeps it.
        /// </summary>
        public static string UDPPackage_ActionData = "action_change_push";

        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackageDeviceStatus = "statuschanges";

        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackageKey = "blwlog-rcu-topic";

        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackageForkSystemKey = "forksystem";
        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackageStepMonitor = "stepmonitor";
        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackagePowerMonitor = "power";
        /// <summary>
        /// ReciveUDPPackageSink、ReceiveTest接收消费者使用
        /// </summary>
        public static string UDPPackageWholeDataMonitor = "original-power-data";



        public static string IotMonitor = "iot";//需要单独处理，docker消费需要想数据库单独提交

        public static string RCUOnLineStatus = "rcu-status";//在线离线状态
        public static string TakeCardStatus = "takecard-status";//取电卡状态
        /// <summary>
        /// Declared beside the online and card status keys but carries no description of its own.
        /// </summary>
        public static string ServiceInfoStatus = "serviceinfo-status";
        public static string InvokceThirdHttpInterface = "invoke3httpinterface";//酒店PMS数据接口调用


        public static string PMSLogMonitor = "pms";//原来旧系统PMS数据

        #region 2024-6-1 0X54(服务于非节能酒店)

        /// <summary>
        /// 主机最后一次在线原因，例如断网
        /// </summary>
        public static string RCUNewVersion_RestartReason = "restart-reason";
        /// <summary>
        /// 取电状态变化
        /// </summary>
        public static string RCUNewVersion_TakeCard = "takecard";
        /// <summary>
        /// 0E 状态变化
        /// </summary>
        public static string RCUNewVersion_0E = "0X0E";
        /// <summary>
        /// 深圳公版主机注册命令
        /// </summary>
        public static string RCUNewVersion_Register = "0X01";

        /// <summary>
        /// 定时数据
        /// </summary>
        public static string RCUNewTimerData = "0X34";
        #endregion

    }

    /// <summary>
    /// UDP数据
    /// </summary>
    [MessagePackObject]
    public class UDPPackage
    {
        /// <summary>
        /// 指令类型
        /// </summary>
        [MessagePack.Key(0)]
        public string CommandType { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        [MessagePack.Key(1)]
        public long TotalCount { get; set; }
        /// <summary>
        /// 分类是字段，例如同样是分步骤，按数值分类，一个字典为8,有8个key对应的value为1000这个版本实现是嵌套MessagePack数据，可以滤除重复数据
        /// </summary>
        [MessagePack.Key(2)]
        public Dictionary<String, long> FenLei { get; set; }
        /// <summary>
        /// 这个版本实现是嵌套MessagePack数据，可以滤除重复数据
        /// </summary>
        [MessagePack.Key(3)]
        public string RemoveTime { get; set; }

        /// <summary>
        /// 这个版本实现是嵌套MessagePack数据，可以滤除重复数据
        /// </summary>
        [MessagePack.Key(4)]
        public Dictionary<String, string> ExtraData { get; set; }
    }

    /// <summary>
    /// Step数据
    /// </summary>
    [MessagePackObject]
    public class StepInfo
    {
        /// <summary>
        /// Keys 0 to 8 set the array slots; Step is a double, so a step value can be fractional.
        /// </summary>
        [MessagePack.Key(0)]
        public string MessageId { get; set; }
        /// <summary>
        /// TriggerTime is text, so ordering steps by it depends on its string format.
        /// </summary>
        [MessagePack.Key(1)]
        public string TriggerTime { get; set; }
        [MessagePack.Key(2)]
        public double Step { get; set; }
        [MessagePack.Key(3)]
        public string StepDescription { get; set; }
        /// <summary>
        /// Content is raw bytes with no declared format here; the step's description travels
        /// separately in StepDescription.
        /// </summary>
        [MessagePack.Key(4)]
        public byte[] Content { get; set; }
        /// <summary>
        /// EveryMessageId and Monitor_0E_01 are long values, separate from the string MessageId at
        /// Key(0).
        /// </summary>
        [MessagePack.Key(5)]
        public long EveryMessageId { get; set; }
        [MessagePack.Key(6)]
        public long Monitor_0E_01 { get; set; }
        [MessagePack.Key(7)]
        public string HotelCode { get; set; }
        [MessagePack.Key(8)]
        public string HostNumber { get; set; }
    }

    /// <summary>
    /// One device's periodic status inside NengHao.AllDeviceData: identity (HostID, DeviceType,
    /// Address) followed by status, brightness and climate readings as plain ints.
    /// </summary>
    [MessagePackObject]
    public class DingShiReportDate
    {
        /// <summary>
        /// HostID is an int, while host numbers elsewhere in these types are strings.
        /// </summary>
        [MessagePack.Key(0)]
        public int HostID { get; set; }
        [MessagePack.Key(1)]
        public string DeviceType { get; set; }
        [MessagePack.Key(2)]
        public string Address { get; set; }
        /// <summary>
        /// Status, Brightness and the climate members through Valve are ints with no range checks
        /// here; whatever value the sender writes is kept.
        /// </summary>
        [MessagePack.Key(3)]
        public int Status { get; set; }
        [MessagePack.Key(4)]
        public int Brightness { get; set; }
        [MessagePack.Key(5)]
        public int CurrentTemp { get; set; }
        [MessagePack.Key(6)]
        public int SettingTemp { get; set; }
        [MessagePack.Key(7)]
        public int FanSpeed { get; set; }
        [MessagePack.Key(8)]
        public int Mode { get; set; }
        [MessagePack.Key(9)]
        public int Valve { get; set; }


    }

    /// <summary>
    /// One energy-meter reading inside NengHao.NengHaoList; it carries the same six measurements as
    /// NengHaolog under different names, without phase, and keyed for MessagePack.
    /// </summary>
    [MessagePackObject]
    public class NengHao_Repeat
    {
        [MessagePack.Key(0)]
        public string address { get; set; }
        /// <summary>
        /// Readings are doubles as sent; this type fixes no units.
        /// </summary>
        [MessagePack.Key(1)]
        public double dianya { get; set; }
        [MessagePack.Key(2)]
        public double dianliu { get; set; }
        [MessagePack.Key(3)]
        public double gonglv { get; set; }
        [MessagePack.Key(4)]
        public double nenghao { get; set; }
        [MessagePack.Key(5)]
        public double zongnenghao { get; set; }
    }

    /// <summary>
    /// Energy and device snapshot for one host: identity, card and carbon flags, meter readings and
    /// per-device status, keyed 0 to 16. CreateTime is a long while ReportTime is text, so the two
    /// times need different handling.
    /// </summary>
    [MessagePackObject]
    public class NengHao
    {
        /// <summary>
        /// 酒店代码
        /// </summary>
        [MessagePack.Key(0)]
        public long HotelCode { get; set; }

        /// <summary>
        /// 主机号
        /// </summary>
        [MessagePack.Key(1)]
        public string HostNumber { get; set; }

        /// <summary>
        /// Mac
        /// </summary>
        [MessagePack.Key(2)]
        public string Mac { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        [MessagePack.Key(3)]
        public string EndPoint { get; set; }

        /// <summary>
        /// 1
        /// </summary>
        [MessagePack.Key(4)]
        public string Version { get; set; }

        /// <summary>
        /// 取电状态
        /// </summary>
        [MessagePack.Key(5)]
        public int IsTakeCard { get; set; }

        /// <summary>
        /// 电表数据列表
        /// </summary>
        [MessagePack.Key(6)]
        public List<NengHao_Repeat> NengHaoList { get; set; }

        /// <summary>
        /// 创建时间，这里主机发过来的数据时间
        /// </summary>
        [MessagePack.Key(7)]
        public long CreateTime { get; set; }

        /// <summary>
        /// 上报数据时间
        /// </summary>
        [MessagePack.Key(8)]
        public string ReportTime { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        [MessagePack.Key(9)]
        public string RoomNumber { get; set; }

        /// <summary>
        /// 是否开启碳纤测试
        /// </summary>
        [MessagePack.Key(10)]
        public int CarbonVIP { get; set; }

        /// <summary>
        /// 定时心跳数据列表
        /// </summary>
        [MessagePack.Key(11)]
        public List<DingShiReportDate> AllDeviceData { get; set; }
        
        /// <summary>
        /// Keys 12 to 16 follow the list members; a new member takes Key(17) onward so existing
        /// slots stay where readers expect them.
        /// </summary>
        [MessagePack.Key(12)]
        public int IdentityInfo { get; set; }
        /// <summary>
        /// CardEvent is an unsigned 16-bit value, holding 0 to 65535 and never negative.
        /// </summary>
        [MessagePack.Key(13)]
        public ushort CardEvent { get; set; }

        /// <summary>
        /// PMS_Status is text here, whereas the similarly named pms_state in NewVersionLog is an
        /// int, so carrying the value across needs a conversion.
        /// </summary>
        [MessagePack.Key(14)]
        public string PMS_Status { get; set; }

        /// <summary>
        /// IsInsertCard and Bright_G are ints paralleling insert_card and bright_g in
        /// NewVersionLog, where insert_card is documented as 1 removed and 2 inserted.
        /// </summary>
        [MessagePack.Key(15)]
        public int IsInsertCard { get; set; }

        [MessagePack.Key(16)]
        public int Bright_G { get; set; }
    }

    /// <summary>
    /// Flattened room device status: host identity (code, hostnumber, roomNumber) plus one device's
    /// address and name, then status, brightness, temperatures, fan speed, mode and valve in the
    /// same order as DingShiReportDate, and createtime.
    /// </summary>
    [MessagePackObject]
    public class NewRoomtusPush
    {
        /// <summary>
        /// code is a long, like NengHao.HotelCode and unlike the string hotel codes of the
        /// online-status and card types.
        /// </summary>
        [MessagePack.Key(0)]
        public long code { get; set; }

        [MessagePack.Key(1)]
        public string hostnumber { get; set; }

        [MessagePack.Key(2)]
        public string roomNumber { get; set; }
        [MessagePack.Key(3)]
        public string address { get; set; }
        [MessagePack.Key(4)]
        public string name { get; set; }
        [MessagePack.Key(5)]
        public int status { get; set; }
        [MessagePack.Key(6)]
        public int brightness { get; set; }
        [MessagePack.Key(7)]
        public int currentTemp { get; set; }
        [MessagePack.Key(8)]
        public int settingTemp { get; set; }
        [MessagePack.Key(9)]
        public int fanSpeed { get; set; }
        [MessagePack.Key(10)]
        public int mode { get; set; }
        [MessagePack.Key(11)]
        public int valve { get; set; }
        /// <summary>
        /// createtime is a plain long with no unit declared, the same type as NengHao.CreateTime.
        /// </summary>
        [MessagePack.Key(12)]
        public long createtime { get; set; }
    }



}
