using System;
using NFCommon;

namespace NFModel
{
    /// <summary>
    /// 文件
    /// </summary>
    [Serializable]
    public class WebFile : Base<WebFile>
    {
        /// <summary>
        /// 编号
        /// </summary>
        [CustomAttribute("编号")]
        public int ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [CustomAttribute("客户编号", "Customer")]
        public int CFid { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        [CustomAttribute("文件类型")]
        public string FType { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [CustomAttribute("文件名")]
        public string FName { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        [CustomAttribute(false,"文件内容")]
        public byte[] FContent { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        [CustomAttribute("文件大小")]
        public string FSize { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        [CustomAttribute("上传时间")]
        public DateTime Fdate { get; set; }

        /// <summary>
        /// Two files are equal when their IDs match, even if their name, type or content differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null and non-WebFile arguments fall back to the base comparison, so they never match
            // by ID.
            if (obj == null) return base.Equals(obj);
            if (!(obj is WebFile)) return base.Equals(obj); 
            return this.ID == (obj as WebFile).ID;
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
