/*
 * Picks the WPF DataTemplate for a scroll-area field cell. A field's own ColumnHeaderTemplate
 * takes priority. Otherwise the field's exact runtime type maps to a template resource key, looked
 * up through FindResource on the field's parent scroll area, so those templates must be reachable
 * from that scroll area. Items that are not fields, and field types not listed, get null.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class ManualLayoutCellTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            MMScrollAreaField iCell = item as MMScrollAreaField;
            if (iCell != null)
            {
                MMScrollAreaBase sa = iCell.ParentScrollArea;
                // Compared with == rather than is, so a subclass of a listed field type matches no
                // branch and falls through to null.
                System.Type cellType = iCell.GetType();
                DataTemplate cellTemplate = null;

                // Checked first, so a field carrying its own template overrides the type mapping
                // even for listed types.
                if (iCell.ColumnHeaderTemplate != null)
                {
                    cellTemplate = iCell.ColumnHeaderTemplate;
                }
                else if (cellType == typeof(MMScrollAreaSpinField))
                    cellTemplate = sa.FindResource("SpinFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaTextField))
                    cellTemplate = sa.FindResource("TextFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaValueField))
                    cellTemplate = sa.FindResource("ValueFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaUnitsField))
                    cellTemplate = sa.FindResource("UnitsFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaBasisField))
                    cellTemplate = sa.FindResource("BasisFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaComboValueField))
                    cellTemplate = sa.FindResource("ComboFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaVariableField))    
                    cellTemplate = sa.FindResource("VariableFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaReadOnlyComboField))
                    cellTemplate = sa.FindResource("ReadonlyComboFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaReadOnlyValueField))
                    cellTemplate = sa.FindResource("ValueReadOnlyFieldTemplate") as DataTemplate;
                else if (cellType == typeof(MMScrollAreaCheckBoxField))
                    cellTemplate = sa.FindResource("CheckBoxFieldTemplate") as DataTemplate;

                // Null here means no branch matched or the found resource was not a DataTemplate,
                // since the as cast yields null.
                return cellTemplate;
            }
            else
                return null;
        }
    }
}
