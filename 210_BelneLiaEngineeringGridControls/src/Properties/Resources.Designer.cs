namespace BelneLia.Engineering.GridControls.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.Engineering.GridControls.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        public static string ColumnChooserWindow_ButtonCancel {
            get {
                return ResourceManager.GetString("ColumnChooserWindow_ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确认 的本地化字符串。
        /// </summary>
        public static string ColumnChooserWindow_ButtonOK {
            get {
                return ResourceManager.GetString("ColumnChooserWindow_ButtonOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全选/全不选 的本地化字符串。
        /// </summary>
        public static string ColumnChooserWindow_CheckOrUncheckAll {
            get {
                return ResourceManager.GetString("ColumnChooserWindow_CheckOrUncheckAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择列 的本地化字符串。
        /// </summary>
        public static string ColumnChooserWindow_Title {
            get {
                return ResourceManager.GetString("ColumnChooserWindow_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不能选择单独的单元格。 的本地化字符串。
        /// </summary>
        public static string ErrorCannotSelectSingleCells {
            get {
                return ResourceManager.GetString("ErrorCannotSelectSingleCells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单元格只读，无法修改值。 的本地化字符串。
        /// </summary>
        public static string ErrorCellIsReadOnly {
            get {
                return ResourceManager.GetString("ErrorCellIsReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 项 {0} 会导致错误 {1}{2}。 的本地化字符串。
        /// </summary>
        public static string ErrorInvokeFaile {
            get {
                return ResourceManager.GetString("ErrorInvokeFaile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据源的属性Columns非空但是Count等于0 的本地化字符串。
        /// </summary>
        public static string ErrorSourceIsEmpty {
            get {
                return ResourceManager.GetString("ErrorSourceIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 包含。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_Contains {
            get {
                return ResourceManager.GetString("FilterOperator_Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不包含。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_DoesNotContain {
            get {
                return ResourceManager.GetString("FilterOperator_DoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结尾不为。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_DoesNotEndWith {
            get {
                return ResourceManager.GetString("FilterOperator_DoesNotEndWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开头不为。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_DoesNotStartWith {
            get {
                return ResourceManager.GetString("FilterOperator_DoesNotStartWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结尾为。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_EndsWith {
            get {
                return ResourceManager.GetString("FilterOperator_EndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_Equals {
            get {
                return ResourceManager.GetString("FilterOperator_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 大于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_GreaterThan {
            get {
                return ResourceManager.GetString("FilterOperator_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 大于等于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("FilterOperator_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_LessThan {
            get {
                return ResourceManager.GetString("FilterOperator_LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小于等于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("FilterOperator_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不等于。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_NotEquals {
            get {
                return ResourceManager.GetString("FilterOperator_NotEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开头为。 的本地化字符串。
        /// </summary>
        public static string FilterOperator_StartsWith {
            get {
                return ResourceManager.GetString("FilterOperator_StartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (所有)。 的本地化字符串。
        /// </summary>
        public static string GridControl_ColumnFilter_All {
            get {
                return ResourceManager.GetString("GridControl_ColumnFilter_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (空白)。 的本地化字符串。
        /// </summary>
        public static string GridControl_ColumnFilter_Blanks {
            get {
                return ResourceManager.GetString("GridControl_ColumnFilter_Blanks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择列。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_ChooseColumn {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_ChooseColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除过滤。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_ClearFilterings {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_ClearFilterings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除排序。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_ClearSortings {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_ClearSortings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部收缩。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_CollapseAll {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_CollapseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_Copy {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部展开。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_ExpandAll {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 冻结列。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_FreezeColumn {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_FreezeColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 冻结行。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_FreezeRow {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_FreezeRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不显示记录筛选行。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_HideRecordFilterLine {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_HideRecordFilterLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粘贴。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_Paste {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消筛选。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_RemoveSorting {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_RemoveSorting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全选。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_SelectAll {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择当前列。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_SelectColumn {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_SelectColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 选择当前行。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_SelectRow {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_SelectRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示记录筛选行。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_ShowRecordFilterLine {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_ShowRecordFilterLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从小到大排序。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_SortAscending {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_SortAscending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从大到小排序。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_SortDescending {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_SortDescending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除列冻结。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_UnfreezeColumn {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_UnfreezeColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解除行冻结。 的本地化字符串。
        /// </summary>
        public static string GridControl_ContextMenu_UnfreezeRow {
            get {
                return ResourceManager.GetString("GridControl_ContextMenu_UnfreezeRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认。 的本地化字符串。
        /// </summary>
        public static string GridControlPanel_DefaultGrid_Name {
            get {
                return ResourceManager.GetString("GridControlPanel_DefaultGrid_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建 的本地化字符串。
        /// </summary>
        public static string GridControlPanel_NewGrid_DefaultName {
            get {
                return ResourceManager.GetString("GridControlPanel_NewGrid_DefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("GridNameDialog_Button_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确认 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_Button_OK {
            get {
                return ResourceManager.GetString("GridNameDialog_Button_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 非法的名称。 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_InvalidName_Message {
            get {
                return ResourceManager.GetString("GridNameDialog_InvalidName_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 无法保存。 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_InvalidName_Title {
            get {
                return ResourceManager.GetString("GridNameDialog_InvalidName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 表格名称： 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_Label {
            get {
                return ResourceManager.GetString("GridNameDialog_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 表格名称过长。 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_NameTooLong_Message {
            get {
                return ResourceManager.GetString("GridNameDialog_NameTooLong_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存表格 的本地化字符串。
        /// </summary>
        public static string GridNameDialog_Title {
            get {
                return ResourceManager.GetString("GridNameDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 起始项不存在。 的本地化字符串。
        /// </summary>
        public static string InvalidStartItem {
            get {
                return ResourceManager.GetString("InvalidStartItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 非法的输入。 的本地化字符串。
        /// </summary>
        public static string NumberInputBox_InvalidDialogMessage {
            get {
                return ResourceManager.GetString("NumberInputBox_InvalidDialogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 非法的输入。 的本地化字符串。
        /// </summary>
        public static string NumberInputBox_InvalidDialogTitle {
            get {
                return ResourceManager.GetString("NumberInputBox_InvalidDialogTitle", resourceCulture);
            }
        }
    }
}
