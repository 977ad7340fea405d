// Stand-in for the Infragistics.Windows.DataPresenter elements a style can target: a record's cell area (with its
// alternate-row background), the header label area, and the flat panel that hosts the record presenters.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.DataPresenter
{
    public class DataRecordCellArea : Control
    {
        public static readonly DependencyProperty BackgroundAlternateProperty = DependencyProperty.Register(
            "BackgroundAlternate", typeof(Brush), typeof(DataRecordCellArea));

        public Brush BackgroundAlternate
        {
            get { return (Brush)GetValue(BackgroundAlternateProperty); }
            set { SetValue(BackgroundAlternateProperty, value); }
        }
    }

    public class HeaderLabelArea : Control
    {
    }

    public class GridViewPanelFlat : StackPanel
    {
        /// <summary>The record presenters the panel shows.</summary>
        public IList ChildElements
        {
            get { return Children; }
        }
    }
}
