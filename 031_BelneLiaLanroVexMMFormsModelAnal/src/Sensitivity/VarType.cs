namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    #region ...变量数据类型...

    /// <summary>
    /// 变量类型定义
    /// </summary>
    public class VarType
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mcase"></param>
        /// <param name="ucase"></param>
        public VarType( string mcase, string ucase )
        {
            // Display name used in lists and descriptions.
            MCase = mcase;
            // Upper-case code that the filters and lookups compare against exactly.
            UCase = ucase;
        }

        /// <summary>
        /// 变量类型大小写形式
        /// </summary>
        public string MCase { get; set; }

        /// <summary>
        /// 变量类型全大写形式
        /// </summary>
        public string UCase { get; set; }
    }

    /// <summary>
    /// 弹出提示信息
    /// </summary>
    public class PromptType
    {
        public string Text { get; set; }

        /// <summary>
        /// Prefix written directly before the value in the description; an empty label writes only
        /// the value.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Field name used as the middle part of the data path basePath.Variable.row.
        /// </summary>
        public string Variable { get; set; }

        /// <summary>
        /// 锁定时是否隐藏
        /// </summary>
        public bool HideWhenLocked { get; set; }

        /// <summary>
        /// 是否需要混合大小写转换
        /// </summary>
        public bool ConvertToMixedCase { get; set; }
    }

    #endregion
}
