/*
 * Builds a results grid where the user picks one of eight curve views and each row shows a TBPTid2
 * value plus one value cell per stream. On the first update, OnUpdateData creates a StreamHelper
 * over the shared selected and available stream collections. It then marks which curve views have
 * output children, picks the first view that has any, and passes it to SetVariable, which writes
 * the viewid2 and TBPTid2 parameters that the bindings resolve through. Later changes arrive
 * through OnSubPropertyDataChanged and through a CxvPropertyWatch on the curves' has_children
 * reads, which reruns the same sequence. For the D1160CRV view, the pressure dropdown sets
 * ValuePath, which every grid cell inserts into its data path.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization.Properties;
using Properties = BelneLia.LanroVex.Localization.Properties;
using System;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
    ///
    /// View model for the form  Volume .
    ///
    public class MMDistcu_Result_Volume_ViewModel : MMTabPageViewModel, IFormViewModel
    {
        /// <summary>
        /// Streams the user has selected. The same collection object is handed to the StreamHelper
        /// and published as the selectedStreams2 parameter, which CustomIndexBasis and
        /// CustomStreamSelectedObject look up by that name. When it is empty, SetVariable and the
        /// dependency handler call SetInitialDisplay before doing anything else.
        /// </summary>
        private ObservableCollection<string> _selectedStreams = new ObservableCollection<string>();
        /// <summary>
        /// Streams that can be chosen; handed to the StreamHelper and published as
        /// availableStreams2 next to the selected list.
        /// </summary>
        private ObservableCollection<string> _availableStreams = new ObservableCollection<string>();
        /// <summary>
        /// Maps each pressure dropdown entry text to the quoted path segment that ValuePath takes;
        /// rebuilt from scratch on every read of mnuPressure_AdvCollection while the D1160CRV view
        /// is active.
        /// </summary>
        private Dictionary<string, string> _dictPaths = new Dictionary<string, string>();

        #region Property declarations.

        ///
        /// Declaration of view data binding for fraVolume_PresUnits
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_PresUnits_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_PresUnits",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "PresUnits"
                });

        ///
        /// [accessor] Bind to "@PresUnits".
        ///;
        public object fraVolume_PresUnits
        {
            get { return this.GetValue(fraVolume_PresUnits_Property); }
        }
        ///
        /// Declaration of view data binding for fraVolume_ColCount
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_ColCount_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_ColCount",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "ColCount"
                });

        ///
        /// [accessor] Bind to "@ColCount".
        ///;
        public object fraVolume_ColCount
        {
            get { return this.GetValue(fraVolume_ColCount_Property); }
        }
        ///
        /// Declaration of view data binding for fraVolume_viewid
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_viewid_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_viewid",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "viewid2"
                });

        ///
        /// [accessor] Bind to "@viewid2".
        ///;
        public object fraVolume_viewid
        {
            // Reads the viewid2 parameter that SetVariable writes; most data paths in this class
            // expand @viewid2 to this value, so it decides which curve output the columns come
            // from.
            get { return this.GetValue(fraVolume_viewid_Property); }
        }
        ///
        /// Declaration of view data binding for fraVolume_TBPTid
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_TBPTid_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_TBPTid",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "TBPTid2"
                });

        ///
        /// [accessor] Bind to "@TBPTid2".
        ///;
        public object fraVolume_TBPTid
        {
            // Reads TBPTid2, which SetVariable writes after viewid2; it names the output whose
            // children the grid rows count as index y.
            get { return this.GetValue(fraVolume_TBPTid_Property); }
        }
        ///
        /// Declaration of view data binding for fraVolume_Pressure
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_Pressure_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_Pressure",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "Pressure"
                });

        ///
        /// [accessor] Bind to "@Pressure".
        ///;
        public object fraVolume_Pressure
        {
            get { return this.GetValue(fraVolume_Pressure_Property); }
        }
        ///
        /// Declaration of view data binding for fraVolume_displayview
        ///;
        public static readonly CxvPropertyDeclaration fraVolume_displayview_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "fraVolume_displayview",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "displayview"
                });

        ///
        /// [accessor] Bind to "@displayview".
        ///;
        public object fraVolume_displayview
        {
            get { return this.GetValue(fraVolume_displayview_Property); }
        }
        ///
        /// Declaration of view data binding for NumCol
        ///;
        public static readonly CxvPropertyDeclaration NumCol_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "NumCol",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "ColCount.Output.@viewid2.0"
                });

        ///
        /// [accessor] Bind to "@ColCount.Output.@viewid2.0".
        ///;
        public object NumCol
        {
            // The parameter name embeds @viewid2, so this value follows whichever curve view is
            // current.
            get { return this.GetValue(NumCol_Property); }
        }
        ///
        /// Declaration of view data binding for grdResults_GridData
        ///;
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "grdResults_GridData",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvVectorProperty
                {
                    ItemType = typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid2",
                        UseChildId = true
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "VolGridEnabled",
                        Operator = CxvLogicalOperator.Equal,
                        Value = true,
                    }
                });

        ///
        /// [accessor] Bind to "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid2".
        ///;
        public new object grdResults_GridData
        {
            // One row per child of the current TBPTid2 output, with the child id bound to index y.
            // The whole grid is enabled only while the VolGridEnabled parameter equals true, and
            // SetGridAvailability sets that parameter from the chosen curve's Entered flag. This
            // object is also handed to the StreamHelper on the first update.
            get { return this.GetValue(grdResults_GridData_Property); }
        }
        ///
        /// Declaration of view data binding for mnuCurveView_VolumeView
        ///;
        public static readonly CxvPropertyDeclaration mnuCurveView_VolumeView_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "mnuCurveView_VolumeView",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = "str_petrocurveview2"
                });

        ///
        /// [accessor] Bind to "@str_petrocurveview2".
        ///;
        public object mnuCurveView_VolumeView
        {
            // Bound to str_petrocurveview2, which OnUpdateData and the dependency handler write
            // with the chosen curve entry; mnuCurveView_AdvCollection uses this binding for its
            // selected item.
            get { return this.GetValue(mnuCurveView_VolumeView_Property); }
        }


        #region SelectStreams

        /// <summary>
        /// Parameter names shared by the parent and both item templates, so the helper,
        /// CustomIndexBasis and CustomStreamSelectedObject all read the same stream state.
        /// </summary>
        private const string paramSelectedStream = "selectedStreams2";
        private const string paramAvailableStream = "availableStreams2";
        private const string paramStreamVisible = "StreamVisible2";

        /// <summary>
        /// Created once, on the first OnUpdateData. SetVariable, the dependency handler,
        /// OnSubPropertyDataChanged and Unload all call into it, so each of them expects that first
        /// update to have run.
        /// </summary>
        private StreamHelper<grdResults_GridData_ItemTemplate> helper;

        #endregion


        ///
        /// Declaration of view data binding for mnuCurveView_AdvCollection
        ///;
        public static readonly CxvPropertyDeclaration mnuCurveView_AdvCollection_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "mnuCurveView_AdvCollection",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    IsCalculated = true,
                    Items = { 
                        new CxvAdvCollectionItem { Display = "TBP curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_TBP_curve" },
                        new CxvAdvCollectionItem { Display = "ASTM D86 curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve" },
                        new CxvAdvCollectionItem { Display = "ASTM D1160 curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve" },
                        new CxvAdvCollectionItem { Display = "Vacuum at 10 mmHg curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve" },
                        new CxvAdvCollectionItem { Display = "API curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_API_curve" },
                        new CxvAdvCollectionItem { Display = "Specific gravity curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve" },
                        new CxvAdvCollectionItem { Display = "Molecular weight curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve" },
                        new CxvAdvCollectionItem { Display = "ASTM D86CRK curve", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve" }},
                    SelectedItemBinding = "mnuCurveView_VolumeView.Value",
                    CreateNewPrompt = "Curve view:",
                    CreateNewPromptResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_",
                    CreateNewInputMask = 2
                });

        ///
        /// [accessor] Object creation factory.
        ///;
        public object mnuCurveView_AdvCollection
        {
            // Eight fixed curve entries. The methods below compare each entry's Id with localized
            // resource strings to find that curve's output node name. The selection is tied to
            // mnuCurveView_VolumeView.Value, which is the str_petrocurveview2 parameter.
            get { return this.GetValue(mnuCurveView_AdvCollection_Property); }
        }


        public string ValuePath;
        /// <summary>
        /// Pressure dropdown, built anew on every read; OnSubPropertyDataChanged raises its change
        /// after each curve selection so the view reads it again for the new view.
        /// </summary>
        public object mnuPressure_AdvCollection
        {
            get
            {
                // Only the D1160CRV view gets choices. Every other view gets a disabled, empty
                // dropdown, and ValuePath keeps whatever value it last had.
                if (CxsConverter.ValueToString(ResolveParameter("viewid2")) == "D1160CRV")
                {
                    // Cleared first because each read re-adds every entry, and Dictionary.Add
                    // throws on a key that is already present.
                    _dictPaths.Clear();
                    List<string> items = new List<string>();
                    // Child ids of the first child (#0) of the current view's output; a null
                    // result leaves the entry list empty.
                    string[] ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.#0", "child_ids"));
                    if (ids != null)
                    {
                        foreach(string id in ids)
                        {
                            // For each id, reads the id attribute of that child's first child. The
                            // entry text is the id, a space and that value; the path is the quoted
                            // id, a dot and the value. For example, id P1 with value 2 gives the
                            // entry "P1 2" and the path "P1".2.
                            string index = CxsConverter.ValueToString(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.#0.\"" + id +"\".#0", "id"));
                            items.Add(id + " " + index);
                            _dictPaths.Add(id + " " + index,"\"" + id+"\"."+index);
                        }
                    }

                    // The first entry is preselected, or null when there are no entries; in that
                    // case ValuePath is not set.
                    var newItem = new CxvManualVariableData()
                    {
                        ValueOptions = items,
                        Value = items.Count > 0 ? items[0] : null,
                        IsEnabled = true,
                        IsReadOnly = false
                    };
                    // Subscribed only after the initializer has assigned Value, so the initial
                    // value raises no event; the direct call below sets ValuePath for the
                    // preselected entry instead.
                    newItem.PropertyChanged += pressureData_PropertyChanged;
                    pressureData_PropertyChanged(newItem, null);
                    return newItem;
                }
                return new CxvManualVariableData()
                {
                    IsEnabled = false
                };

            }
        }        

        /// <summary>
        /// Keeps ValuePath in step with the pressure dropdown. A null sender or null Value leaves
        /// it unchanged. The event args are never read, which is why the direct call with null args
        /// works.
        /// </summary>
        private void pressureData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CxvManualVariableData data = sender as CxvManualVariableData;
            if (data != null && data.Value != null)
            {
                // Looks the path up by the entry text, so the value must be one of the texts added
                // to _dictPaths when the dropdown was built.
                ValuePath = _dictPaths[data.Value.ToString()];
            }
        }        

        CxvManualVariableData _HeaderVolume;
        /// <summary>
        /// Column header cell, created on the first read and reused afterwards; it holds the
        /// literal text Volume %.
        /// </summary>
        public CxvManualVariableData HeaderVolume
        {
            get
            {
                if (_HeaderVolume == null)
                {
                    _HeaderVolume = new CxvManualVariableData
                    {
                        Value = "Volume %",
                    };
                }
                return _HeaderVolume;
            }
        }

        ///
        /// Declaration of view data binding for stream_AdvCollection
        ///;
        public static readonly CxvPropertyDeclaration stream_AdvCollection_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "stream_AdvCollection",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    IsCalculated = true,
                    Items = { 
                        new CxvAdvCollectionItem { Display = "All streams", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_All_streams" },
                        new CxvAdvCollectionItem { Display = "Streams", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_Streams" }}
                });

        ///
        /// [accessor] Object creation factory.
        ///;
        public new object stream_AdvCollection
        {
            // Two fixed entries. A change to its SelectedItem reaches OnSubPropertyDataChanged,
            // which passes the view's grid to the StreamHelper; the object itself is handed to the
            // helper when the helper is created.
            get { return this.GetValue(stream_AdvCollection_Property); }
        }
        ///
        /// Declaration of view data binding for StreamVisible
        ///;
        public static readonly CxvPropertyDeclaration StreamVisible_Property = 
            CxvPropertyDeclaration.Register(
                propertyName: "StreamVisible",
                ownerType: typeof(MMDistcu_Result_Volume_ViewModel),
                istateData: new CxvParameterProperty
                {
                    Parameter = paramStreamVisible
                });

        ///
        /// [accessor] Bind to "@StreamVisible2".
        ///;
        public object StreamVisible
        {
            // Bound to the StreamVisible2 parameter, the same name given to the helper and to each
            // cell's CustomStreamSelectedObject.
            get { return this.GetValue(StreamVisible_Property); }
        }


        #region NewVariableDropDown

        /// <summary>
        /// Recomputes each curve entry's Entered flag from whether its output node has children. It
        /// also rebuilds the watch, so that a later change to any of those has_children reads
        /// reruns the update sequence in the cached handler.
        /// </summary>
        private void SetComboEnabledArray()
        {
            if (varDefnDependencies != null)
            {
                // Unsubscribed before clearing so the handler is never attached twice; because the
                // delegate is cached, this -= removes the same instance that was added earlier.
                varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
            }
            if (varDefnDependencies != null)
            {
                varDefnDependencies.Clear();
            }
            else
            {
                varDefnDependencies = new CxvPropertyWatch();
            }

            // Keeps the part of the @main2 path before ".Results Summary" so that each curve's
            // output can be addressed by its full path; for example, A.B.Results Summary.X gives
            // A.B. Without that marker the method returns with the watch empty, the handler
            // detached and the Entered flags unchanged.
            string metalluguypath = ExpandDataPath("@main2");
            int resSum = metalluguypath.IndexOf(".Results Summary");
            if (resSum < 0)
            {
                return;
            }
            string path = metalluguypath.Substring(0, resSum);

            // The as cast gives null when the collection data has another type, and the flags are
            // then skipped.
            CxvAdvCollectionPropertyData mnuCurveViewadvCollection = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (mnuCurveViewadvCollection != null && mnuCurveViewadvCollection.Items != null)
            {
                // Declared outside the loop, so an Id that matches no resource reuses the previous
                // item's curve name, or the empty name for the first item.
                string otherCurveName = "";
                for (int i = 0; i < mnuCurveViewadvCollection.Items.Count; i++)
                {
                    // Reset first so that a curve whose output no longer has children shows as not
                    // entered.
                    mnuCurveViewadvCollection.Items[i].Entered = false;
                    // Each match against a localized resource string selects the output node name
                    // for that curve.
                    if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                    {
                        otherCurveName = "TBPCRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_1)
                    {
                        otherCurveName = "D86CRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_2)
                    {
                        otherCurveName = "D1160CRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_3)
                    {
                        otherCurveName = "VACCRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_4)
                    {
                        otherCurveName = "APICRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_5)
                    {
                        otherCurveName = "GRVCRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_6)
                    {
                        otherCurveName = "MWCRV";
                    }
                    else if (mnuCurveViewadvCollection.Items[i].Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_7)
                    {
                        otherCurveName = "D86CRVCK";
                    }
                    // Reads has_children through the watch, which registers each curve output as a
                    // dependency. A null or zero result leaves the entry not entered.
                    int? ix = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path + ".Results Summary.Stream-Sum.Dist-Curve.Output." + otherCurveName, "has_children", null, varDefnDependencies));
                        if (ix != null && ix > 0)
                        {
                            mnuCurveViewadvCollection.Items[i].Entered = true;
                        }                
                }
            }
            // Subscribes only when at least one read was registered. An empty watch is dropped to
            // null, which Unload and the next call both check for.
            if (!varDefnDependencies.IsEmpty)
            {
                varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varDefnDependencies = null;
            }
        }

        /// <summary>
        /// Cached delegate: the lambda is created once, so the -= calls in SetComboEnabledArray and
        /// Unload remove the same instance that += added. A new lambda on each read would not match
        /// and would stay attached.
        /// </summary>
        private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                return _varDefnDependencies_PropertyDependencyChangedHandler ?? (_varDefnDependencies_PropertyDependencyChangedHandler =
                    (o, e) =>
                    {
                        // Repeats the first-update sequence of OnUpdateData without creating the
                        // helper. It republishes the stream lists, recomputes the Entered flags
                        // and the watch, picks the first curve view with data and applies it.
                        if(this._selectedStreams == null || this._selectedStreams.Count == 0)
                        {
                            this.helper.SetInitialDisplay();
                        }
                        this.ResolveUpdateParameter(MMDistcu_Result_Volume_ViewModel.paramSelectedStream, this._selectedStreams);
                        this.ResolveUpdateParameter(MMDistcu_Result_Volume_ViewModel.paramAvailableStream, this._availableStreams);

                        // This call detaches and reattaches this same handler on a freshly filled
                        // watch.
                        SetComboEnabledArray();
                        // Null when no curve output has children; SetVariable then sets viewid2
                        // and TBPTid2 to empty strings, because null matches none of the
                        // resources.
                        string otherCurveView = FindFirstComboItem();
                        this.ResolveUpdateParameter("str_petrocurveview2", otherCurveView);
                        SetVariable(otherCurveView, "VolumnView");
                        SetGridAvailability(otherCurveView);

                    });
            }
        }

        /// <summary>
        /// Watch over the has_children reads of all curve outputs; null when nothing was
        /// registered, and again after Unload.
        /// </summary>
        private CxvPropertyWatch varDefnDependencies;

        private string FindFirstComboItem()
        {
            string ret = null;
            string metalluguypath = ExpandDataPath("@main2");
            string path = metalluguypath.Substring(0, metalluguypath.IndexOf(".Results Summary"));
            CxvAdvCollectionPropertyData mnuCurveViewadvCollection = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if(mnuCurveViewadvCollection != null && mnuCurveViewadvCollection.Items != null)
            {
                string otherCurveName = "";
                foreach (CxvAdvCollectionPropertyDataItem item in mnuCurveViewadvCollection.Items)
                {
                    if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                    {
                        otherCurveName = "TBPCRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_1)
                    {
                        otherCurveName = "D86CRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_2)
                    {
                        otherCurveName = "D1160CRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_3)
                    {
                        otherCurveName = "VACCRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_4)
                    {
                        otherCurveName = "APICRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_5)
                    {
                        otherCurveName = "GRVCRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_6)
                    {
                        otherCurveName = "MWCRV";
                    }
                    else if (item.Id == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_7)
                    {
                        otherCurveName = "D86CRVCK";
                    }
                    // Example: if the first entry's output has child_count 0 and the second's has
                    // 5, the loop stops at the second entry and returns its Id.
                    int? ix = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path + ".Results Summary.Stream-Sum.Dist-Curve.Output." + otherCurveName, "child_count"));
                    if (ix !=null && ix > 0)                    
                    {
                        ret = item.Id;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Applies a curve selection only when varname is VolumnView; any other varname does
        /// nothing. The entry text maps to a pair of ids: the view id for the value columns and the
        /// id of the output that supplies the rows. Text that matches no resource leaves both ids
        /// empty.
        /// </summary>
        private void SetVariable(string newValue, string varname)
        {
            if (varname == "VolumnView")
            {
                // OnUpdateData and the handler have already written this parameter; for a
                // selection made through OnSubPropertyDataChanged, this is the only write.
                this.ResolveUpdateParameter("str_petrocurveview2", newValue);
                string vvalue = "";
                string tvalue = "";
                if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                {
                    vvalue = "TBPCRV";
                    tvalue = "TBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_1)
                {
                    vvalue = "D86CRV";
                    tvalue = "D86TBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_2)
                {
                    vvalue = "D1160CRV";
                    tvalue = "D1160TBP";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_3)
                {
                    vvalue = "VACCRV";
                    tvalue = "VACTBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_4)
                {
                    vvalue = "APICRV";
                    tvalue = "APITBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_5)
                {
                    vvalue = "GRVCRV";
                    tvalue = "GRVTBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_6)
                {
                    vvalue = "MWCRV";
                    tvalue = "MWTBPT";
                }
                else if (newValue == Properties.Resources.MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_7)
                {
                    vvalue = "D86CRVCK";
                    tvalue = "D86CRKX";
                }

                // With no streams selected, the helper's initial display is set up before the new
                // view's children are read.
                if(this._selectedStreams == null || this._selectedStreams.Count == 0)
                {
                    this.helper.SetInitialDisplay();
                }
                // viewid2 must be updated before the child_ids read below, because that path
                // expands @viewid2; reading first would give the previous view's streams.
                this.ResolveUpdateParameter("viewid2", vvalue );

                var childs = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2", "child_ids"));
                // The same child list goes to InitAvailableStreams here and to InSetVariable once
                // TBPTid2 has been set.
                this.helper.InitAvailableStreams(childs);

                // Set between the two helper calls; this decides which output the grid rows count.
                this.ResolveUpdateParameter("TBPTid2", tvalue);

                this.helper.InSetVariable(childs);

            }
        }

        /// <summary>
        /// Sets VolGridEnabled from the Entered flag of the entry whose Display equals
        /// selectedItem, which switches grdResults_GridData on or off through its
        /// IsEnabledCondition. When no entry matches, the parameter keeps its previous value.
        /// </summary>
        private void SetGridAvailability(string selectedItem)
        {
            CxvAdvCollectionPropertyData mnuCurveViewadvCollection = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (mnuCurveViewadvCollection == null)
            {
                return;
            }
            foreach (CxvAdvCollectionPropertyDataItem item in mnuCurveViewadvCollection.Items)
            {
                if (item.Display == selectedItem)
                {
                    this.ResolveUpdateParameter("VolGridEnabled", item.Entered.Value);
                    return;
                }
            }

        }
        
        #endregion


        #endregion Property declarations

        #region Methods


        /// <summary>
        /// Only the first update builds the helper and runs the selection sequence; every update
        /// then goes on to the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // StreamList usercontrol
                this.helper = new StreamHelper<grdResults_GridData_ItemTemplate>(paramStreamVisible, this, this._selectedStreams, this._availableStreams, this.grdResults_GridData, this.stream_AdvCollection as CxvAdvCollectionPropertyData);
                // The helper is built before anything that uses it, because SetVariable calls
                // SetInitialDisplay, InitAvailableStreams and InSetVariable on it.
                this.helper.SetInitialDisplay();
                // Publishes the collections under the names that CustomIndexBasis and
                // CustomStreamSelectedObject read.
                this.ResolveUpdateParameter(MMDistcu_Result_Volume_ViewModel.paramSelectedStream, this._selectedStreams);
                this.ResolveUpdateParameter(MMDistcu_Result_Volume_ViewModel.paramAvailableStream, this._availableStreams);

                // Entered flags are computed first so that SetGridAvailability below can read
                // them; FindFirstComboItem then picks the first curve with data.
                SetComboEnabledArray();
                string otherCurveView = FindFirstComboItem();
                this.ResolveUpdateParameter("str_petrocurveview2", otherCurveView);
                SetVariable(otherCurveView, "VolumnView");
                SetGridAvailability(otherCurveView);
            }

            base.OnUpdateData();
        }
        /// <summary>
        /// Routes sub-property changes. A new stream choice goes to the helper together with the
        /// view's grid. A new curve item list recomputes the Entered flags. A new curve selection
        /// reapplies SetVariable and the grid state. The base handler runs in every case.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "stream_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // Acts only when the attached view is an MMDistcu_Result_Volume, since the helper
                // is given its grdResults control.
                MMDistcu_Result_Volume r = this.View as MMDistcu_Result_Volume;
                if (r != null)
                {
                    helper.OnStreamChanged(r.grdResults);
                }
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "Items")
            {
                SetComboEnabledArray();
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "SelectedItem")
            {
                CxvAdvCollectionPropertyData mnuCurveViewadvCollection = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
                SetVariable(mnuCurveViewadvCollection.SelectedItem, "VolumnView");
                SetGridAvailability(mnuCurveViewadvCollection.SelectedItem);
                // Raised after viewid2 has changed, so the pressure dropdown is rebuilt for the
                // new view and, for D1160CRV, ValuePath is set from its first entry.
                OnPropertyChanged("mnuPressure_AdvCollection");
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Releases the helper and detaches the dependency handler before the base unload; it calls
        /// the helper directly, so it expects OnUpdateData to have created it.
        /// </summary>
        public override void Unload()
        {
            helper.Unload();

            if (this.varDefnDependencies != null)
            {
                this.varDefnDependencies.PropertyDependencyChanged -= this.varDefnDependencies_PropertyDependencyChangedHandler;
                this.varDefnDependencies.Clear();
                // Set to null so that a later SetComboEnabledArray starts from a new watch.
                this.varDefnDependencies = null;
            }

            base.Unload();
        }
        #endregion Methods

        /// <summary>
        /// One grid row, indexed by y. It holds the row's TBPTid2 value and an inner vector of
        /// per-stream cells indexed by x.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel, IItemTemplate
        {
            #region Property declarations

            ///
            /// Declaration of view data binding for MMTextBox2_StreamValues
            ///;
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamValues_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMTextBox2_StreamValues",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "@main2.Output.@viewid2.@x.@y",
                    });

            ///
            /// [accessor] Bind to primary child variable "@main2.Output.@viewid2.@x.@y".
            ///;
            public object MMTextBox2_StreamValues
            {
                // The path uses both @x and @y: this row template supplies y, and x is the index
                // name of the inner vector.
                get { return this.GetValue(MMTextBox2_StreamValues_Property); }
            }
            ///
            /// Declaration of view data binding for MMLBUText1_Units
            ///;
            public static readonly CxvPropertyDeclaration MMLBUText1_Units_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMLBUText1_Units",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "@main2.Output.@viewid2.@x",
                    });

            ///
            /// [accessor] Bind to child of view object "@main2.Output.@viewid2.@x".
            ///;
            public object MMLBUText1_Units
            {
                get { return this.GetValue(MMLBUText1_Units_Property); }
            }
            ///
            /// Declaration of view data binding for mnuDisplayView_DisplayView
            ///;
            public static readonly CxvPropertyDeclaration mnuDisplayView_DisplayView_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "mnuDisplayView_DisplayView",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "DisplayView",
                    });

            ///
            /// [accessor] Bind to "DisplayView".
            ///;
            public object mnuDisplayView_DisplayView
            {
                // Bound to this row's own DisplayView variable rather than a form parameter.
                get { return this.GetValue(mnuDisplayView_DisplayView_Property); }
            }
            ///
            /// Declaration of view data binding for mnuDisplayView_AdvCollection
            ///;
            public static readonly CxvPropertyDeclaration mnuDisplayView_AdvCollection_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "mnuDisplayView_AdvCollection",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvAdvCollectionProperty
                    {
                        UseItemsCollection = true,
                        Items = { 
                            new CxvAdvCollectionItem { Display = "All streams", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_All_streams" },
                            new CxvAdvCollectionItem { Display = "Streams", DisplayResourceKey = "MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Display_Streams" }},
                        SelectedItemBinding = "mnuDisplayView_DisplayView.Value"
                    });

            ///
            /// [accessor] Object creation factory.
            ///;
            public object mnuDisplayView_AdvCollection
            {
                // Offers the same two entries as stream_AdvCollection; the selection writes to
                // mnuDisplayView_DisplayView.Value.
                get { return this.GetValue(mnuDisplayView_AdvCollection_Property); }
            }
            ///
            /// Declaration of view data binding for MMAdvCombo1_target
            ///;
            public static readonly CxvPropertyDeclaration MMAdvCombo1_target_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMAdvCombo1_target",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "target",
                    });

            ///
            /// [accessor] Bind to "@target".
            ///;
            public object MMAdvCombo1_target
            {
                get { return this.GetValue(MMAdvCombo1_target_Property); }
            }
            ///
            /// Declaration of view data binding for MMAdvCombo1_selector
            ///;
            public static readonly CxvPropertyDeclaration MMAdvCombo1_selector_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMAdvCombo1_selector",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvAdvCollectionProperty
                    {
                        DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid2",
                        SelectedItemBinding = "MMAdvCombo1_target.Value",
                    });

            ///
            /// [accessor] Object creation factory.
            ///;
            public object MMAdvCombo1_selector
            {
                // Choices come from the current curve view's output node; the selection writes to
                // MMAdvCombo1_target.Value.
                get { return this.GetValue(MMAdvCombo1_selector_Property); }
            }
            ///
            /// Declaration of view data binding for inner
            ///;
            public static readonly CxvPropertyDeclaration inner_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "inner",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVectorProperty
                    {
                        ItemType = typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CustomIndexBasis(paramSelectedStream, paramAvailableStream)
                        {
                            Name = "x",
                            DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid2",
                            UseChildId = true,
                            IsNotJagged = true,
                            MinimumRows = 1,
                            ProxyRow = false,
                        }
                    });

            ///
            /// [accessor] Bind to "@main2.Stream-Sum.Dist-Curve.Output.@viewid2".
            ///;
            public object inner
            {
                // One cell per stream column, indexed by x over the children of the current view's
                // output. CustomIndexBasis receives the selected and available stream parameter
                // names, and MinimumRows keeps at least one cell.
                get { return this.GetValue(inner_Property); }
            }
            ///
            /// Declaration of view data binding for MMTextBox1_TBPT
            ///;
            public static readonly CxvPropertyDeclaration MMTextBox1_TBPT_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMTextBox1_TBPT",
                    ownerType: typeof(MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid2.@y",
                        IsCalculated = true,
                        IsReadOnly = true,
                    });

            ///
            /// [accessor] Bind to primary child variable "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid2.@y".
            ///;
            public object MMTextBox1_TBPT
            {
                // Read-only calculated value for this row: child @y of the current TBPTid2 output.
                get { return this.GetValue(MMTextBox1_TBPT_Property); }
            }


            #endregion Property declarations
        }

        /// <summary>
        /// One cell of a row. It holds the stream selector, the unit node and the value read from
        /// the current curve view; in the D1160CRV case the value path includes ValuePath.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Property declarations

            public object id
            {
                get
                {
                    // A new object on every read, given this cell and the three stream parameter
                    // names it shares with the parent.
                    return new CustomStreamSelectedObject<MMDistcu_Result_Volume_ViewModel.grdResults_GridData_ItemTemplate, MMDistcu_Result_Volume_ViewModel>(this, paramSelectedStream, paramAvailableStream, paramStreamVisible);
                }

            }
            ///
            /// Declaration of view data binding for MMTextBox2_StreamUOM
            ///;
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamUOM_Property = 
                CxvPropertyDeclaration.Register(
                    propertyName: "MMTextBox2_StreamUOM",
                    ownerType: typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    istateData: new CxvVariableProperty
                    {
                        DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x",
                    });

            ///
            /// [accessor] Bind to "@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x".
            ///;
            public object MMTextBox2_StreamUOM
            {
                // The current view's per-stream node, addressed by index x.
                get { return this.GetValue(MMTextBox2_StreamUOM_Property); }
            }

            /// <summary>
            /// Built anew on every read so it carries the current value and path; ValueType marks
            /// it as a double.
            /// </summary>
            public object MMTextBox2_StreamValues
            {
                get
                {
                    return new CxvManualVariableData
                    {
                        Value = ParamValueValue,
                        IsCalculated = true,
                        IsReadOnly = true,
                        Path = ParamValuePath,
                        ValueType = typeof(double),
                    };
                }
            }

            /// <summary>
            /// Rebuilds a watch on the column's uom on every read, so a unit change raises
            /// MMTextBox2_StreamValues and the cell reads again. It then returns the value
            /// converted to a double.
            /// </summary>
            public object ParamValueValue
            {
                get
                {
                    if (varDefnDependencies != null)
                    {
                        // Detached before clearing so the cached handler is attached at most once.
                        varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                    }
                    if (varDefnDependencies != null)
                    {
                        varDefnDependencies.Clear();
                    }
                    else
                    {
                        varDefnDependencies = new CxvPropertyWatch();
                    }
                    string viewid = CxsConverter.ValueToString(ResolveParameter("viewid2"));
                    // Reading uom through the watch registers the dependency that the handler
                    // listens to.
                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x", "uom", null, varDefnDependencies));
                    if (!varDefnDependencies.IsEmpty)
                    {
                        varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                    }
                    else
                    {
                        varDefnDependencies = null;
                    }
                    // Views other than D1160CRV read @viewid2.@x.@y directly.
                    if (viewid != "D1160CRV")
                    {
                        object value = ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x.@y", "value");
                        return CxsConverter.ValueToDouble(value);
                    }
                    else
                    {
                        // Reaches the parent view model through the row template (the Parent of
                        // the Parent) to get ValuePath. For example, with ValuePath "P1".2 the
                        // path becomes @main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x."P1".2.@y.
                        string path = ((this.Parent as grdResults_GridData_ItemTemplate).Parent as MMDistcu_Result_Volume_ViewModel).ValuePath;
                        object value = ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x."+path+".@y", "value");
                        return CxsConverter.ValueToDouble(value);
                    }
                }
            }

            /// <summary>
            /// Builds the same path that ParamValueValue reads, so the cell's Path and Value refer
            /// to one variable.
            /// </summary>
            public string ParamValuePath
            {
                get
                {
                    string viewid = CxsConverter.ValueToString(ResolveParameter("viewid2"));
                    if (viewid != "D1160CRV")
                    {
                        return ExpandDataPath("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x.@y");
                    }
                    else
                    {
                        string path = ((this.Parent as grdResults_GridData_ItemTemplate).Parent as MMDistcu_Result_Volume_ViewModel).ValuePath;
                        return ExpandDataPath("@main2.Stream-Sum.Dist-Curve.Output.@viewid2.@x."+path+".@y");
                    }
                }
            }

            #endregion Property declarations

            /// <summary>
            /// Watch on this cell's uom attribute; it is a separate field from the parent view
            /// model's watch of the same name.
            /// </summary>
            private CxvPropertyWatch varDefnDependencies;
            private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
            /// <summary>
            /// Cached for the same reason as the parent's: the -= has to see the delegate that +=
            /// added.
            /// </summary>
            private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
            {
                get
                {
                    return _varDefnDependencies_PropertyDependencyChangedHandler ?? (_varDefnDependencies_PropertyDependencyChangedHandler =
                        (o, e) =>
                        {
                            // Tells bindings the value cell changed, so MMTextBox2_StreamValues is
                            // read again and ParamValueValue rebuilds the watch.
                            OnPropertyChanged("MMTextBox2_StreamValues");
                        });
                }
            }

        }
    }
}
