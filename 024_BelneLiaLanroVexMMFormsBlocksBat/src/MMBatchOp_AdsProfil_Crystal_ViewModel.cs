/*
 * View model behind a batch-operation results grid of crystallization profile data, built on
 * BatchOpResultsViewModel. Choosing a substream through SubStreams_Selected rebinds a fixed set of
 * parameters to names carrying that substream, sets ColumnVisibility, and rebuilds the grid
 * columns unless a simulation is running. RefreshGrid first strips tagged columns, then adds
 * nucleation, supersaturation, growth-rate and agglomeration columns whose number depends on
 * counts read from the data tree. OnUpdateData watches the NPHASE input and sets _needUpdateGrid
 * when its value changes, and that flag decides whether integration steps reach the base class.
 * The static constructor registers the two property declarations read by grd_ComGridData and
 * CRYSAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Data;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    public class MMBatchOp_AdsProfil_Crystal_ViewModel : BatchOpResultsViewModel
    {
        /// <summary>
        /// Last NPHASE value seen; seeded on the initial update and compared on each later update
        /// to detect a change.
        /// </summary>
        private string _lastValidPhase;
        /// <summary>
        /// Substream selected before the latest change, kept so RefreshGrid can also remove that
        /// substream's growth and agglomeration columns; it is null after the first selection.
        /// </summary>
        private string _oldSubStream;
        private string _SubStreams_Selected;
        private Visibility _columnVisibility;
        public static readonly CxvPropertyDeclaration grd_ComGridDataDataProperty;
        public static readonly CxvPropertyDeclaration CRYSAccess_Property;
        /// <summary>
        /// Starts true, so integration steps reach the base class until code elsewhere clears it; a
        /// change in NPHASE sets it true again.
        /// </summary>
        private bool _needUpdateGrid = true;
        /// <summary>
        /// Each integration step goes to the base implementation only while _needUpdateGrid is set.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            if (_needUpdateGrid)
                base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// The selection setter skips RefreshGrid while simulating, so the columns are rebuilt here
        /// once the run ends.
        /// </summary>
        public override void OnSimulationRunCompleted()
        {
            RefreshGrid();
        }

        protected override void OnUpdateData()
        {
            string NPhasePath = ExpandDataPath("@main.Input.NPHASE");

            // Seeding on the initial update means the comparison below sees no change the first
            // time, and _lastValidPhase holds a value before Equals is called on it.
            if(IsInitialUpdate)
                _lastValidPhase = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(NPhasePath, "value"));

            var curPhase = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(NPhasePath, "value"));
            // A different phase value marks the grid for update; base.OnUpdateData runs whether or
            // not the value changed.
            if(!_lastValidPhase.Equals(curPhase))
            {
                _lastValidPhase = curPhase;
                _needUpdateGrid = true;
            }


            base.OnUpdateData();
        }

        protected override void OnViewChanged()
        {
            // Assigning through the property rather than the field makes the default "MIXED" also
            // resolve the parameters and build the columns.
            if (string.IsNullOrEmpty(_SubStreams_Selected))
                SubStreams_Selected = "MIXED";

            base.OnViewChanged();
        }

        public object grd_ComGridData
        {
            get { return GetValue(grd_ComGridDataDataProperty); }
        }

        public object CRYSAccess
        {
            get { return GetValue(CRYSAccess_Property); }
        }

        public string SubStreams_Selected
        {
            get { return _SubStreams_Selected; }
            set
            {
                // Assigning the current value again does nothing, so the parameters are not
                // resolved twice and the grid is not rebuilt.
                if (_SubStreams_Selected != value)
                {
                    // The old value has to be saved before it is overwritten, because RefreshGrid
                    // needs it to find the previous substream's column tags.
                    _oldSubStream = _SubStreams_Selected; 
                    _SubStreams_Selected = value;
                    SetVisbilityState();
                    // Each parameter is resolved to a data name ending in the substream, e.g.
                    // "MIXED" turns "Q3_D10_{0}" into Q3_D10_MIXED; every call passes true as the
                    // third argument.
                    ResolveUpdateParameter("p_D10", string.Format("Q3_D10_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_D50", string.Format("Q3_D50_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_D90", string.Format("Q3_D90_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_MeanSize", string.Format("Q0_MEANSIZE_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Stddev", string.Format("Q0_STANDDEV_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Skewness", string.Format("Q0_SKEWNESS_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Coefvariation", string.Format("Q0_COEFFVARIZATI_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Moment0", string.Format("Q0_MOMENT0_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Moment1", string.Format("Q0_MOMENT1_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Moment2", string.Format("Q0_MOMENT2_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Moment3", string.Format("Q0_MOMENT3_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_Moment4", string.Format("Q0_MOMENT4_{0}", _SubStreams_Selected), true);
                    ResolveUpdateParameter("p_MagmaDensity", string.Format("MT_CAL_{0}", _SubStreams_Selected), true);

                    // During a simulation the rebuild is left to OnSimulationRunCompleted.
                    if(!IsSimulating)
                        RefreshGrid();
                }
            }
        }

        public Visibility ColumnVisibility
        {
            get { return _columnVisibility; }
            set
            {
                // Change notification is raised on every assignment, even when the value is
                // unchanged; the supersaturation columns' Visibility bindings follow this
                // property.
                _columnVisibility = value; 
                OnPropertyChanged("ColumnVisibility");
            }
        }

        private bool ExistNucleationrtNode
        {
            // Yields only the success flag of the lookup for NUCLEATIONRT_<substream> under the
            // first profile list entry; the nucleation column is added only when it is true.
            get { return this.AdbGetElement(string.Format("@main.SharedData.VarListTimeProfile.profileList.#0.VarList.NUCLEATIONRT_{0}", _SubStreams_Selected), null).success; }
        }

        private void SetVisbilityState()
        {
            // Only the "MIXED" substream shows the columns bound to ColumnVisibility; any other
            // substream collapses them.
            if (!_SubStreams_Selected.Equals("MIXED"))
            {
                ColumnVisibility = Visibility.Collapsed;
            }
            else
            {
                ColumnVisibility = Visibility.Visible;
            }
        }

        private void RefreshGrid()
        {
            // Nothing is rebuilt unless a substream has been chosen and the view is an
            // MMBatchOp_AdsProfil_Crystal with a grdCrystal grid.
            var olderView = View as MMBatchOp_AdsProfil_Crystal;
            if (_SubStreams_Selected != null && olderView != null && olderView.grdCrystal != null)
            {
                // With no previous substream, the current one stands in, so the old and new
                // removal tags are the same.
                string theOldsubStream = _oldSubStream == null ? _SubStreams_Selected : _oldSubStream;

                // Every rebuild removes the old columns before adding new ones, so a refresh never
                // duplicates nucleation, supersaturation, growth or agglomeration columns. Growth
                // and agglomeration tags carry the substream name, so both the previous and the
                // current substream tags are removed.
                RemoveColumnForGrid(olderView.grdCrystal, "GROWTH_RATE_" + theOldsubStream, "AGGLOM_RATE_" + theOldsubStream,
                    "GROWTH_RATE_" + _SubStreams_Selected, "AGGLOM_RATE_" + _SubStreams_Selected);

                // Columns are added only after the removal above, in the order nucleation,
                // supersaturation, growth, agglomeration.
                UpdateNucleationRateColumnToGrid(olderView.grdCrystal);

                UpdateSuperColumnToGrid(olderView.grdCrystal);

                UpdateGrowthRateColumnToGrid(olderView.grdCrystal, _SubStreams_Selected);

                UpdateAgglomRateColumnToGrid(olderView.grdCrystal, _SubStreams_Selected);

                // After the field list changes the grid is updated and its data invalidated, so
                // the new columns show their values.
                olderView.grdCrystal.UpdateDataGrid();
                olderView.grdCrystal.InvalidateGridData();
            }
        }

        /// <summary>
        /// update the NucleationRate Column
        /// </summary>
        private void UpdateNucleationRateColumnToGrid(AdsDataGrid grid)
        {
            if (ExistNucleationrtNode)
            {
                // The property path carries the selected substream, e.g. NUCLEATIONRT_MIXED for
                // "MIXED".
                BatchOpAdsField DelSolFeed1 = new BatchOpAdsField
                {
                    Tag = "NucleationRate",
                    Label = TormedorResources.MMCryst_Result_PSD_MMFText1,
                    DataAttribute = "value",
                    PropertyPath = string.Format("NUCLEATIONRT_{0}", _SubStreams_Selected),
                    UnitsKind = UnitsKindEx.BATCH_KINETICS_NUCLEATIONRATE
                };

                grid.Fields.Add(DelSolFeed1);
            }
        }

        /// <summary>
        /// update the Relative SuperSaturation Column and SuperSaturation column
        /// </summary>
        private void UpdateSuperColumnToGrid(AdsDataGrid grid)
        {
            // Each child of NumberOfLiquidPhasesToConsider adds its own columns, and its attribute
            // goes into both the labels and the property paths.
            var numberOfLiquidphase = this.AdbGetElement(@"@main.SharedData.NumberOfLiquidPhasesToConsider", AdbTopProvider);

            IEnumerable<AccessorElement> children = AdbTopProvider.GetElementChildren(numberOfLiquidphase);

            if (children != null)
            {

                // One binding is shared by every field created below, so all supersaturation
                // columns show or hide together with ColumnVisibility.
                Binding binding = new Binding()
                {
                    Source = this,
                    Path = new PropertyPath("ColumnVisibility"),
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                };

                foreach (var child in children)
                {

                    List<string> substream = new List<string>();

                    // A value of "1" gives the single liquid substream "L"; any other value gives
                    // "L1" and "L2". A child with attribute A and value "2" therefore adds four
                    // columns: SUPERSAT_L1_A, RSUPERSAT_L1_A, SUPERSAT_L2_A and RSUPERSAT_L2_A.
                    if (child.value.ToString().Equals("1"))
                    {
                        substream = new List<string> { "L" };
                    }
                    else
                    {
                        substream = new List<string> { "L1", "L2" };
                    }

                    foreach (string theString in substream)
                    {
                        BatchOpAdsField SuperSaturationField = new BatchOpAdsField
                        {
                            Tag = "SuperSaturation",
                            Label = string.Format(BatchProcessResources.MMBatchOp_AdsProfil_Crystal_SuperSaturation, child.attribute, theString),
                            IsFrozen = false,
                            DataAttribute = "value",
                            UnitsKind = UnitsKindEx.BATCH_KINETICS_SUPERSATURATION,
                            PropertyPath = string.Format("SUPERSAT_{0}_{1}", theString, child.attribute)
                        };

                        // Unlike the absolute field above, the relative field sets no UnitsKind.
                        BatchOpAdsField RelativeSuperSaturationField = new BatchOpAdsField
                        {
                            Tag = "RelativeSuperSaturation",
                            Label = string.Format(BatchProcessResources.MMBatchOp_AdsProfil_Crystal_RelativeSuperSaturation, child.attribute, theString),
                            IsFrozen = false,
                            DataAttribute = "value",
                            PropertyPath = string.Format("RSUPERSAT_{0}_{1}", theString, child.attribute)
                        };

                        System.Windows.Data.BindingOperations.SetBinding(SuperSaturationField, AdsField.VisibilityProperty, binding);
                        System.Windows.Data.BindingOperations.SetBinding(RelativeSuperSaturationField, AdsField.VisibilityProperty, binding);

                        grid.Fields.Add(SuperSaturationField);
                        grid.Fields.Add(RelativeSuperSaturationField);
                    }

                }

            }
        }

        /// <summary>
        /// Get The intervale count of the substream
        /// </summary>
        private int GetTheIntervalsCount(string substream)
        {
            // The number of child nodes under CrystalGrowthRate.<substream>.Intervals is taken as
            // the interval count, which sets how many growth and agglomeration columns are made.
            string interaleNodepath = string.Format("@main.SharedData.CrystalGrowthRate.{0}.Intervals", substream);
            var interaleNode = this.AdbGetElement(interaleNodepath, AdbTopProvider);

            return AdbTopProvider.GetElementChildrenCount(interaleNode);
        }

        private void RemoveColumnForGrid(AdsDataGrid grid, params string[] addString)
        {
            // The three fixed tags are always removed, and the substream-specific tags passed in
            // are appended; fields with a null Tag are never removed.
            List<string> tagStrings = new List<string> { "NucleationRate", "RelativeSuperSaturation", "SuperSaturation" };

            tagStrings.AddRange(addString);

            // Matches are collected first and removed afterwards, so grid.Fields is not changed
            // while the foreach is still enumerating it.
            var fieldsForRemove = new List<AdsField>();

            foreach (AdsField field in grid.Fields)
            {
                if (field.Tag != null && tagStrings.Contains(field.Tag.ToString()))
                {
                    fieldsForRemove.Add(field);
                }
            }

            foreach (var field in fieldsForRemove)
            {
                grid.Fields.Remove(field);
            }
        }

        /// <summary>
        /// update the Growth Rate Column
        /// </summary>
        private void UpdateGrowthRateColumnToGrid(AdsDataGrid grid, string newsubstream)
        {
            string tag = "GROWTH_RATE_" + newsubstream;

            int intervalsCount = GetTheIntervalsCount(newsubstream);

            // One column per interval, numbered from 1; three intervals for "MIXED" give
            // GROWTH_RATE_MIXED_1 to _3, all sharing the tag GROWTH_RATE_MIXED, so one tag removes
            // them all, and a count of zero adds no columns.
            for (int i = 1; i <= intervalsCount; i++)
            {
                BatchOpAdsField GrowthRateField = new BatchOpAdsField
                {
                    Tag = tag,
                    Label = string.Format(BatchProcessResources.MMBatchOp_AdsProfil_Crystal_GrowthRate, i),
                    DataAttribute = "value",
                    PropertyPath = string.Format("GROWTH_RATE_{0}_{1}", newsubstream, i),
                    UnitsKind = UnitsKindEx.BATCH_KINETICS_GROWTHRATE
                };

                grid.Fields.Add(GrowthRateField);
            }
        }

        /// <summary>
        /// update the Agglom Rate Column
        /// </summary>
        private void UpdateAgglomRateColumnToGrid(AdsDataGrid grid, string newsubstream)
        {
            string tag = "AGGLOM_RATE_" + newsubstream;

            int intervalsCount = GetTheIntervalsCount(newsubstream);

            for (int i = 1; i <= intervalsCount; i++)
            {
                // Built the same way as the growth columns but with the AGGLOM_RATE_ tag and path,
                // so RemoveColumnForGrid clears them by that tag.
                BatchOpAdsField GrowthRateField = new BatchOpAdsField
                {
                    Tag = tag,
                    Label = string.Format(BatchProcessResources.MMBatchOp_AdsProfil_Crystal_AggloRate, i),
                    DataAttribute = "value",
                    PropertyPath = string.Format("AGGLOM_RATE_{0}_{1}", newsubstream, i),
                    UnitsKind = UnitsKindEx.BATCH_KINETICS_NUCLEATIONRATE
                };

                grid.Fields.Add(GrowthRateField);
            }
        }

        /// <summary>
        /// Static ctor
        /// </summary>
        static MMBatchOp_AdsProfil_Crystal_ViewModel()
        {
            // Vector property with one row per child of ArrayProfile, indexed under the name
            // "rowid" by child id.
            grd_ComGridDataDataProperty = CxvPropertyDeclaration.Register(
                "grd_ComGridData", typeof(MMBatchOp_AdsProfil_Crystal_ViewModel), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "rowid",
                        DataPath = "@main.SharedData.VarListTimeProfile.ArrayProfile",
                        UseChildId = true,
                    },
                }
                );

            // Logical property read from the CRYSC node; CRYSAccess returns its value.
            CRYSAccess_Property = CxvPropertyDeclaration.Register(
                         "CRYSAccess", typeof(MMBatchOp_AdsProfil_Crystal_ViewModel), new CxvLogicalProperty
                         {
                             DataPath = "@main.CC Nodes.CRYSC"
                         }
                         );
        }
    }
}
