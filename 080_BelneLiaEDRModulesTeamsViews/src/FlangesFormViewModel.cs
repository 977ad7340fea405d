/*
 * Builds the flanges form from seven tabs and keeps the column lists of two grids in step with the
 * "DesCode" scalar. InitTabsInForm creates the tabs and keeps the standards and
 * nubbin/recess/gasket view models in fields. It then runs Initialize for the starting value and
 * subscribes to changes of "DesCode". On each change, the handler picks one of two variable lists
 * per grid and rebuilds a grid only when that list differs from the one it holds.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// class FlangesFormViewModel
    /// </summary>
    /// <seealso cref="BelneLia.EDR.Infrastructure.FormViewModelBase" />
    public class FlangesFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Watches the "DesCode" scalar; it stays null if its construction throws, and then no
        /// change handling is wired up.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// These are kept in fields, unlike the other tab view models, so their grids' variable
        /// lists can be swapped later; both are null until InitTabsInForm runs.
        /// </summary>
        private IndividualStandardsViewModel _IndividualStandardsViewModel = null;
        private NubbinRecessGasketViewModel _NubbinRecessGasketViewModel = null;

        /// <summary>
        /// Initializes the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Both must be assigned before Initialize runs, since Initialize and the change
            // handler skip any grid whose view model field is still null.
            _IndividualStandardsViewModel = new IndividualStandardsViewModel(UnitContainer);
            _NubbinRecessGasketViewModel = new NubbinRecessGasketViewModel(UnitContainer);

            AddTab(new FlangesView(), new FlangesViewModel(UnitContainer));
            AddTab(new IndividualStandardsView(), _IndividualStandardsViewModel);
            AddTab(new DimensionsView(), new DimensionsViewModel(UnitContainer));
            AddTab(new NubbinRecessGasketView(), _NubbinRecessGasketViewModel);
            AddTab(new OptionsView(), new OptionsViewModel(UnitContainer));
            AddTab(new BackingView(), new BackingViewModel(UnitContainer));
            AddTab(new PCC1View(), new PCC1ViewModel(UnitContainer));

            // Runs after the tabs exist, so the grids it edits are in place.
            Initialize();

            // The notifier learns which scalar names to watch through the property bag key
            // "ScalarsCollection"; here the only name is "DesCode".
            var lstVariablesChanged = new List<string>();
            lstVariablesChanged.Add("DesCode");

            // Any exception from building the property bag or notifier is caught and dropped. The
            // form still opens, but the grids then follow DesCode only through Initialize.
            try
            {
                var properties = new EDRPropertyBag();
                properties.WriteProperty("ScalarsCollection", lstVariablesChanged);

                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, properties);
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;
            }
            catch { }
        }

        /// <summary>
        /// Handles the ItemChanged event of the _EDRScalarsNotify control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void _EDRScalarsNotify_ItemChanged(object sender, System.EventArgs e)
        {
            if (_App is null)
            {
                return;
            }

            // If the "DesCode" scalar has no data source, the notification is ignored and the
            // grids keep their current lists.
            if (_App.Scalars["DesCode"].Source == ATVInterfacesVB.ATVDataSource.atvDSNone)
            {
                return;
            }

            // Only the exact string "3" selects the first pair of lists; any other value,
            // including an empty one, falls to the else branch.
            if (_App.Scalars["DesCode"].szValue == "3")//-- Petal
            {
                if (!(_IndividualStandardsViewModel is null) && !(_IndividualStandardsViewModel.grdbTeaFlgStds is null))
                {
                    // Comparing first means a repeated notification with the same DesCode does not
                    // rebuild the grid; CreateGrid runs only when the list actually changes.
                    if (_IndividualStandardsViewModel.grdbTeaFlgStds.VariableName != "ArFlgDesStd,ArFlgCodeTypeAD,ArFlgStdType,ArFlgRating,ArFlgCodeFacing,ArFlgFace,ArFlgConfJnt")
                    {
                        _IndividualStandardsViewModel.grdbTeaFlgStds.VariableName = "ArFlgDesStd,ArFlgCodeTypeAD,ArFlgStdType,ArFlgRating,ArFlgCodeFacing,ArFlgFace,ArFlgConfJnt";
                        _IndividualStandardsViewModel.CreateGrid(null);
                    }
                }

                if (!(_NubbinRecessGasketViewModel is null) && !(_NubbinRecessGasketViewModel.grdbTeaNubRec is null))
                {
                    // This list has eight names and the else-branch list has sixteen; the first
                    // six are shared.
                    if (_NubbinRecessGasketViewModel.grdbTeaNubRec.VariableName != "ArFlgNubWidth,ArFlgNubHgt,ArFlgNubMDia,ArFlgRecDepth,ArFlgRecDia,ArFlgOLThk,ArFlgGasFacADk0KD,ArFlgGasFacADk1")
                    {
                        _NubbinRecessGasketViewModel.grdbTeaNubRec.VariableName = "ArFlgNubWidth,ArFlgNubHgt,ArFlgNubMDia,ArFlgRecDepth,ArFlgRecDia,ArFlgOLThk,ArFlgGasFacADk0KD,ArFlgGasFacADk1";
                        _NubbinRecessGasketViewModel.CreateGrid(null);
                    }
                }
            }
            else //--- Imperial
            {
                if (!(_IndividualStandardsViewModel is null) && !(_IndividualStandardsViewModel.grdbTeaFlgStds is null))
                {
                    // The two standards lists differ only in the second name: ArFlgCodeType here
                    // versus ArFlgCodeTypeAD in the "3" branch.
                    if (_IndividualStandardsViewModel.grdbTeaFlgStds.VariableName != "ArFlgDesStd,ArFlgCodeType,ArFlgStdType,ArFlgRating,ArFlgCodeFacing,ArFlgFace,ArFlgConfJnt")
                    {
                        _IndividualStandardsViewModel.grdbTeaFlgStds.VariableName = "ArFlgDesStd,ArFlgCodeType,ArFlgStdType,ArFlgRating,ArFlgCodeFacing,ArFlgFace,ArFlgConfJnt";
                        _IndividualStandardsViewModel.CreateGrid(null);
                    }
                }

                if (!(_NubbinRecessGasketViewModel is null) && !(_NubbinRecessGasketViewModel.grdbTeaNubRec is null))
                {
                    if (_NubbinRecessGasketViewModel.grdbTeaNubRec.VariableName != "ArFlgNubWidth,ArFlgNubHgt,ArFlgNubMDia,ArFlgRecDepth,ArFlgRecDia,ArFlgOLThk,ArFlgGasFacm,ArFlgGasFacy,ArFlgAllStrDes,ArFlgAllStrAmb,ArFlgBoltAllStrDes,ArFlgBoltAllStrAmb,ArFlgBoltYieldDes,ArFlgBoltYieldAmb,ArFlgGaskAllStr,ArFlgAssemblyBoltStr")
                    {
                        _NubbinRecessGasketViewModel.grdbTeaNubRec.VariableName = "ArFlgNubWidth,ArFlgNubHgt,ArFlgNubMDia,ArFlgRecDepth,ArFlgRecDia,ArFlgOLThk,ArFlgGasFacm,ArFlgGasFacy,ArFlgAllStrDes,ArFlgAllStrAmb,ArFlgBoltAllStrDes,ArFlgBoltAllStrAmb,ArFlgBoltYieldDes,ArFlgBoltYieldAmb,ArFlgGaskAllStr,ArFlgAssemblyBoltStr";
                        _NubbinRecessGasketViewModel.CreateGrid(null);
                    }
                }
            }
        }

        #region Validation while in Teamscenter
        /// <summary>
        /// Sets the grid lists once for the starting DesCode. It skips the data-source check and
        /// the compare-before-rebuild used by the change handler, so each grid it reaches is
        /// rebuilt unconditionally.
        /// </summary>
        private void Initialize()
        {
            if (_App is null)
            {
                return;
            }

            // There is no else branch, so for any value other than "3" the grids are left
            // untouched until a change notification arrives.
            if (_App.Scalars["DesCode"].szValue == "3")//-- Petal
            {
                if (!(_IndividualStandardsViewModel is null) && !(_IndividualStandardsViewModel.grdbTeaFlgStds is null))
                {
                    _IndividualStandardsViewModel.grdbTeaFlgStds.VariableName = "ArFlgDesStd,ArFlgCodeTypeAD,ArFlgStdType,ArFlgRating,ArFlgCodeFacing,ArFlgFace,ArFlgConfJnt";
                    _IndividualStandardsViewModel.CreateGrid(null);
                }

                if (!(_NubbinRecessGasketViewModel is null) && !(_NubbinRecessGasketViewModel.grdbTeaNubRec is null))
                {
                    _NubbinRecessGasketViewModel.grdbTeaNubRec.VariableName = "ArFlgNubWidth,ArFlgNubHgt,ArFLgNubMDia,ArFlgRecDepth,ArFlgRecDia,ArFlgOLThk,ArFlgGasFacADk0KD,ArFlgGasFacADk1";
                    _NubbinRecessGasketViewModel.CreateGrid(null);
                }
            }
        }
        #endregion
    }
}
