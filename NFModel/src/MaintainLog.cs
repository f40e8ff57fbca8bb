using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 后台维护
    /// </summary>
    [Serializable]
    public class MaintainLog : Base<MaintainLog>
    {
        public MaintainLog()
        {
        }

        /// <summary>
        /// Ties the log entry to a customer. MaintainDate is not set here and keeps its default
        /// value.
        /// </summary>
        public MaintainLog(int customer) : this()
        {
            this.CID = customer;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int ID { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        [CustomAttribute(false, "结果")]
        public string Result { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        [CustomAttribute("用户编号", "Users")]
        public int UID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [CustomAttribute("客户编号", "Customer")]
        public int CID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [CustomAttribute("备注")]
        public string Remarks { get; set; }

        /// <summary>
        /// 维护日期
        /// </summary>
        [CustomAttribute("维护日期")]
        public DateTime MaintainDate { get; set; }

        /// <summary>
        /// Log entries are equal when their IDs match, regardless of customer, user or date.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            if (!(obj is MaintainLog)) return base.Equals(obj);
            return this.ID == (obj as MaintainLog).ID;
        }

        /// <summary>
        /// Hashes ID, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }
    }
}
