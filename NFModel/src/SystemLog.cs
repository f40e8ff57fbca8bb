using System;

namespace NFModel
{
    /// <summary>
    /// 系统日志
    /// </summary>
    /// <remarks>
    /// Unlike the other records, this class has no base type and is not marked serializable. It
    /// cannot Clone, and it compares by reference.
    /// </remarks>
    public class SystemLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 日志类型
        /// </summary>
        public string LogType { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string LogTable { get; set; }

        /// <summary>
        /// This is a plain string, not an id linked to Users.
        /// </summary>
        public string LogUser { get; set; }

        /// <summary>
        /// 修改字段
        /// </summary>
        public string LogEdit { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime LogDateTime { get; set; }

        /// <summary>
        /// 原值
        /// </summary>
        public string OriginalValue { get; set; }

        /// <summary>
        /// 新值
        /// </summary>
        public string NewValue { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// MAC
        /// </summary>
        public string MACAddress { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string Rid { get; set; }
    }
}
