using System.Windows;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// basis variable control user can select the basis in the drop down list
    /// </summary>
    public class AesBasisEdit : AesComboEdit
    {
        static AesBasisEdit()
        {
            // Every basis control binds to the variable's "Basis" member unless a style or
            // instance sets another path.
            VariableDataMemberProperty.OverrideMetadata(typeof(AesBasisEdit),
               new FrameworkPropertyMetadata("Basis"));
            // Turning this off keeps IsEnabled independent of IsReadOnly, so a read-only basis
            // list is not greyed out through that coupling.
            ShouldBindIsEnabledToIsReadOnlyProperty.OverrideMetadata(typeof(AesBasisEdit),
                new FrameworkPropertyMetadata(false));
        }



        /// <summary>
        /// Handles the CanClear event of the AesComboBox control.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            // The basis must always keep a value, so Clear is never offered for this control.
            e.CanExecute = false;
        }

        /// <summary>
        /// Handles the Clear event of the AesComboBox control.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
        }

    }
}
