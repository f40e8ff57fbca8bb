using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 联系人
    /// </summary>
    [Serializable]
    public class Contact : Base<Contact>
    {

        public Contact()
        {
        }


        /// <summary>
        /// Creates a contact already tied to the given customer. ContactId stays 0 and the other
        /// fields keep their defaults until set.
        /// </summary>
        public Contact(int customer)
            : this()
        {
            this.CustomerId = customer;
        }

        #region Model
        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int ContactId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [CustomAttribute("客户编号", "Customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [CustomAttribute("性别")]
        public string ContactSex { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        [CustomAttribute("职务", "UserCustomType")]
        public int ContactDuties { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [CustomAttribute("状态", "UserCustomType")]
        public int ContactStart { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [CustomAttribute("姓名")]
        public string ContactName { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [CustomAttribute("手机")]
        public string ContactMobile { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [CustomAttribute("传真")]
        public string ContactFax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [CustomAttribute("邮箱")]
        public string ContactEmail { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [CustomAttribute("电话")]
        public string ContactPhone { get; set; }

        /// <summary>
        /// QQ/MSN
        /// </summary>
        [CustomAttribute("QQ/MSN")]
        public string ContactQQ { get; set; }

        /// <summary>
        /// 主联系人
        /// </summary>
        [CustomAttribute("主联系人", "", "0,否|1,是")]
        public int IsPrimary { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [CustomAttribute("描述")]
        public string ContactRemark { get; set; }

        #endregion



        /// <summary>
        /// Contacts are equal when their ContactId values match. Two new contacts that both still
        /// have ContactId 0 therefore compare equal, even if they belong to different customers.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null and non-Contact arguments go to the base comparison instead of the ID check.
            if (obj == null) return base.Equals(obj);
            if (!(obj is Contact)) return base.Equals(obj);
            return this.ContactId == (obj as Contact).ContactId;
        }

        /// <summary>
        /// Hashes ContactId, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ContactId.GetHashCode();
        }
    }
}
