using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 用户自定义类型
    /// </summary>
    [Serializable]
    public class UserCustomType : Base<UserCustomType>
    {
        public UserCustomType()
        {
            // By the option list "1,否|0,是", 1 means not reserved, so a new type starts as
            // user-defined. IsEnable and IsVisible stay 0, which under the same list means enabled
            // and visible.
            IsSystem = 1;
            MarkNumber = 0;
            AddDate = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int TypeId { get; set; }

        /// <summary>
        /// 系统保留否
        /// </summary>
        [CustomAttribute(false, "系统保留", "", "1,否|0,是")]
        public int IsSystem { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        [CustomAttribute("启用", "", "1,否|0,是")]
        public int IsEnable { get; set; }

        /// <summary>
        /// 显示
        /// </summary>
        [CustomAttribute("显示", "", "1,否|0,是")]
        public int IsVisible { get; set; }

        /// <summary>
        /// 标识
        /// </summary>
        [CustomAttribute(false, "标识")]
        public int MarkNumber { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [CustomAttribute("名称")]
        public string TypeName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [CustomAttribute("排序")]
        public int OrderNumber { get; set; }

        /// <summary>
        /// 父类别
        /// </summary>
        [CustomAttribute("父类别", "UserCustomType")]
        public int? Parent { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [CustomAttribute("添加时间")]
        public DateTime AddDate { get; set; }

        /// <summary>
        /// Types are equal when their TypeId values match. Parent and name are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            if (!(obj is UserCustomType)) return base.Equals(obj);
            return this.TypeId == (obj as UserCustomType).TypeId;
        }

        /// <summary>
        /// Hashes TypeId, the one value that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.TypeId.GetHashCode();
        }
    }
}
