/*
 * Builds the front head form and, according to the selected cover type, shows or hides parts of
 * the cover details tab and enables or disables the flat heads tab. InitTabsInForm creates four
 * tabs, subscribes to two combo boxes on the front head tab, and applies the cover type stored in
 * the "HdFrCovType" scalar. Later cover type changes rerun the same check with the new key. Head
 * type changes are handed to a shared helper together with the event aggregator.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using System.Windows;
using TeamsViewsLocalization = BelneLia.EDR.Resources.Localization.TeamsViews;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// class HdFrFormViewModel
    /// </summary>
    /// <seealso cref="BelneLia.EDR.Infrastructure.FormViewModelBase" />
    public class HdFrFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Both fields are set during InitTabsInForm; until then FrHdCovCheck returns without doing
        /// anything.
        /// </summary>
        private CoverDetailsViewModel _CoverDetailsViewModel = null;
        /// <summary>
        /// Holds the Tab object returned by AddTab, so the flat heads tab can be enabled or
        /// disabled later.
        /// </summary>
        private Infrastructure.Tab _FlatHeads;


        /// <summary>
        /// Initializes the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            var _FrontheadVM = new FrontHeadViewModel(UnitContainer);

            AddTab(new FrontHeadView(), _FrontheadVM);

            // If a cover type event were raised before the cover and flat heads tabs are created,
            // FrHdCovCheck would find its fields null and ignore it.
            _FrontheadVM.HdFrCovType.SelectionItemChanged += HdFrCovType_SelectionItemChanged;
            _FrontheadVM.HdFrType.SelectionItemChanged += HdFrType_SelectionItemChanged;

            AddTab(new CylinderDetailsView(), new CylinderDetailsViewModel(UnitContainer));

            _CoverDetailsViewModel = new CoverDetailsViewModel(UnitContainer);
            AddTab(new CoverDetailsView(), _CoverDetailsViewModel);

            _FlatHeads = AddTab(new FlatHeadsView(), new FlatHeadsViewModel(UnitContainer));

            // Runs last so both fields used by FrHdCovCheck are already set. If the scalar text
            // does not parse, TryParse leaves 0, which falls to the default case: every cover
            // section is collapsed and the flat heads tab is disabled.
            int.TryParse(_App.Scalars["HdFrCovType"].szValue, out int FrHdCovType);
            FrHdCovCheck(FrHdCovType);
        }


        /// <summary>
        /// Handles the SelectionItemChanged event of the HdFrType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void HdFrType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Passes the numeric key of the chosen head type, with the app and event aggregator,
            // to the shared helper.
            SetTeamsNodeIsEnabledHelper.FrHdCheck(_App, e.SelectionItemKey, EventAggregator);
        }

        /// <summary>
        /// Handles the SelectionItemChanged event of the HdFrCovType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void HdFrCovType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Applies the same visibility rules used at startup, driven by the newly selected key.
            FrHdCovCheck(e.SelectionItemKey);
        }

        /// <summary>
        /// Cvrs the front head check.
        /// </summary>
        /// <param name="nFrHdCovType">Type of the n fr hd cov.</param>
        private void FrHdCovCheck(int nFrHdCovType)
        {
            // Guards against calls made before InitTabsInForm has assigned both fields.
            if (_CoverDetailsViewModel is null || _FlatHeads is null)
            {
                return;
            }

            // These two rows and the caption are reset on every call, so the cone rows and the
            // caption set by case 6 do not linger after switching to another cover type.
            _CoverDetailsViewModel.FHConeSRMtll.Visibility = Visibility.Collapsed;
            _CoverDetailsViewModel.FHConeNoLineofSupport.Visibility = Visibility.Collapsed;
            _CoverDetailsViewModel.CoverStiffRingsCaption = TeamsViewsLocalization.txb_CoverStiffeningRing;

            // Only keys 1, 2 and 10 enable the flat heads tab; every other value disables it. For
            // example, key 3 shows only the elliptical section. Key 6 shows both cone sections,
            // swaps the stiffening ring caption and shows the two extra cone rows.
            switch (nFrHdCovType)
            {
                case 1: //Flat Head - HXGH
                case 2: //Flat Head - HXGH Ext
                case 10://Flat Head - NHXGH
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Collapsed;
                    _FlatHeads.TabIsEnabled = true;
                    break;
                case 3: //Elliptical Cover
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Visible;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Collapsed;
                    _FlatHeads.TabIsEnabled = false;
                    break;
                case 4://Torispherical Cover - HXGH
                case 11://Torispherical Cover - NHXGH
                case 12:// Torispherical Cover - NHXGH with Options
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Visible;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Collapsed;
                    _FlatHeads.TabIsEnabled = false;
                    break;
                case 6://ConeElbow
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Visible;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Visible;
                    _CoverDetailsViewModel.CoverStiffRingsCaption = TeamsViewsLocalization.txb_CoverSCStiffeningRings;
                    _FlatHeads.TabIsEnabled = false;
                    _CoverDetailsViewModel.FHConeSRMtll.Visibility = Visibility.Visible;
                    _CoverDetailsViewModel.FHConeNoLineofSupport.Visibility = Visibility.Visible;
                    break;
                // Unlike case 6, ConeVisible stays collapsed and the caption keeps its default,
                // though the two extra rows still appear.
                case 7: // Conical Cover
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Visible;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Collapsed;
                    _FlatHeads.TabIsEnabled = false;
                    _CoverDetailsViewModel.FHConeSRMtll.Visibility = Visibility.Visible;
                    _CoverDetailsViewModel.FHConeNoLineofSupport.Visibility = Visibility.Visible;
                    break;
                // Reached by keys 5, 8 and 9, by values above 12, and by the 0 left by an
                // unparsable scalar.
                default:
                    _CoverDetailsViewModel.EllipticalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.TorisphericalVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeElbowVisible = Visibility.Collapsed;
                    _CoverDetailsViewModel.ConeVisible = Visibility.Collapsed;
                    _FlatHeads.TabIsEnabled = false;
                    break;
            }

            // When the command line contains the validation GUID, compared without regard to case,
            // every cover section and both extra rows are forced visible for any type. The flat
            // heads tab state and the caption chosen above are left as they are.
            if ((Environment.CommandLine.IndexOf(Infrastructure.Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                _CoverDetailsViewModel.EllipticalVisible = Visibility.Visible;
                _CoverDetailsViewModel.TorisphericalVisible = Visibility.Visible;
                _CoverDetailsViewModel.ConeElbowVisible = Visibility.Visible;
                _CoverDetailsViewModel.ConeVisible = Visibility.Visible;
                _CoverDetailsViewModel.FHConeSRMtll.Visibility = Visibility.Visible;
                _CoverDetailsViewModel.FHConeNoLineofSupport.Visibility = Visibility.Visible;
            }

        }

    }
}
