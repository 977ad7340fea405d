/*
 * Shows a fixed string in a read-only grid data cell: the Text dependency property is bound
 * one-way into the cell's Value, so later changes to Text reach the cell, and the same string is
 * what a copy takes.
 */
using System.Windows;
using System.Windows.Data;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    /// <summary>
    /// Read-only text element showing a fixed label.
    /// </summary>
    public class AdsLabelElement : AdsManualLayoutElementBase
    {
        #region Text Property

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(AdsLabelElement));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        #endregion

        protected internal override object GetValueToCopy()
        {
            return Text;
        }

        protected override void OnDataCellCreated(DataCellText cell)
        {
            cell.IsReadOnly = true;
            // The element itself is the binding source, so the cell follows Text without any push
            // code here.
            cell.SetBinding("Value", new Binding(TextProperty.Name) { Source = this, Mode = BindingMode.OneWay });
            base.OnDataCellCreated(cell);
        }
    }
}
