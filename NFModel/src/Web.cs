using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 项目明细表
    /// </summary>
    [Serializable]
    [CustomAttribute("项目明细表")]
    public class Web : Base<Web>
    {
        public Web()
        {
            // The three dates start at DateTime.MinValue rather than the current time. Unlike
            // Customer, a new project therefore shows these dates as unset until they are filled
            // in.
            WebEndDate = WebPactDate = WebStartDate = DateTime.MinValue;
        }
         
        /// <summary>
        /// Creates a project tied to the given customer. The dates keep the MinValue defaults from
        /// the parameterless constructor.
        /// </summary>
        public Web(int customerid) : this()
        {
            this.CustomerId = customerid;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int WebId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [CustomAttribute("客户编号", "Customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// 客服
        /// </summary>
        [CustomAttribute(false, "客服")]
        public string WebBusiness { get; set; }

        /// <summary>
        /// 技术
        /// </summary>
        [CustomAttribute(false, "技术")]
        public string WebSkill { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [CustomAttribute(false, "价格")]
        public int WebPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        [CustomAttribute(false, "成本价")]
        public int CostPrice { get; set; }

        /// <summary>
        /// 项目密码
        /// </summary>
        [CustomAttribute(false, "项目密码")]
        public string WebPassword { get; set; }

        /// <summary>
        /// 项目账号
        /// </summary>
        [CustomAttribute(false, "项目账号")]
        public string WebName { get; set; }

        /// <summary>
        /// 服务商
        /// </summary>
        [CustomAttribute("服务商", "UserCustomType")]
        public int WebService { get; set; }

        /// <summary>
        /// 项目状态
        /// </summary>
        [CustomAttribute("项目状态", "UserCustomType")]
        public int WebProgress { get; set; }

        /// <summary>
        /// 项目进度
        /// </summary>
        [CustomAttribute("项目进度", "UserCustomType")]
        public int WebStatus { get; set; }

        /// <summary>
        /// 项目类型
        /// </summary>
        [CustomAttribute("项目类型", "UserCustomType")]
        public int WebServiceType { get; set; }

        /// <summary>
        /// 开通日期
        /// </summary>
        [CustomAttribute("开通日期")]
        public DateTime WebStartDate { get; set; }

        /// <summary>
        /// 后台到期
        /// </summary>
        [CustomAttribute("后台到期")]
        public DateTime WebEndDate { get; set; }

        /// <summary>
        /// 合同到期
        /// </summary>
        [CustomAttribute("合同到期")]
        public DateTime WebPactDate { get; set; }

        /// <summary>
        /// 容量
        /// </summary>
        [CustomAttribute(false, "容量")]
        public string WebCapacity { get; set; }

        /// <summary>
        /// 项目地址
        /// </summary>
        [CustomAttribute("项目地址")]
        public string WebAddress { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [CustomAttribute("备注")]
        public string WebRemarks { get; set; }

        /// <summary>
        /// Projects are equal when their WebId values match. Prices, dates and status are ignored,
        /// so two new projects that both have WebId 0 compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            if (!(obj is Web)) return base.Equals(obj);
            return this.WebId == (obj as Web).WebId;
        }

        /// <summary>
        /// Hashes WebId, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.WebId.GetHashCode();
        }
    }
}
