using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 客户账户 - WEBIIS、FTP、SERVER、MYSQL、MAIL
    /// </summary>
    [Serializable]
    public class UserDetails : Base<UserDetails>
    {

        public UserDetails()
        {
            // By the option list "0,是|1,否", 0 means enabled, so a new service account starts
            // enabled.
            IsEnabled = 0;
            AddDate = DateTime.Now;
        }        

        /// <summary>
        /// The user id comes first and the customer id second, the reverse of the order in which
        /// they are assigned.
        /// </summary>
        public UserDetails(int uid,int cid) : this() {
            this.CustomerId = cid;
            this.UID = uid;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int UDID { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        [CustomAttribute("用户编号", "Users")]
        public int UID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [CustomAttribute("客户编号", "Customer")]
        public int CustomerId { get; set; }

        /// <summary>
        /// 启用否
        /// </summary>
        [CustomAttribute("启用", "", "0,是|1,否")]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [CustomAttribute(false, "添加时间")]
        public DateTime AddDate { get; set; }

        /// <summary>
        /// Service accounts are equal when their UDID values match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            if (!(obj is UserDetails)) return base.Equals(obj);
            return this.UDID == (obj as UserDetails).UDID;
        }

        /// <summary>
        /// Hashes UDID, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.UDID.GetHashCode();
        }
    }
}
