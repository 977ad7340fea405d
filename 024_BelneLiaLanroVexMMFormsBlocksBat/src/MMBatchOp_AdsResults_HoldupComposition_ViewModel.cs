/*
 * View model for a results tab that shows holdup and composition grids, in mole or mass basis, for
 * one substream at a time. The chosen substream is kept in SubStreams_Selected and pushed into the
 * "p_Substream" parameter, and the logical properties declared here test that parameter.
 * OnUpdateData seeds the parameter on the first update and defaults the selection to MIXED once
 * the view's substream combo has items. Each selection change publishes AdsDataUpdatedEvent and
 * forces the four grids to refresh. SetupL1L2Visibility then shows or hides the phase columns, and
 * it also runs after every view change and every data update.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_AdsResults_HoldupComposition_ViewModel : MMTabPageViewModel
    {

        #region Constructor

        public MMBatchOp_AdsResults_HoldupComposition_ViewModel()
        {
        } // ctor()

        #endregion

        #region Override

        /// <summary>
        /// Column visibility is stored on the view's grid fields, so it is applied again each time
        /// the view changes, after the base handling has run.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            SetupL1L2Visibility();
        } // OnViewChanged()

        protected override void OnUpdateData()
        {
            // On the first update only, p_Substream is seeded with MIXED, so the logical
            // properties that test it have a value before anything has been selected.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("p_Substream", MIXED_SUBSTREAM_NAME, true);
            } // if

            // reset SubStreams_Selected to MIXED
            var view = (View as MMBatchOp_AdsResults_HoldupComposition);
            // The assignment goes through the setter, so defaulting also publishes the update
            // event and refreshes the grids. It happens only when the combo has items and nothing
            // is selected yet, so a choice the user already made is kept across later updates.
            if (view != null && view.MMComboEdit_SubStream.HasItem && SubStreams_Selected == null)
            {
                SubStreams_Selected = MIXED_SUBSTREAM_NAME;
            }
            // The base update runs after the default substream is in place, and visibility is
            // applied again afterwards so the columns follow the logical values from this update.
            base.OnUpdateData();
            SetupL1L2Visibility();
        } // OnUpdateData()

        #endregion

        #region Methods
        /// <summary>
        /// Sets phase column visibility by field key in the four holdup and composition grids.
        /// liquid1 and liquid2 follow MixedSubstreamAndHasL1L2, while vapor, liquid and solid
        /// follow IsMixedSubstream, and other keys are left alone. For example, with p_Substream
        /// set to MIXED and the HasL1L2 flag false, vapor, liquid and solid are shown but liquid1
        /// and liquid2 are hidden; with any other substream all five are hidden. Nothing happens
        /// when View is not this page type.
        /// </summary>
        private void SetupL1L2Visibility()
        {
            var view = (View as MMBatchOp_AdsResults_HoldupComposition);
            if (view != null)
            {
                List<AdsDataGrid> grids = new List<AdsDataGrid>();
                grids.Add(view.grdHoldupMole);
                grids.Add(view.grdHoldupMass);
                grids.Add(view.grdCompositionMole);
                grids.Add(view.grdCompositionMass);

                foreach (var grid in grids)
                {
                    foreach(var field in grid.Fields)
                    {
                        if (field.Key == "liquid1" || field.Key == "liquid2")
                        {
                            // The property value must be a CxvLogicalPropertyData. Any other value
                            // makes the as-cast yield null, and reading ValueAsVisibility then
                            // throws.
                            field.Visibility = ((MixedSubstreamAndHasL1L2) as CxvLogicalPropertyData).ValueAsVisibility;
                        }
                        else if(field.Key == "vapor" || field.Key == "liquid" || field.Key == "solid")
                        {
                          field.Visibility = ((IsMixedSubstream) as CxvLogicalPropertyData).ValueAsVisibility;
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property holds flag to indicate if there is L1 and L2 liquid data
        /// </summary>
        public static readonly CxvPropertyDeclaration HasL1L2_Property = CxvPropertyDeclaration.Register(
            "HasL1L2",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                DataPath = "@main.CC Nodes.N3PHS"
            });

        /// <summary>
        /// Gets Property holds flag to indicate if there is L1 and L2 liquid data
        /// </summary>
        public object HasL1L2
        {
            get { return GetValue(HasL1L2_Property); }
        }

        /// <summary>
        /// Holds "Mole" or "Mass", kept in the page-local parameter BO_R_HC_view; the two grid
        /// visibility properties compare against its Value.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register(
            "Views_Selected",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "BO_R_HC_view",
                IsLocal = true
            });

        public object Views_Selected
        {
            get { return GetValue(Views_Selected_Property); }
        }

        /// <summary>
        /// SelectedItemBinding writes the picked item into Views_Selected.Value, which is what
        /// grdMole_Visibility and grdMass_Visibility test.
        /// </summary>
        public static CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "Views_AdvCollection",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem {Display="Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole"},
                    new CxvAdvCollectionItem {Display="Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass"},
                },
                SelectedItemBinding = "Views_Selected.Value",
                IsCalculated = true,
            });
            
        public object Views_AdvCollection
        {
            get { return GetValue(Views_AdvCollection_Property); }
        }

        /// <summary>
        /// Compared against p_Substream by IsMixedSubstream, NotMixedSubstream and
        /// MixedSubstreamAndHasL1L2, and also used as the default selection.
        /// </summary>
        private const string MIXED_SUBSTREAM_NAME = "MIXED";

        /// <summary>
        /// Stays null until OnUpdateData or a binding assigns it; OnUpdateData relies on that null
        /// to decide whether to apply the MIXED default.
        /// </summary>
        private string _SubStreams_Selected;

        public string SubStreams_Selected
        {
            get { return _SubStreams_Selected; }
            // The order is: store the value, notify bindings, write p_Substream so the logical
            // properties follow the new substream, publish the event, refresh the grids, then
            // apply visibility. A null value is still written to the parameter and still refreshes
            // the grids.
            set
            {
                _SubStreams_Selected = value;
                OnPropertyChanged("SubStreams_Selected");
                ResolveUpdateParameter("p_Substream", _SubStreams_Selected, true);
                // The event aggregator is resolved from the Unity container on each call, and the
                // event is published only for a non-null substream.
                if (_SubStreams_Selected != null)
                {
                        UnityContainer
                            .Resolve<IEventAggregator>()
                            .GetEvent<AdsDataUpdatedEvent>()
                            .Publish(new AdsDataUpdatedEventArgs());
                }
                // dirty fix for grid data is not refreshed
                var view = (View as MMBatchOp_AdsResults_HoldupComposition);
                if (view != null)
                {
                    // This is the same four-grid set that SetupL1L2Visibility walks, so a grid
                    // added to one list must also be added to the other.
                    List<AdsDataGrid> grids = new List<AdsDataGrid>();
                    grids.Add(view.grdHoldupMole);
                    grids.Add(view.grdHoldupMass);
                    grids.Add(view.grdCompositionMole);
                    grids.Add(view.grdCompositionMass);
                    foreach (var grid in grids)
                    {
                        grid.UpdateDataGrid();
                    }                    
                }

                // Applied last so that the column visibility reflects the p_Substream value
                // written above.
                SetupL1L2Visibility();
            }
        }

        /// <summary>
        /// True only when Views_Selected.Value equals "Mole". Its "Mass" counterpart below uses the
        /// same test, so at most one of the two grid groups is visible at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMole_Visibility_Property = CxvPropertyDeclaration.Register(
            "grdMole_Visibility",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        PropertyPath = Views_Selected_Property.Name+".Value",
                        Value = "Mole",
                        Operator = CxvLogicalOperator.Equal
                   }
                }
            });

        public object grdMole_Visibility
        {
            get { return GetValue(grdMole_Visibility_Property); }
        }

        public static readonly CxvPropertyDeclaration grdMass_Visibility_Property = CxvPropertyDeclaration.Register(
            "grdMass_Visibility",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                            PropertyPath = Views_Selected_Property.Name+".Value",
                            Value = "Mass",
                            Operator = CxvLogicalOperator.Equal
                   }
                }
            });

        public object grdMass_Visibility
        {
            get { return GetValue(grdMass_Visibility_Property); }
        }

        /// <summary>
        /// Equal test of p_Substream against MIXED; it drives the vapor, liquid and solid columns.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsMixedSubstream_Property = CxvPropertyDeclaration.Register(
            "IsMixedSubstream",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                Parameter = "p_Substream",
                Value = MIXED_SUBSTREAM_NAME,
                Operator = CxvLogicalOperator.Equal
            });

        public object IsMixedSubstream 
        {
            get { return GetValue(IsMixedSubstream_Property); }
        }

        /// <summary>
        /// NotEqual counterpart of IsMixedSubstream on the same parameter and value.
        /// </summary>
        public static readonly CxvPropertyDeclaration NotMixedSubstream_Property = CxvPropertyDeclaration.Register(
            "NotMixedSubstream",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                Parameter = "p_Substream",
                Value = MIXED_SUBSTREAM_NAME,
                Operator = CxvLogicalOperator.NotEqual
            });

        public object NotMixedSubstream
        {
            get { return GetValue(NotMixedSubstream_Property); }
        }

        /// <summary>
        /// Both tests must hold: p_Substream equals MIXED, and HasL1L2.Value is true. For example,
        /// MIXED with the N3PHS flag false gives false, so liquid1 and liquid2 are hidden.
        /// </summary>
        public static readonly CxvPropertyDeclaration MixedSubstreamAndHasL1L2_Property = CxvPropertyDeclaration.Register(
            "MixedSubstreamAndHasL1L2",
            typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        Parameter = "p_Substream",
                        Value = MIXED_SUBSTREAM_NAME,
                        Operator = CxvLogicalOperator.Equal
                    },
                    new CxvLogicalTest
                    {
                        PropertyPath = HasL1L2_Property.Name + ".Value"
                    }
                },
                Operator = CxvLogicalOperator.And
            });            

        public object MixedSubstreamAndHasL1L2
        {
            get { return GetValue(MixedSubstreamAndHasL1L2_Property); }
        }
        #endregion
    } // MMBatchOp_AdsResults_HoldupComposition_ViewModel
}
