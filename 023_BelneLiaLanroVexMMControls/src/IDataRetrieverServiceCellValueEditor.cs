/*
 * Contract for applying an edited value to a property at a row index, with an optional
 * sub-property name. It receives both the old and new values and returns a bool.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Adb = BelneLia.Adb.Interfaces;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;

namespace BelneLia.LanroVex.MMControls
{
    public interface IDataRetrieverServiceCellValueEditor
    {
        bool UpdatePropertyValue(
            int rowIndex, CxvPropertyBase cxvProperty, string subPropertyName, 
            object oldValue, object newValue);
    }
}
