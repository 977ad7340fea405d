using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    public class AesUnitsEdit : AesComboEdit
    {
        static AesUnitsEdit()
        {
            // Defaults the edited data member to "Units", so this drop-down edits the variable's
            // units unless a binding sets another member.
            VariableDataMemberProperty.OverrideMetadata(typeof(AesUnitsEdit),
                                                new FrameworkPropertyMetadata("Units"));
            // AesComboEdit control does not support readonly, to enable that you need to unbind the IsReadOnly (of the base control) 
            // so that the data grid cleanly handle the popup editors.
            AesVariableControlBase.ShouldBindIsEnabledToIsReadOnlyProperty.OverrideMetadata(typeof(AesUnitsEdit), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Units must always have a value, so the clear command is disabled.
        /// </summary>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        /// <summary>
        /// Left empty so that a clear that runs anyway leaves the units unchanged.
        /// </summary>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
        }

    }
}
