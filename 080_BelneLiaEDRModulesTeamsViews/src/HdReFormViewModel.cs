/*
 * Builds the rear-head form's six tabs and keeps the rear-head, S-type and cover-details view
 * models in fields so later rules can show, hide or enable their fields. Selections in the
 * rear-head type, cover type and S-type standard combo boxes go to handlers, and a scalar notifier
 * built with TubePassNum reruns the one-pass rule when it raises ItemChanged. Initialize applies
 * the same rules once from the unit's stored scalars, so the form opens in the state the handlers
 * would produce. When the process command line contains Tab.validationGUID, the local visibility
 * rules are overridden to show every conditional field.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using System.Windows;
using BelneLia.EDR.Resources.Localization;
namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// InitTabsInForm is the entry point; every other member runs from it or from the events it
    /// subscribes.
    /// </summary>
    public class HdReFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Created last in InitTabsInForm and stays null if its construction throws.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Kept past InitTabsInForm because ReHdCovCheck sets its cover-shape and cone-row
        /// visibility.
        /// </summary>
        private HdReCoverDetailsViewModel _HdReCoverDetailsViewModel;
        /// <summary>
        /// Source of the HdReCovType and HdReType combo boxes whose selection events are subscribed
        /// below.
        /// </summary>
        private RearHeadViewModel _RearHeadViewModel;
        /// <summary>
        /// Holds the BR angle lists, BRS_typeDesStd and OnePassFLHType that the handlers show, hide
        /// or enable.
        /// </summary>
        private STypeViewModel _STypeViewModel;
        /// <summary>
        /// The three fields must be assigned before Initialize runs, because Initialize reaches
        /// ReHdCovCheck, SetASME_TEMA_PQEditListStatus and OnePass, which dereference the
        /// cover-details and S-type view models.
        /// </summary>
        protected override void InitTabsInForm()
        {
            _RearHeadViewModel = new RearHeadViewModel(UnitContainer);
            _STypeViewModel = new STypeViewModel(UnitContainer);
            _HdReCoverDetailsViewModel = new HdReCoverDetailsViewModel(UnitContainer);
            AddTab(new RearHeadView(), _RearHeadViewModel, true);
            AddTab(new HdReCylinderDetailsView(), new HdReCylinderDetailsViewModel(UnitContainer), true);
            AddTab(new HdReCoverDetailsView(), _HdReCoverDetailsViewModel, true);
            AddTab(new HdReFlatHeadsView(), new HdReFlatHeadsViewModel(UnitContainer), true);
            AddTab(new STypeView(), _STypeViewModel, true);
            AddTab(new WTypeView(), new WTypeViewModel(UnitContainer), true);
            // Handlers are attached before Initialize, but Initialize applies the rules by calling
            // the helper methods directly rather than through these events.
            _RearHeadViewModel.HdReCovType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(HdReCovType_SelectionItemChanged);
            _RearHeadViewModel.HdReType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(HdReType_SelectionItemChanged);

           

            // A new S-type standard reruns the BR angle visibility and the BRS_typeDesStd
            // enablement rule.
            _STypeViewModel.IFHBkRngRecType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(IFHBkRngRecType_SelectionItemChanged);
            
            // Brings every tab in line with the scalars already stored in the unit.
            Initialize();
            // Only TubePassNum is handed to the notifier, through the property bag key
            // ScalarsCollection.
            List<string> ScalarsCollection = new List<string>();
            ScalarsCollection.Add("TubePassNum");
            // Any exception while building the notifier is swallowed, so the form still opens but
            // ItemChanged is then never subscribed and OnePass is not rerun on its notification.
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("ScalarsCollection", ScalarsCollection);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(_App, edrPropertyBag);
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }


        }


        /// <summary>
        /// Re-reads both scalars instead of using the event args; an unparsable value becomes 0,
        /// which for tube passes disables OnePassFLHType.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            int nTubePasses, nHdReType;
            int.TryParse((_App.Scalars["TubePassNum"]).szValue, out nTubePasses);
            int.TryParse((_App.Scalars["HdReType"]).szValue, out nHdReType);
            OnePass(nTubePasses, nHdReType); 
        }

        /// <summary>
        /// The key is the selected cover type code, which ReHdCovCheck maps to visible cover
        /// groups.
        /// </summary>
        private void HdReCovType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            ReHdCovCheck( e.SelectionItemKey); 
        }

        /// <summary>
        /// This method will Initialize the value in UI based on Unit Scalars.
        /// </summary>
        private void Initialize()
        {         
            // With no application object there are no scalars to read, so the tabs keep their
            // default state.
            if (_App == null)
            {
                return;
            }
            int nReHdType = 0, nReHdCovType = 0, nTubePasses = 0;
            int.TryParse((_App.Scalars["HdReType"]).szValue, out nReHdType);

            // ReHdCheck and EJ run here only when the command line lacks Tab.validationGUID,
            // though OnePass at the end calls EJ in either case.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) < 0)
            {
                SetTeamsNodeIsEnabledHelper.ReHdCheck(_App, nReHdType, EventAggregator);
            }
            // Only rear-head types 5 and 6 let the S-type standard drive the BR angle lists,
            // matching HdReType_SelectionItemChanged.
            if (nReHdType == 5 || nReHdType == 6)
            {
                int TypeDesStd;
                int.TryParse((_App.Scalars["IFHBkRngRecType"]).szValue, out TypeDesStd);
                SetASME_TEMA_PQEditListStatus(TypeDesStd);
            }
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) < 0)
            {
                SetTeamsNodeIsEnabledHelper.EJ(_App, nReHdType, EventAggregator);
            }
            // An unparsable cover type becomes 0, which falls to the default case and hides every
            // cover shape.
            int.TryParse((_App.Scalars["HdReCovType"]).szValue, out nReHdCovType);
            ReHdCovCheck(nReHdCovType);

            // OnePass receives the same rear-head type read at the start of this method.
            int.TryParse((_App.Scalars["TubePassNum"]).szValue, out nTubePasses);
            OnePass(nTubePasses, nReHdType);          
        }

        /// <summary>
        /// Unlike Initialize, runs ReHdCheck and EJ whatever the command line holds and also calls
        /// ReHdCheckForShellCover, which Initialize never calls.
        /// </summary>
        private void HdReType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            SetTeamsNodeIsEnabledHelper.ReHdCheck(_App, e.SelectionItemKey, EventAggregator);
            if (e.SelectionItemKey == 5 || e.SelectionItemKey == 6)
            {
                int TypeDesStd;
                int.TryParse((_App.Scalars["IFHBkRngRecType"]).szValue, out TypeDesStd);
                SetASME_TEMA_PQEditListStatus(TypeDesStd);
            }
            SetTeamsNodeIsEnabledHelper.EJ(_App, e.SelectionItemKey, EventAggregator);
            SetTeamsNodeIsEnabledHelper.ReHdCheckForShellCover(_App, e.SelectionItemKey, EventAggregator);
        }
        /// <summary>
        /// The BR angle visibility is set before the _App null check, so it changes even without an
        /// application object.
        /// </summary>
        private void IFHBkRngRecType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            SetASME_TEMA_PQEditListStatus(e.SelectionItemKey);

            #region For Standard BRS the scalar value should be set as per unit of Measurement
           
            if (_App == null)
            {
                return;
            }
            // An unparsable BRS_typeDesStd leaves 0.
            float BrsStd=0;
            float.TryParse((_App.Scalars["BRS_typeDesStd"]).szValue, out BrsStd);
            // For keys above 2 the field is locked and its text is rewritten from the parsed float
            // in the current culture, so "2.50" is stored as "2.5" and unparsable text as "0";
            // keys 0 to 2 make it editable again.
            if (e.SelectionItemKey > 2)
            {
                _STypeViewModel.BRS_typeDesStd.Enabled = false;
                (_App.Scalars["BRS_typeDesStd"]).szValue = BrsStd.ToString();    
            }
            else
            {
                _STypeViewModel.BRS_typeDesStd.Enabled = true;
            }
            #endregion
           
        }

        /// <summary>
        /// 3 shows only BRAngleASME, 4 only BRAngleTEMAStyleA, and any other value hides both.
        /// </summary>
        private void SetASME_TEMA_PQEditListStatus(int selectedItem)
        {
            if (selectedItem == 3)
            {
                _STypeViewModel.BRAngleTEMAStyleA.Visibility = Visibility.Collapsed;
                _STypeViewModel.BRAngleASME.Visibility = Visibility.Visible;
            }
            else if (selectedItem == 4)
            {
                _STypeViewModel.BRAngleTEMAStyleA.Visibility = Visibility.Visible;
                _STypeViewModel.BRAngleASME.Visibility = Visibility.Collapsed;
            }
            else
            {
                _STypeViewModel.BRAngleTEMAStyleA.Visibility = Visibility.Collapsed;
                _STypeViewModel.BRAngleASME.Visibility = Visibility.Collapsed;
            }
            // Validation runs show both lists whatever the branch above chose.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                _STypeViewModel.BRAngleTEMAStyleA.Visibility = Visibility.Visible;
                _STypeViewModel.BRAngleASME.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Maps a cover type code to the cover-detail groups to show and publishes whether tab 3 of
        /// frmTeaHdRe is enabled; only codes 1, 2 and 10 publish it as enabled.
        /// </summary>
        private void ReHdCovCheck(int nReHdCovType)
        {
            
            // The cone rows and ring caption are reset first, so only cases 6 and 7 turn the rows
            // back on and only case 6 swaps the caption.
            _HdReCoverDetailsViewModel.RHConeSRMtll.Visibility = Visibility.Collapsed;
            _HdReCoverDetailsViewModel.RHConeNoLineofSupport.Visibility = Visibility.Collapsed;
            _HdReCoverDetailsViewModel.CoverStiffRingsCaption = BelneLia.EDR.Resources.Localization.TeamsViews.txb_CoverStiffeningRing;
            switch (nReHdCovType)
            {
                case 1 : //Bolting flange
                case 2 : //Bolting flange + pressured
                case 10 : //Van Stone Lap
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    // This is the one branch that publishes the tab as enabled, with every shape
                    // group hidden.
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, true));
                    break;
                case 3 : //Welded integral elliptical cover ("ellipsoidal")
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Visible;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    break;
                case 4 : //Torispherical
                case 11 : //Van Stone integral
                case 12 : //Van Stone removable
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Visible;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    break;
                // Shows both cone groups plus the stiffening-ring rows, and is the only case that
                // changes the ring caption.
                case 6 : //Conical w/ Elbow
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Visible;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Visible;
                    _HdReCoverDetailsViewModel.CoverStiffRingsCaption = BelneLia.EDR.Resources.Localization.TeamsViews.txb_CoverSCStiffeningRings;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    _HdReCoverDetailsViewModel.RHConeSRMtll.Visibility = Visibility.Visible;
                    _HdReCoverDetailsViewModel.RHConeNoLineofSupport.Visibility = Visibility.Visible;
                    break;
                // Differs from case 6 only by keeping ConeVisibility collapsed and the default
                // caption.
                case 7 : //Conical w/o Elbow
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Visible;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    _HdReCoverDetailsViewModel.RHConeSRMtll.Visibility = Visibility.Visible;
                    _HdReCoverDetailsViewModel.RHConeNoLineofSupport.Visibility = Visibility.Visible;
                    break;
                case 8: //Dished cover
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Visible;
                    EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    break;
                // Codes 5 and 9, 0 from an unparsable scalar, and any other unlisted value land
                // here with every shape group hidden.
                default:
                    _HdReCoverDetailsViewModel.EllipticalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.TorisphericalVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeElbowVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.ConeVisibility = System.Windows.Visibility.Collapsed;
                    _HdReCoverDetailsViewModel.Dished_onlyVisibility = System.Windows.Visibility.Collapsed;
                    // Case 1 is handled above, so every value reaching this branch publishes the
                    // tab as disabled.
                    if (nReHdCovType != 1)
                    {
                        EventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdRe", 3, false));
                    }
                    break;
            }
            #region Validation Requirement
            // Validation runs show every cover group and cone row, while the tab enabled state
            // published by the switch stands.
            if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                _HdReCoverDetailsViewModel.EllipticalVisibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.TorisphericalVisibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.ConeElbowVisibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.ConeVisibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.Dished_onlyVisibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.RHConeSRMtll.Visibility = Visibility.Visible;
                _HdReCoverDetailsViewModel.RHConeNoLineofSupport.Visibility = Visibility.Visible;
            }
            #endregion
        }

        /// <summary>
        /// Only exactly one tube pass enables OnePassFLHType; 2 passes, or 0 from an unparsable
        /// scalar, disable it.
        /// </summary>
        private void OnePass(int nTubePasses, int nHdReType)
        {
            _STypeViewModel.OnePassFLHType.Enabled = (nTubePasses ==1);
            // SetTeamsNodeIsEnabledHelper.EJ is rerun with the rear-head type on every call,
            // including tube-pass notifications.
            SetTeamsNodeIsEnabledHelper.EJ(_App, nHdReType, EventAggregator);
        }
    }
}
