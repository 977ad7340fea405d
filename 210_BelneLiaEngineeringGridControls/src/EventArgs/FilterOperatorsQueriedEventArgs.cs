/*
 * Carries a column and an editable list of filter operators through a routed event, so handlers
 * can change which operators that column's filter offers before the list is stored.
 */
namespace BelneLia.Engineering.GridControls.EventArgs
{
    using BelneLia.Engineering.GridControls.Filter;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    public class FilterOperatorsQueriedEventArgs : RoutedEventArgs
    {
        public DataColumn Column { get; private set; }
        public IList<DataColumnFilterOperator> Operators { get; private set; }

        public FilterOperatorsQueriedEventArgs(DataColumn column, IEnumerable<DataColumnFilterOperator> operators, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            this.Column = column;
            // A null sequence becomes an empty list, and any other sequence is copied with ToList,
            // so handlers can add or remove operators without touching the caller's sequence.
            if (operators == null)
                Operators = new List<DataColumnFilterOperator>();
            else
                Operators = operators.ToList();
        }
    }
}
