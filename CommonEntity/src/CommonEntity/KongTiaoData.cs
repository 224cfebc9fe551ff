using MessagePack;
using System.Collections.Generic;

namespace CommonEntity
{
    /// <summary>
    /// UDP数据
    /// </summary>
    public class ts_deviceitem
    {
        /// <summary>
        /// These are short fields, which limit device type, address and loop to the 16-bit range.
        /// </summary>
        public short dev_type { get; set; }
        public short dev_addr { get; set; }
        public short dev_loop { get; set; }
        public int dev_data { get; set; }

    }
    /// <summary>
    /// 故障数据
    /// </summary>
    public class ts_faultitem
    {
        /// <summary>
        /// This has the same device identity triple as ts_deviceitem.
        /// </summary>
        public short dev_type { get; set; }
        public short dev_addr { get; set; }
        public short dev_loop { get; set; }
        /// <summary>
        /// The error type is narrower than the 32-bit error data.
        /// </summary>
        public short error_type { get; set; }
        public int error_data { get; set; }
    }
    /// <summary>
    /// device_action UDP数据
    /// </summary>
    public class ts_controlitem
    {
        /// <summary>
        /// This has the same device identity triple. The control value is split into a low part and
        /// a high part.
        /// </summary>
        public short dev_type { get; set; }
        public short dev_addr { get; set; }
        public short dev_loop { get; set; }
        /// <summary>
        /// This is the low part of the control value, as a short.
        /// </summary>
        public short type_l { get; set; }
        /// <summary>
        /// This is the high part of the control value, as an int.
        /// </summary>
        public int type_h { get; set; }
    }

    /// <summary>
    /// device_action整体数据
    /// </summary>
    public class DeviceActionData
    {
        /// <summary>
        /// 毫秒
        /// </summary>
        public long ts_ms { get; set; }
        /// <summary>
        /// 酒店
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
        /// in只接受上传，out只接受下传
        /// </summary>
        public string direction { get; set; }
        /// <summary>
        /// 指令
        /// </summary>
        public string cmd_word { get; set; }
        /// <summary>
        /// This is the frame number as reported by the controller.
        /// </summary>
        public int frame_id { get; set; }
        /// <summary>
        /// 文件流
        /// </summary>
        public byte[] udp_raw { get; set; }
        /// <summary>
        /// This is the lock status as reported. No values are defined here.
        /// </summary>
        public int sys_lock_status { get; set; }
        /// <summary>
        /// 错误数据
        /// </summary>
        public int report_count { get; set; }
        /// <summary>
        /// These counts are reported values. They are not checked against the lengths of the lists.
        /// </summary>
        public int fault_count { get; set; }
        /// <summary>
        /// UDP数据
        /// </summary>
        public List<ts_deviceitem> device_list { get; set; }
        /// <summary>
        /// 故障数据
        /// </summary>
        public List<ts_faultitem> fault_list { get; set; }
        /// <summary>
        /// device_action UDP数据
        /// </summary>
        public List<ts_controlitem> control_list { get; set; }

    }

}
