#region Using Directives

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

#endregion

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Output TEMASheet form view model
    /// </summary>
    public class OutTemaFormViewModel : FormViewModelBase
    {
        #region privat variable

        private readonly string _TEMASheetName = "Shell&Tube";
        private readonly string _TEMASheetCaption = "TEMA Sheet";

        #endregion

        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // This form has a single tab, the TEMA sheet.
            AddTab(new TEMASheetView(), new TEMASheetViewModel(base.UnitContainer),
                   true, TabItemLayouts.Single);
        }
    }
}
