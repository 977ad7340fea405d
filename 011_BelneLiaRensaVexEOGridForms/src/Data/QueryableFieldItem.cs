namespace BelneLia.RensaVex.EOGridForms.Data
{
    using System;
    using System.Collections;

    /// <summary>
    /// 表示过滤条件涉及的字段信息
    /// </summary>
    public class QueryableFieldItem
    {
        /// <summary>
        /// 字段显示名称
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 字段引擎名称
        /// </summary>
        public string EngineName { get; set; }

        /// <summary>
        /// 字段数据类型
        /// </summary>
        public Type DataType { get; set; }

        /// <summary>
        /// 字段可能值列表
        /// </summary>
        public IEnumerable ItemsSource { get; set; }

        /// <summary>
        /// 是否可以修改
        /// </summary>
        public bool CanModify { get; set; }
    }
}
