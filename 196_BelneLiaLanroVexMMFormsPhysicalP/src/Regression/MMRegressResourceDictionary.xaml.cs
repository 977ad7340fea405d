/*
 * Code-behind for a WPF resource dictionary of regression grid templates. A single static instance
 * serves template lookups by key, and a click handler switches a grid row's grouping state.
 */
using BelneLia.Engineering.GridControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public partial class MMRegressResourceDictionary
    {
        public MMRegressResourceDictionary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This instance is created during type initialization, so the XAML loads once and is
        /// shared by every static lookup.
        /// </summary>
        private static readonly MMRegressResourceDictionary Default = new MMRegressResourceDictionary();
        private static readonly DataTemplate GroupingReadonlyHyperlinkCellTemplate = Default.FindTemplate("groupingReadonlyHyperlinkCellTemplate");

        private DataTemplate FindTemplate(string key)
        {
            // The as cast gives null when the resource under key is not a DataTemplate.
            return this[key] as DataTemplate;
        }
        public static DataTemplate ReturnDataTemplate(string key)
        {
            return Default.FindTemplate(key);
        }

        private void PART_GroupBorder_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var cellModel = (sender as Border).DataContext as IDataCell;
            // Expanded becomes Collapsed, and any other state becomes Expanded.
            if (cellModel.Row.GroupingState == RowGroupingState.Expanded)
            {
                cellModel.Row.GroupingState = RowGroupingState.Collapsed;
            }
            else
            {
                cellModel.Row.GroupingState = RowGroupingState.Expanded;
            }
        }
    }
}
