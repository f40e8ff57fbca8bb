/*
 * Defines an attribute for classes or properties that carries display metadata: a shown flag, a
 * label, a link type and an option list. The label-first constructor forwards to the full one with
 * shown set to true. All four values are fixed at construction and exposed as get-only properties.
 */
using System;

namespace NFCommon
{
    /// <summary>
    /// 字段说明：名称、是否显示、关联类型和选项列表（"值,文本"以"|"分隔），空字符串表示无
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class CustomAttribute : Attribute
    {
        /// <summary>
        /// 显示的字段
        /// </summary>
        public CustomAttribute(string label, string linkType = "", string options = "")
            : this(true, label, linkType, options)
        {
        }

        /// <summary>
        /// 指定是否显示的字段
        /// </summary>
        public CustomAttribute(bool shown, string label, string linkType = "", string options = "")
        {
            Shown = shown;
            Label = label;
            LinkType = linkType;
            // Options is stored as the raw string without any splitting into value/text pairs, so
            // any code that reads it must parse the separators itself.
            Options = options;
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool Shown { get; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// 关联类型
        /// </summary>
        public string LinkType { get; }

        /// <summary>
        /// 选项列表
        /// </summary>
        public string Options { get; }
    }
}
