/*
 * A column for the transposed layout that holds one data item in a DataItem dependency property.
 * When that value changes, a static callback passes the old and new values to a virtual hook,
 * which subclasses override to react.
 */
using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Transposed
{
    /// <summary>
    /// 转置列
    /// </summary>
    public class TransposedDataColumn : DataColumn
    {
        /// <summary>
        /// 列对应的数据行
        /// </summary>
        public Object DataItem
        {
            get { return GetValue(DataItemProperty); }
            set { SetValue(DataItemProperty, value); }
        }

        public static readonly DependencyProperty DataItemProperty =
         DependencyProperty.Register("DataItem", typeof(Object), typeof(TransposedDataColumn), new PropertyMetadata(OnDataItemPropertyChanged));
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TransposedDataColumn()
        {
            // Every transposed column starts with sorting disabled.
            this.CanSorting = false;
        }

        /// <summary>
        /// 重写此方法，以处理数据行属性变动时的逻辑   
        /// </summary>
        /// <param name="oldValue">之前的数据行属性的值</param>
        /// <param name="newValue">当前的数据行属性的值</param>
        protected virtual void OnDataItemChanged(Object oldValue, Object newValue)
        {

        }

        /// <summary>
        /// Static callback registered in the DataItem metadata. WPF calls it only when the stored
        /// value actually changes, and it hands both values to this instance's OnDataItemChanged.
        /// </summary>
        private static void OnDataItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TransposedDataColumn).OnDataItemChanged(e.OldValue, e.NewValue);
        }
    }
}
