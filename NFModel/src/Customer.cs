using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 客户
    /// </summary>
    [Serializable]
    public class Customer : Base<Customer>
    {

        /// <summary>
        /// Both dates start at the same local time, so a new customer's renewal date equals its
        /// creation date until it is changed.
        /// </summary>
        public Customer()
        {
            RenewalTime = CustomerCreateDate = DateTime.Now;
        }

        /// <summary>
        /// 编号 
        /// </summary>
        [CustomAttribute("编号")]
        public int CustomerId { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        [CustomAttribute("用户编号", "Users")]
        public int CustomerUID { get; set; }

        /// <summary>
        /// 所属类型
        /// </summary>
        [CustomAttribute("所属类型", "UserCustomType")]
        public int CustomerType { get; set; }

        /// <summary>
        /// 信息状态
        /// </summary>
        [CustomAttribute("信息状态", "UserCustomType")]
        public int CustomerStatus { get; set; }

        /// <summary>
        /// 信息来源
        /// </summary>
        [CustomAttribute("信息来源", "UserCustomType")]
        public int CustomerSource { get; set; }

        /// <summary>
        /// 名称名称
        /// </summary>
        [CustomAttribute("名称名称")]
        public string CompanyName { get; set; }

        /// <summary>
        /// 备案号码
        /// </summary>
        [CustomAttribute(false, "备案号码")]
        public string CustomerICP { get; set; }

        /// <summary>
        /// 客户级别
        /// </summary>
        [CustomAttribute(false, "客户级别")]
        public string CustomerLevel { get; set; }

        /// <summary>
        /// 公司网址
        /// </summary>
        [CustomAttribute("公司网址")]
        public string CustomerWebsite { get; set; }

        /// <summary>
        /// 公司地址
        /// </summary>
        [CustomAttribute("公司地址")]
        public string CustomerAddress { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        [CustomAttribute(false, "身份证号")]
        public string CustomerIdentity { get; set; }

        /// <summary>
        /// 营业执照
        /// </summary>
        [CustomAttribute(false, "营业执照")]
        public string CustomerBusinessLicense { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [CustomAttribute(false, "添加时间")]
        public DateTime CustomerCreateDate { get; set; }

        /// <summary>
        /// 续费日期
        /// </summary>
        [CustomAttribute(false, "续费日期")]
        public DateTime RenewalTime { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [CustomAttribute("备注信息")]
        public string CustomerRemarks { get; set; }


        /// <summary>
        /// Customers are equal when their CustomerId values match. Name, type and every other field
        /// are ignored, so two different objects with the same id count as one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null and non-Customer arguments fall back to the base comparison.
            if (obj == null) return base.Equals(obj);
            if (!(obj is Customer)) return base.Equals(obj);
            return this.CustomerId == (obj as Customer).CustomerId;
        }

        /// <summary>
        /// Hashes CustomerId, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.CustomerId.GetHashCode();
        }
    }
}
