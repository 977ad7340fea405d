/*
 * Shows a filtration run's component profile over time as a grid, one column per component. The
 * user picks a phase (Suspension, Cake or Filtrate), a basis (Mass or Mole), a kind (Composition
 * or Accumulated) and a substream. BuildADSPath turns those choices into two name prefixes: one
 * for the value columns and one for per-row existence flags. ExistColumn uses the flags to decide
 * which components under MassCompPotSum get a column. RefreshGridWhenRunning only appends new
 * columns on each integration step, tracked through columnNameList, while RefreshGrid clears and
 * rebuilds the grid after a run stops, on a view change or on a selection change.
 * SetVisibilityForAdsGrid shows either the result grid or the other grid, depending on whether
 * TotalArea holds a number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.Adb.AdsAccessor;

using System.Windows;
using System.Linq;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// View model for the filtration composition profile results form.
    /// </summary>
    public class MMBatchOp_Profil_ComposFiltration_ViewModel : BatchOpResultsViewModel
    {
        #region Variable

        private ArrayProfileAccessor _ADSProfileHelper;
        /// <summary>
        /// Created on first access with the top that is active at that moment, then reused for
        /// every later call, including the ClearDictionary call at run start.
        /// </summary>
        private ArrayProfileAccessor ADSProfileHelper
        {
            get
            {
                if (_ADSProfileHelper == null)
                {
                    _ADSProfileHelper = new ArrayProfileAccessor(AdbTopProvider.GetActiveAdbTop(), this);
                }
                return _ADSProfileHelper;
            }
        }
        /// <summary>
        /// Maps the key built in BuildADSPath to a value-column prefix. Keys read "&lt;phase&gt;
        /// &lt;basis&gt; &lt;kind&gt;", with " Total" appended for the $TOTAL substream. The prefix
        /// plus substream plus component name forms each column's property path.
        /// </summary>
        private readonly Dictionary<string, string> _adsVariableDic =
            new Dictionary<string, string>()
            {
                {"Suspension Mole Composition","SUSP_MOL_FRAC_SSC" },
                {"Suspension Mass Composition","SUSP_MAS_FRAC_SSC" },
                {"Suspension Mole Accumulated","SUSP_MOL_SSC" },
                {"Suspension Mass Accumulated","SUSP_MAS_SSC" },
                {"Suspension Mole Composition Total",  "SUSP_MOL_FRAC_TOT" },
                {"Suspension Mass Composition Total",  "SUSP_MAS_FRAC_TOT" },
                {"Suspension Mole Accumulated Total",  "SUSP_MOL_TOT" },
                {"Suspension Mass Accumulated Total",  "SUSP_MAS_TOT" },
                {"Cake Mole Composition", "CAKE_MOL_FRAC_SSC" },
                {"Cake Mass Composition", "CAKE_MAS_FRAC_SSC" },
                {"Cake Mole Accumulated", "CAKE_MOL_SSC"      },
                {"Cake Mass Accumulated", "CAKE_MAS_SSC"      },
                {"Cake Mole Composition Total",  "CAKE_MOL_FRAC_TOT" },
                {"Cake Mass Composition Total",  "CAKE_MAS_FRAC_TOT" },
                {"Cake Mole Accumulated Total",  "CAKE_MOL_TOT"  },
                {"Cake Mass Accumulated Total",  "CAKE_MAS_TOT"  },
                {"Filtrate Mole Composition", "FLTR_MOL_FRAC_SSC" },
                {"Filtrate Mass Composition", "FLTR_MAS_FRAC_SSC" },
                {"Filtrate Mole Accumulated", "FLTR_MOL_SSC"      },
                {"Filtrate Mass Accumulated", "FLTR_MAS_SSC"      },
                {"Filtrate Mole Composition Total",  "FLTR_MOL_FRAC_TOT" },
                {"Filtrate Mass Composition Total",  "FLTR_MAS_FRAC_TOT" },
                {"Filtrate Mole Accumulated Total",  "FLTR_MOL_TOT"  },
                {"Filtrate Mass Accumulated Total",  "FLTR_MAS_TOT"  },
            };

        /// <summary>
        /// Maps the same keys to the prefix of the per-row flags that ExistColumn reads. Mole and
        /// Mass share one prefix here, so whether a column exists does not depend on the basis
        /// choice.
        /// </summary>
        private readonly Dictionary<string, string> _activeVariableDic =
            new Dictionary<string, string>()
            {
                {"Suspension Mole Composition","CMPS_FL_SUSP_SSC" },
                {"Suspension Mass Composition","CMPS_FL_SUSP_SSC" },
                {"Suspension Mole Accumulated","ACCU_FL_SUSP_SSC" },
                {"Suspension Mass Accumulated","ACCU_FL_SUSP_SSC" },
                {"Suspension Mole Composition Total",  "CMPS_FL_SUSP_TOT" },
                {"Suspension Mass Composition Total",  "CMPS_FL_SUSP_TOT" },
                {"Suspension Mole Accumulated Total",  "ACCU_FL_SUSP_TOT" },
                {"Suspension Mass Accumulated Total",  "ACCU_FL_SUSP_TOT" },
                {"Cake Mole Composition", "CMPS_FL_CAKE_SSC" },
                {"Cake Mass Composition", "CMPS_FL_CAKE_SSC" },
                {"Cake Mole Accumulated", "ACCU_FL_CAKE_SSC" },
                {"Cake Mass Accumulated", "ACCU_FL_CAKE_SSC" },
                {"Cake Mole Composition Total",  "CMPS_FL_CAKE_TOT" },
                {"Cake Mass Composition Total",  "CMPS_FL_CAKE_TOT" },
                {"Cake Mole Accumulated Total",  "ACCU_FL_CAKE_TOT" },
                {"Cake Mass Accumulated Total",  "ACCU_FL_CAKE_TOT" },
                {"Filtrate Mole Composition", "CMPS_FL_FLTR_SSC" },
                {"Filtrate Mass Composition", "CMPS_FL_FLTR_SSC" },
                {"Filtrate Mole Accumulated", "ACCU_FL_FLTR_SSC" },
                {"Filtrate Mass Accumulated", "ACCU_FL_FLTR_SSC" },
                {"Filtrate Mole Composition Total",  "CMPS_FL_FLTR_TOT" },
                {"Filtrate Mass Composition Total",  "CMPS_FL_FLTR_TOT" },
                {"Filtrate Mole Accumulated Total",  "ACCU_FL_FLTR_TOT" },
                {"Filtrate Mass Accumulated Total",  "ACCU_FL_FLTR_TOT" },
            };

        #endregion

        #region MMRProfilComposFiltration Properties

        /// <summary>
        /// Identifies the FGroup_MultiMap CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration FGroup_MultiMapProperty =
			CxvPropertyDeclaration.Register("FGroup_MultiMap", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable {Name="FGroup", Parameter="comFilFirstGroupParameter"},
				},
				Options = {
					new CxvMultiMapOption {Display="Suspension", Value="FGroup_MultiMap_1", Values = {
						new CxvMultiMapValue {Variable="FGroup", Value="Suspension"},
					}},
					new CxvMultiMapOption {Display="Cake", Value="FGroup_MultiMap_2", Values = {
						new CxvMultiMapValue {Variable="FGroup", Value="Cake"},
					}},
					new CxvMultiMapOption {Display="Filtrate", Value="FGroup_MultiMap_3", Values = {
						new CxvMultiMapValue {Variable="FGroup", Value="Filtrate"},
					}},
				},
			});
        /// <summary>
        /// ADB value property for FGroup_MultiMap
        /// </summary>
        public object FGroup_MultiMap
        {
            // Choosing Suspension, Cake or Filtrate writes that word into
            // comFilFirstGroupParameter. BuildADSPath resolves that parameter as the first word of
            // the lookup key.
            get { return GetValue(FGroup_MultiMapProperty); }
        }
        /// <summary>
        /// Identifies the SGroup_MultiMap CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SGroup_MultiMapProperty =
			CxvPropertyDeclaration.Register("SGroup_MultiMap", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable {Name="SGroup", Parameter="comFilSecondGroupParameter"},
				},
				Options = {
					new CxvMultiMapOption {Display=TormedorResources.MMRBatch_Profil_Compos_MMoption_Mass, Value="SGroup_MultiMap_1", Values = {
						new CxvMultiMapValue {Variable="SGroup", Value="Mass"},
					}},
					new CxvMultiMapOption {Display=TormedorResources.MMRBatch_Profil_Compos_MMoption_Mole, Value="SGroup_MultiMap_2", Values = {
						new CxvMultiMapValue {Variable="SGroup", Value="Mole"},
					}},
				},
			});
        /// <summary>
        /// ADB value property for SGroup_MultiMap
        /// </summary>
        public object SGroup_MultiMap
        {
            // The Display text is localized, but the stored value is always the fixed word Mass or
            // Mole. That keeps the key built in BuildADSPath matching the dictionaries in any
            // language.
            get { return GetValue(SGroup_MultiMapProperty); }
        }
        /// <summary>
        /// Identifies the TGroup_MultiMap CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration TGroup_MultiMapProperty =
			CxvPropertyDeclaration.Register("TGroup_MultiMap", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable {Name="TGroup", Parameter="comFilThirdGroupParameter"},
				},
				Options = {
					new CxvMultiMapOption {Display=TormedorResources.MMRBatch_Profil_Compos_MMoption_Composition, Value="TGroup_MultiMap_1", Values = {
						new CxvMultiMapValue {Variable="TGroup", Value="Composition"},
					}},
					new CxvMultiMapOption {Display=TormedorResources.MMRBatch_Profil_Compos_MMoption_Accumulated, Value="TGroup_MultiMap_2", Values = {
						new CxvMultiMapValue {Variable="TGroup", Value="Accumulated"},
					}},
				},
			});
        /// <summary>
        /// ADB value property for TGroup_MultiMap
        /// </summary>
        public object TGroup_MultiMap
        {
            // Composition or Accumulated becomes the third word of the key, and Accumulated also
            // sets isAccumnlated for the unit fallback in both refresh methods.
            get { return GetValue(TGroup_MultiMapProperty); }
        }
        /// <summary>
        /// Identifies the AdCbo_SubStreamCollection CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdCbo_SubStreamCollectionProperty =
			CxvPropertyDeclaration.Register("AdCbo_SubStreamCollection", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvAdvCollectionProperty {
				DataPath = "@main.SharedData.PotHoldup",
				SelectedItemBinding="AdCbo_SubStreamSelect.Value",
			});
        /// <summary>
        /// ADB value property for AdCbo_SubStreamCollection
        /// </summary>
        public object AdCbo_SubStreamCollection
        {
            // Lists the children of PotHoldup, the same element whose first child
            // OnSimulationIntegrationStep passes to BuildADSPath as the fallback substream. The
            // selection is written back through AdCbo_SubStreamSelect.Value.
            get { return GetValue(AdCbo_SubStreamCollectionProperty); }
        }
        /// <summary>
        /// Identifies the AdCbo_SubStreamSelect CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdCbo_SubStreamSelectProperty =
			CxvPropertyDeclaration.Register("AdCbo_SubStreamSelect", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvParameterProperty {
				Parameter="_substream_select_Fil",
			});
        /// <summary>
        /// ADB value property for AdCbo_SubStreamSelect
        /// </summary>
        public object AdCbo_SubStreamSelect
        {
            // Backs _substream_select_Fil, which BuildADSPath reads to pick the substream and
            // OnViewChanged copies into lastSubStream.
            get { return GetValue(AdCbo_SubStreamSelectProperty); }
        }
        /// <summary>
        /// Identifies the txtTime_unit CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTime_unitProperty =
			CxvPropertyDeclaration.Register("txtTime_unit", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new AdsVariableProperty() {
				DataPath="@main.SharedData.VarListTimeProfile.ArrayProfile.#0.CurrentTime",
				UnitRow = 24,
			});
        /// <summary>
        /// ADB value property for txtTime_unit
        /// </summary>
        public object txtTime_unit
        {
            // Reads CurrentTime from row #0 only, so the time unit shown comes from the first
            // profile row.
            get { return GetValue(txtTime_unitProperty); }
        }
        /// <summary>
        /// Identifies the grd_ComFilGridData CSV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grd_ComFilGridDataProperty =
			CxvPropertyDeclaration.Register("grd_ComFilGridData", typeof(MMBatchOp_Profil_ComposFiltration_ViewModel), new CxvVectorProperty {
				IndexBasis = new CxvChildCountIndexBasis {
					Name="rowid",
					DataPath="@main.SharedData.VarListTimeProfile.ArrayProfile", UseChildId=true,
				},
			});
        /// <summary>
        /// ADB value property for grd_ComFilGridData
        /// </summary>
        public object grd_ComFilGridData
        {
            // Yields one row per child of ArrayProfile, keyed by child id as rowid, which is the
            // name the @rowid segment in the time column's path refers to.
            get { return GetValue(grd_ComFilGridDataProperty); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="MMBatchOp_Profil_ComposFiltration_ViewModel" /> class.
        /// </summary>
        static MMBatchOp_Profil_ComposFiltration_ViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MMBatchOp_Profil_ComposFiltration_ViewModel" /> class.
        /// </summary>
        public MMBatchOp_Profil_ComposFiltration_ViewModel()
        {
        }

        #endregion

        /// <summary>
        /// Set by BuildADSPath to a prefix ending in an underscore, for example
        /// "CAKE_MAS_FRAC_SSC_S1_". The refresh methods append a component name to it to get each
        /// column's path.
        /// </summary>
        public string VariableAdsPath { get; set; }

        /// <summary>
        /// Labels already placed in the grid, the time header included. RefreshGridWhenRunning
        /// skips any label found here, so it only appends. The list is emptied only in
        /// OnSimulationRunStarted.
        /// </summary>
        private List<string> columnNameList = new List<string>();

        /// <summary>
        /// Last non-empty substream BuildADSPath saw, used when neither the parameter nor the
        /// caller supplies one.
        /// </summary>
        private string lastSubStream = string.Empty;

        /// <summary>
        /// Flag prefix from BuildADSPath, built the same way as VariableAdsPath but from
        /// _activeVariableDic.
        /// </summary>
        private string _existColumnPath;
        /// <summary>
        /// Walks the time-profile rows from the first and returns true at the first row whose flag
        /// "&lt;_existColumnPath&gt;&lt;component&gt;" reads true. It then puts into rowUnit the
        /// physical type of the value path at that row. With no rows, or no row flagged true, it
        /// returns false and leaves rowUnit untouched.
        /// </summary>
        private bool ExistColumn(string component, ref int rowUnit)
        {
            var arrayAcc = this.AdbGetElement("@main.SharedData.VarListTimeProfile.ArrayProfile", AdbTopProvider);
            // The row count is taken once when the loop starts, so rows added while it runs are
            // not visited.
            for (int i = 0, count = AdbTopProvider.GetElementChildren(arrayAcc).Count(); i < count; i++)
            {
                AccessorElement accessor = ADSProfileHelper.GetValueAccessor(i, string.Format("{0}{1}", _existColumnPath, component));
                // A failed read, a missing accessor or a false flag moves on to the next row
                // rather than ending the search.
                if (accessor != null && accessor.success && CxsConverter.ValueToBoolean(accessor.value) == true)
                {
                    rowUnit = ADSProfileHelper.GetPhysicalType(i, string.Format("{0}{1}", VariableAdsPath, component));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Called on every integration step. It adds only columns whose labels are not yet in
        /// columnNameList, so existing columns keep their place instead of the grid being rebuilt
        /// each step.
        /// </summary>
        private void RefreshGridWhenRunning()
        {
            MMBatchOp_Profil_ComposFiltration composFiltrationForm = View as MMBatchOp_Profil_ComposFiltration;
            if (composFiltrationForm == null || composFiltrationForm.grdComFil == null)
            {
                return;
            }

            string timeHeader = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1;

            //run Port.MOLEFLOW, HeatingCurve blocks don't have results, so do nothing
            string massCompPotPath = "@main.SharedData.MassCompPotSum";//used for export raw data
            // The children of MassCompPotSum are the candidate component columns, one per
            // attribute name. With none, the grid is left exactly as it was.
            var totalArea = this.AdbGetElement(massCompPotPath, AdbTopProvider);
            var children = AdbTopProvider.GetElementChildren(totalArea);
            if (children.Count() < 1)
            {
                return;
            }

            //column count is fixed , so notify result sequence if the element count changes
            ADSProfileHelper.RefreshArrayProfileAccessor();
            List<AdsField> otherCoefficientList = new List<AdsField>();

            //MassCompPotSum has fixed 1-42 column
            foreach (var element in children)
            {
                string path = string.Format("{0}{1}", VariableAdsPath, element.attribute);
                // Unit from row 0, read before the duplicate check but used only when the
                // component is new.
                int rowUnit = ADSProfileHelper.GetPhysicalType(0, path);
                if (columnNameList.Contains(element.attribute))
                {
                    continue;
                }

                int tempRowUnit = 0;
                // A component gets a column only when some row flags it, and tempRowUnit then
                // holds the unit from that first flagged row.
                if (!ExistColumn(element.attribute, ref tempRowUnit))
                {
                    continue;
                }

                BatchOpAdsField coefficient = new BatchOpAdsField()
                {
                    Label = element.attribute,
                    DataAttribute = "value",
                    PropertyPath = string.Format("{0}{1}", VariableAdsPath, element.attribute),
                    Width = 120
                };
                // Unit rule: a non-zero row-0 unit wins. Otherwise Accumulated mode takes the unit
                // of the first flagged row. In Composition mode with a zero row-0 unit, UnitsKind
                // is left at its default.
                if (rowUnit != 0)
                {
                    coefficient.UnitsKind = rowUnit;
                }
                else
                {
                    if (isAccumnlated)
                    {
                        coefficient.UnitsKind = tempRowUnit;
                    }
                }

                otherCoefficientList.Add(coefficient);
            }

            //if every column doesn't exist, add default
            if (otherCoefficientList.Count < 1)
            {
                //at least show time
                if (!columnNameList.Contains(timeHeader))
                {
                    // With no component columns yet, the time header is added without a
                    // PropertyPath so the grid at least shows it. Recording the label stops it
                    // being added twice on later steps.
                    BatchOpAdsField timeField = new BatchOpAdsField()
                    {
                        Label = timeHeader,
                        DataAttribute = "value",
                        UnitsKind = 24,
                        Width = 100
                    };
                    composFiltrationForm.grdComFil.Fields.Add(timeField);
                    columnNameList.Add(timeHeader);
                }
            }
            else
            {
                //time field
                if (!columnNameList.Contains(timeHeader))
                {
                    // Binds the time column to each row's CurrentTime through @rowid, matching the
                    // rowid index of grd_ComFilGridData.
                    BatchOpAdsField timeField = new BatchOpAdsField()
                    {
                        Label = timeHeader,
                        DataAttribute = "value",
                        PropertyPath = "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime",
                        UnitsKind = 24,
                        Width = 100
                    };
                    composFiltrationForm.grdComFil.Fields.Add(timeField);
                    columnNameList.Add(timeHeader);
                }
                else
                {
                    // A time column added earlier as a bare placeholder gets its data path here
                    // once components appear, without adding a second time column.
                    AdsField timeField = composFiltrationForm.grdComFil.Fields.FirstOrDefault(p => p.Label.Equals(timeHeader));
                    if (string.IsNullOrEmpty(timeField.PropertyPath))
                    {
                        timeField.PropertyPath = "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime";
                    }
                }

                //each coefficient
                foreach (var obj in otherCoefficientList)
                {
                    // Labels are checked again because otherCoefficientList already excludes known
                    // labels; only unseen ones are added and recorded.
                    if (!columnNameList.Contains(obj.Label))
                    {
                        //add new column
                        composFiltrationForm.grdComFil.Fields.Add(obj);
                        columnNameList.Add(obj.Label);

                    }
                    else    //exist column, avoid again add
                    {
                        continue;
                    }
                }
            }

            // More than one field means at least one component column besides time. Only then is
            // the grid enabled, set to update per step and given its indexer path, each only if
            // not already set.
            if (composFiltrationForm.grdComFil.Fields.Count > 1)
            {
                if (!composFiltrationForm.grdComFil.IsEnabled)
                {
                    composFiltrationForm.grdComFil.IsEnabled = true;
                }

                if (!composFiltrationForm.grdComFil.UpdateWithSimulationIntegrationStep)
                {
                    composFiltrationForm.grdComFil.UpdateWithSimulationIntegrationStep = true;
                }

                if (string.IsNullOrEmpty(composFiltrationForm.grdComFil.IndexerPath))
                {
                    composFiltrationForm.grdComFil.IndexerPath = "@main.SharedData.VarListTimeProfile.ArrayProfile";
                }
            }
            else
            {
                // Only the time column is present, so the grid stays disabled.
                composFiltrationForm.grdComFil.IsEnabled = false;
            }

            // Every pass ends by updating and then invalidating the grid, even when no column was
            // added, so new row data is redrawn.
            composFiltrationForm.grdComFil.UpdateDataGrid();
            composFiltrationForm.grdComFil.InvalidateGridData(); 
        }

        /// <summary>
        /// Clears every field and rebuilds the grid from scratch: time first, then each flagged
        /// component. Used after a run completes, pauses or fails, on a view change outside a run,
        /// and when a selection changes outside a run.
        /// </summary>
        private void RefreshGrid()
        {
            MMBatchOp_Profil_ComposFiltration composFiltrationForm = View as MMBatchOp_Profil_ComposFiltration;
            if (composFiltrationForm == null || composFiltrationForm.grdComFil == null)
            {
                return;
            }

            //run Port.MOLEFLOW, HeatingCurve blocks don't have results, so do nothing
            string massCompPotPath = "@main.SharedData.MassCompPotSum";//used for export raw data
            var totalArea = this.AdbGetElement(massCompPotPath, AdbTopProvider);
            var children = AdbTopProvider.GetElementChildren(totalArea);
            if (children.Count() < 1)
            {
                return;
            }

            //column count is fixed , so notify result sequence if the element count changes
            composFiltrationForm.grdComFil.Fields.Clear();
            // Refreshed after the fields are cleared and before the row reads in the loop below.
            ADSProfileHelper.RefreshArrayProfileAccessor();
            List<AdsField> otherCoefficientList = new List<AdsField>();

            //MassCompPotSum has fixed 1-42 column 
            foreach (var element in children)
            {
                string path = string.Format("{0}{1}", VariableAdsPath, element.attribute);
                int rowUnit = ADSProfileHelper.GetPhysicalType(0, path);
                // Unlike the incremental path, no label check comes first: every flagged component
                // is rebuilt.
                int tempRowUnit = 0;
                if(!ExistColumn(element.attribute, ref tempRowUnit))
                {
                    continue;
                }

                BatchOpAdsField coefficient = new BatchOpAdsField()
                {
                    Label = element.attribute,
                    DataAttribute = "value",
                    PropertyPath = string.Format("{0}{1}", VariableAdsPath, element.attribute),
                    Width = 120
                };
                if (rowUnit != 0)
                {
                    coefficient.UnitsKind = rowUnit;
                }
                else
                {
                    if (isAccumnlated)
                    {
                        coefficient.UnitsKind = tempRowUnit;
                    }
                }

                // The label is only recorded so a later RefreshGridWhenRunning pass does not add
                // it again. The column itself is added below regardless.
                if (!columnNameList.Contains(element.attribute))
                {
                    columnNameList.Add(element.attribute);
                }
                otherCoefficientList.Add(coefficient);
            }

            //if every column doesn't exist, add default
            if (otherCoefficientList.Count < 1)
            {
                //at least show time
                BatchOpAdsField timeField = new BatchOpAdsField()
                {
                    Label = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1,
                    DataAttribute = "value",
                    UnitsKind = 24,
                    Width = 100
                };
                // No flagged component: per-step updates are switched off, the indexer is cleared,
                // only a bare time header is shown and the grid is disabled.
                composFiltrationForm.grdComFil.UpdateWithSimulationIntegrationStep = false;
                composFiltrationForm.grdComFil.IndexerPath = string.Empty;
                composFiltrationForm.grdComFil.Fields.Add(timeField);
                composFiltrationForm.grdComFil.IsEnabled = false;
            }
            else
            {
                //time field
                composFiltrationForm.grdComFil.UpdateWithSimulationIntegrationStep = true;
                // Indexer and per-step updates are set before the fields are added, so the time
                // column's @rowid path resolves against ArrayProfile.
                composFiltrationForm.grdComFil.IndexerPath = "@main.SharedData.VarListTimeProfile.ArrayProfile";

                BatchOpAdsField timeField = new BatchOpAdsField()
                {
                    Label = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1,
                    DataAttribute = "value",
                    PropertyPath = "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime",
                    UnitsKind = 24,
                    Width = 100
                };
                composFiltrationForm.grdComFil.Fields.Add(timeField);
                composFiltrationForm.grdComFil.IsEnabled = true;
                //each coefficient
                foreach (var obj in otherCoefficientList)
                {
                    composFiltrationForm.grdComFil.Fields.Add(obj);
                }
            }

            // The time header is recorded in both branches, so a later incremental pass finds it
            // and only fills in its path.
            if (!columnNameList.Contains(TormedorResources.MMRBatch_Profil_Compos_MMFLabel1))
            {
                columnNameList.Add(TormedorResources.MMRBatch_Profil_Compos_MMFLabel1);
            }

            composFiltrationForm.grdComFil.UpdateDataGrid();
            composFiltrationForm.grdComFil.InvalidateGridData();  
        }

        /// <summary>
        /// Set by BuildADSPath when the third group is Accumulated. Both refresh methods read it to
        /// choose a column's unit when the row-0 unit is zero.
        /// </summary>
        private bool isAccumnlated = false;
        /// <summary>
        /// Builds VariableAdsPath and _existColumnPath from the three group parameters and the
        /// substream. For example, Cake, Mass, Composition with substream S1 gives key "Cake Mass
        /// Composition", VariableAdsPath "CAKE_MAS_FRAC_SSC_S1_" and _existColumnPath
        /// "CMPS_FL_CAKE_SSC_S1_".
        /// </summary>
        private void BuildADSPath(string firstSub = null)
        {
            string firstGroup = CxsConverter.ValueToString(ResolveParameter("comFilFirstGroupParameter"));
            string secondGroup = CxsConverter.ValueToString(ResolveParameter("comFilSecondGroupParameter"));
            string thirdGroup = CxsConverter.ValueToString(ResolveParameter("comFilThirdGroupParameter"));
            string key = string.Empty;

            // Exact, case-sensitive match. Any other value, empty included, counts as not
            // accumulated.
            if (thirdGroup.Equals("Accumulated"))
            {
                isAccumnlated = true;
            }
            else
            {
                isAccumnlated = false;
            }

            // Substream precedence: the selected parameter first, then firstSub from the caller,
            // then lastSubStream.
            string subStream = CxsConverter.ValueToString(ResolveParameter("_substream_select_Fil"));

            if (string.IsNullOrEmpty(subStream) && firstSub != null)
            {
                subStream = firstSub;
            }

            // A non-empty choice is remembered so later calls without a selection or fallback keep
            // using it.
            if (string.IsNullOrEmpty(subStream))
            {
                subStream = lastSubStream;
            }
            else
            {
                lastSubStream = subStream;
            }

            //active name description. the name is ads path description + "Total"
            if (subStream.Equals("$TOTAL"))
            {
                // The $TOTAL substream uses the Total keys without a substream segment; for
                // example, Cake Mass Composition gives "CAKE_MAS_FRAC_TOT_".
                key = string.Format("{0} {1} {2} Total", firstGroup, secondGroup, thirdGroup);
                // When a key is missing from a dictionary, the matching prefix keeps whatever
                // value it had before.
                if (_activeVariableDic.ContainsKey(key))
                {
                    _existColumnPath = _activeVariableDic[key] + "_";
                }
                if (_adsVariableDic.ContainsKey(key))
                {
                    VariableAdsPath = _adsVariableDic[key] + "_";
                    return;
                }
            }
            else
            {
                key = string.Format("{0} {1} {2}", firstGroup, secondGroup, thirdGroup);
                if (_activeVariableDic.ContainsKey(key))
                {
                    // The substream name sits between the prefix and the component name, each
                    // followed by an underscore.
                    _existColumnPath = _activeVariableDic[key] + "_" + subStream + "_";
                }
                if (_adsVariableDic.ContainsKey(key))
                {
                    VariableAdsPath = _adsVariableDic[key] + "_" + subStream + "_";
                }
            }
        }

        /// <summary>
        /// True only when TotalArea can be read and converts to a number. A failed read or a
        /// non-numeric value counts as no filtration results.
        /// </summary>
        private bool HasFiltrationResults
        {
            get
            {
                AccessorElement acce = this.AdbGetElement("@main.SharedData.TotalArea", AdbTopProvider);
                if (acce != null && acce.success)
                {
                    if (CxsConverter.ValueToDouble(acce.value) != null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Shows grdComFil when filtration results exist and grdForQE otherwise, never both.
        /// </summary>
        private void SetVisibilityForAdsGrid()
        {
            MMBatchOp_Profil_ComposFiltration composFiltrationForm = View as MMBatchOp_Profil_ComposFiltration;
            if (composFiltrationForm == null)
            {
                return;
            }

            // BeginInvoke queues the work on the view's dispatcher, so HasFiltrationResults is
            // read when the queued action runs on the UI thread, not at call time.
            composFiltrationForm.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (!HasFiltrationResults)
                    {
                        composFiltrationForm.grdForQE.Visibility = Visibility.Visible;
                        composFiltrationForm.grdComFil.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        composFiltrationForm.grdForQE.Visibility = Visibility.Collapsed;
                        composFiltrationForm.grdComFil.Visibility = Visibility.Visible;
                    }
                }));
        }

        #region Overriden methods

        /// <summary>
        /// Each integration step rebuilds the path and appends new columns. With no PotHoldup
        /// children, it returns before the visibility update and the base call.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            string massCompPotPath = "@main.SharedData.PotHoldup";
            var children =
                AdbTopProvider.GetElementChildren(this.AdbGetElement(massCompPotPath, AdbTopProvider)).ToList();

            if (children.Count() < 1)
            {
                return;
            }
            else
            {
                // The first PotHoldup child is passed only as a fallback; a selected substream
                // still takes precedence in BuildADSPath.
                string key = children[0].attribute.ToString();
                BuildADSPath(key);
                RefreshGridWhenRunning();
            }

            SetVisibilityForAdsGrid();

            base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// Resets for a new run: forgets known columns, clears the helper's dictionary and empties
        /// the grid with per-step updates off. The first integration step then starts building
        /// again.
        /// </summary>
        public override void OnSimulationRunStarted()
        {
            columnNameList.Clear();
            ADSProfileHelper.ClearDictionary();

            MMBatchOp_Profil_ComposFiltration composFiltrationForm = View as MMBatchOp_Profil_ComposFiltration;
            if (composFiltrationForm != null && composFiltrationForm.grdComFil != null)
            {
                composFiltrationForm.grdComFil.Fields.Clear();
                composFiltrationForm.grdComFil.UpdateWithSimulationIntegrationStep = false;
                composFiltrationForm.grdComFil.IndexerPath = string.Empty;
            }

            base.OnSimulationRunStarted();
        }

        /// <summary>
        /// Replaces the incrementally built columns with a full rebuild once the run ends.
        /// </summary>
        public override void OnSimulationRunCompleted()
        {
            RefreshGrid();
        }

        /// <summary>
        /// Outside a run, the grid is rebuilt at once; during a run, integration steps keep it
        /// current.
        /// </summary>
        protected override void OnViewChanged()
        {
            if (!IsSimulating)
            {
                RefreshGrid();
            }

            SetVisibilityForAdsGrid();

            // lastSubStream takes the current selection after the refresh, even when that
            // selection is empty.
            lastSubStream = CxsConverter.ValueToString(ResolveParameter("_substream_select_Fil"));

            base.OnViewChanged();
        }

        public override void OnSimulationRunPaused()
        {
            // A paused run gets a full rebuild from the rows recorded so far.
            RefreshGrid();
            base.OnSimulationRunPaused();
        }

       
        public override void OnSimulationRunFailed()
        {
            // A failed run is rebuilt the same way, so partial results stay visible.
            RefreshGrid();
            base.OnSimulationRunFailed();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when the UpdateData method is called.
        /// </summary>
        protected override void OnUpdateData()
        {
            // On the first update, each choice is set to its option 1: Suspension, Mass and
            // Composition.
            if (IsInitialUpdate)
            {
                ResolveUpdateViewPropertyPath("FGroup_MultiMap.Value", "FGroup_MultiMap_1");
                ResolveUpdateViewPropertyPath("SGroup_MultiMap.Value", "SGroup_MultiMap_1");
                ResolveUpdateViewPropertyPath("TGroup_MultiMap.Value", "TGroup_MultiMap_1");
            }

            SetVisibilityForAdsGrid();
            base.OnUpdateData();
        }

        /// <summary>
        /// Called when a property that this view model is tracking has been changed. This method
        /// is given the pd of the tracked property that has received a data change, and the name of 
        /// the portion of the property value that has changed (Value or Display).
        /// </summary>
        /// <param name="pd"></param>
        /// <param name="subPropertyName"></param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Any Value change on a tracked property outside a run rebuilds the path and the grid.
            // During a run, the next integration step calls BuildADSPath itself.
            if (subPropertyName == "Value" && !IsSimulating)
            {
                BuildADSPath();
                RefreshGrid();
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #endregion
    }
}
