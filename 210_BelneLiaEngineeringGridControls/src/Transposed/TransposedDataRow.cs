/*
 * A row of a transposed table that adds a Label dependency property next to the base row's cells.
 * A label change passes through the static metadata callback to OnLabelChanged. By default that
 * hook raises the "Item[]" change notification, so any binding that reads the row through its
 * indexer reads its value again.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Transposed
{
    /// <summary>
    /// 转置行
    /// </summary>
    public class TransposedDataRow : DataRow
    {
        /// <summary>
        /// 标签
        /// </summary>
        public Object Label
        {
            get { return GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="dataTable">所属的表</param>
        /// <param name="columns">列</param>
        public TransposedDataRow(TransposedDataTable dataTable, IEnumerable<DataColumn> columns)
            : base(dataTable, columns)
        {
        }
        
        /// <summary>
        /// 重写此方法，以处理Lable属性变动时的逻辑   
        /// </summary>
        /// <param name="oldValue">之前的Lable属性的值</param>
        /// <param name="newValue">当前的Lable属性的值</param>
        protected virtual void OnLabelChanged(Object oldValue, Object newValue)
        {
            // An override that skips the base call stops indexer bindings from refreshing when the
            // label changes.
            RaiseIndexerPropertyChanged();
        }

        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(Object), typeof(TransposedDataRow), new PropertyMetadata(OnLabelPropertyChanged));

        /// <summary>
        /// WPF calls this only when Label's value really changes; it forwards the old and new
        /// values to the instance hook.
        /// </summary>
        private static void OnLabelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TransposedDataRow).OnLabelChanged(e.OldValue, e.NewValue);
        }
    }
}
