using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 用户账户
    /// </summary>
    [Serializable]
    public class Users : Base<Users>
    {
        /// <summary>
        /// The creation time defaults to the local time at construction. A caller that fills the
        /// record from stored data has to set it again.
        /// </summary>
        public Users()
        {
            UserCreateDate = DateTime.Now;
        }

        #region Model
        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int UserID { get; set; }

        /// <summary>
        /// 联系人编号
        /// </summary>
        [CustomAttribute(false, "联系人编号")]
        public int UserCID { get; set; }

        /// <summary>
        /// 登陆名
        /// </summary>
        [CustomAttribute("登陆名")]
        public string UserName { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        [CustomAttribute("登陆密码")]
        public string UserPassword { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        [CustomAttribute("用户类型", "UserCustomType")]
        public int UserType { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [CustomAttribute("创建时间")]
        public DateTime UserCreateDate { get; set; }

        /// <summary>
        /// 用户状态
        /// </summary>
        [CustomAttribute("用户状态", "UserCustomType")]
        public string UserStart { get; set; }
        #endregion

        /// <summary>
        /// Accounts are equal when their UserID values match. The login name and password play no
        /// part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            if (!(obj is Users)) return base.Equals(obj);
            return this.UserID == (obj as Users).UserID;
        }

        /// <summary>
        /// Hashes UserID, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.UserID.GetHashCode();
        }
    }
}
