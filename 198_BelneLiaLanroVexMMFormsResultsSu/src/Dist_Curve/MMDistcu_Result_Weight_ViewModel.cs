/*
 * Drives a results page that shows distribution-curve output as a grid, with a curve-view
 * selector, a stream selector and, for one view id, a pressure selector. Declared properties bind
 * controls to parameters and data paths, and code writes parameters such as "viewid3", "TBPTid3",
 * "str_petrocurveview3" and "WtGridEnabled" that are then resolved inside those paths. On the
 * first update, OnUpdateData builds a StreamHelper over the shared stream collections, marks which
 * curve views have data, picks the first one that does, and applies it through SetVariable and
 * SetGridAvailability. Later selection changes arrive through OnSubPropertyDataChanged, and a
 * property watch reruns the first-load sequence when watched data changes. Nested item templates
 * build the grid rows and the per-stream cells inside each row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
    public class MMDistcu_Result_Weight_ViewModel : MMTabPageViewModel, IFormViewModel
    {
        /// <summary>
        /// Each fraWeight_* property reads one named parameter. "TBPTid3" and "viewid3" are written
        /// by SetVariable, so those two getters follow the current curve view.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraWeight_PresUnits_Property = CxvPropertyDeclaration.Register("fraWeight_PresUnits", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "PresUnits", });
        public object fraWeight_PresUnits { get { return GetValue(fraWeight_PresUnits_Property); } }
        public static readonly CxvPropertyDeclaration fraWeight_ColCount_Property = CxvPropertyDeclaration.Register("fraWeight_ColCount", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "ColCount", });
        public object fraWeight_ColCount { get { return GetValue(fraWeight_ColCount_Property); } }
        public static readonly CxvPropertyDeclaration fraWeight_Pressure_Property = CxvPropertyDeclaration.Register("fraWeight_Pressure", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "Pressure", });
        public object fraWeight_Pressure { get { return GetValue(fraWeight_Pressure_Property); } }
        public static readonly CxvPropertyDeclaration fraWeight_TBPTid_Property = CxvPropertyDeclaration.Register("fraWeight_TBPTid", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "TBPTid3", });
        public object fraWeight_TBPTid { get { return GetValue(fraWeight_TBPTid_Property); } }
        public static readonly CxvPropertyDeclaration fraWeight_viewid_Property = CxvPropertyDeclaration.Register("fraWeight_viewid", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "viewid3", });
        public object fraWeight_viewid { get { return GetValue(fraWeight_viewid_Property); } }

        #region Member Variables

        /// <summary>
        /// The same instances are passed to StreamHelper in OnUpdateData and published as the
        /// selected/available stream parameters. Before a view change, an empty _selectedStreams is
        /// the signal to call SetInitialDisplay again.
        /// </summary>
        ObservableCollection<string> _selectedStreams = new ObservableCollection<string>();
        ObservableCollection<string> _availableStreams = new ObservableCollection<string>();
        /// <summary>
        /// Maps each pressure label shown in mnuPressure_AdvCollection to the path fragment used to
        /// read cell values. It is rebuilt on every getter call while the view id is "D1160CWT".
        /// </summary>
        Dictionary<string, string> _dictPaths = new Dictionary<string, string>();

        /// <summary>
        /// These parameter names are shared with the nested templates through CustomIndexBasis and
        /// CustomStreamSelectedObject, so rows and cells read the same stream state as this page.
        /// </summary>
        private const string paramSelectedStream = "selectedStreams3";
        private const string paramAvailableStream = "availableStreams3";
        private const string paramStreamVisible = "StreamVisible3";
        /// <summary>
        /// Created only in the initial branch of OnUpdateData. SetVariable, the watch handler and
        /// the stream branch of OnSubPropertyDataChanged all call through it, so they rely on that
        /// branch having run first.
        /// </summary>
        private StreamHelper<grdResults_GridData_ItemTemplate> helper;

        /// <summary>
        /// Reads the ColCount output for the current "viewid3", at index 0.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumCol_Property = CxvPropertyDeclaration.Register("NumCol", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "ColCount.Output.@viewid3.0", });
        public object NumCol { get { return GetValue(NumCol_Property); } }
        #endregion
        #region Grid grdResults
        /// <summary>
        /// Rows are counted from the children of the output node at the current "TBPTid3". Each
        /// row's child id is bound to the index name "y", which the row template's paths use. The
        /// grid is enabled only while "WtGridEnabled" is true, and SetGridAvailability sets that
        /// parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMDistcu_Result_Weight_ViewModel), new CxvVectorProperty{ItemType = typeof(grdResults_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid3", UseChildId = true , Name = "y"}, IsEnabledCondition = new  CxvLogicalTest {Parameter = "WtGridEnabled", Operator = 0, Value = true}, }); 
        public object grdResults_GridData { get { return GetValue(grdResults_GridData_Property); } }
        #endregion
        #region Selection mnuCurveView
        /// <summary>
        /// The display text of the nine curve views comes from resource keys. SetComboEnabledArray,
        /// FindFirstComboItem and SetVariable compare against the same resource strings to map each
        /// item to a view id, so adding an item needs a branch in all three. The selection is bound
        /// to mnuCurveView_WeightView, which is parameter "str_petrocurveview3".
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_AdvCollection_Property = CxvPropertyDeclaration.Register("mnuCurveView_AdvCollection", typeof(MMDistcu_Result_Weight_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, IsCalculated = true, Items = { new CxvAdvCollectionItem{ Display = "TBP curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve",}, new CxvAdvCollectionItem{ Display = "ASTM D86 curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve",}, new CxvAdvCollectionItem{ Display = "ASTM D1160 curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve",}, new CxvAdvCollectionItem{ Display = "Vacuum at 10 mmHg curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve",}, new CxvAdvCollectionItem{ Display = "API curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve",}, new CxvAdvCollectionItem{ Display = "Specific gravity curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve",}, new CxvAdvCollectionItem{ Display = "Molecular weight curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve",}, new CxvAdvCollectionItem{ Display = "ASTM D86CRK curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve",}, new CxvAdvCollectionItem{ Display = "ASTM D2887 curve", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve",}, }, SelectedItemBinding = "mnuCurveView_WeightView.Value", CreateNewPrompt = "Curve view:", CreateNewPromptResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_",}); 
        public object mnuCurveView_AdvCollection { get { return GetValue(mnuCurveView_AdvCollection_Property); } }
        public static readonly CxvPropertyDeclaration mnuCurveView_WeightView_Property = CxvPropertyDeclaration.Register("mnuCurveView_WeightView", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = "str_petrocurveview3", }); 
        public object mnuCurveView_WeightView { get { return GetValue(mnuCurveView_WeightView_Property); } }
        #endregion
        #region Selection stream
        /// <summary>
        /// Two fixed choices. A change of the selected item reaches StreamHelper.OnStreamChanged
        /// through OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration stream_AdvCollection_Property = CxvPropertyDeclaration.Register("stream_AdvCollection", typeof(MMDistcu_Result_Weight_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, IsCalculated = true, Items = { new CxvAdvCollectionItem{ Display = "All streams", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_All_streams",}, new CxvAdvCollectionItem{ Display = "Streams", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Streams",}, }}); 
        public object stream_AdvCollection { get { return GetValue(stream_AdvCollection_Property); } }
        /// <summary>
        /// The parameter name is paramStreamVisible, the same name handed to StreamHelper and to
        /// CustomStreamSelectedObject in the inner cells.
        /// </summary>
        public static readonly CxvPropertyDeclaration StreamVisible_Property = CxvPropertyDeclaration.Register("StreamVisible", typeof(MMDistcu_Result_Weight_ViewModel), new CxvParameterProperty { Parameter = paramStreamVisible, });
        public object StreamVisible { get { return GetValue(StreamVisible_Property); } }
        #endregion
        #region Database values for specified parameters
        /// <summary>
        /// Set by pressureData_PropertyChanged from _dictPaths. Inner cells read it through their
        /// parent chain. It keeps its last value while another view is shown.
        /// </summary>
        public string ValuePath; //only for D1160CWT
        /// <summary>
        /// Every read builds a fresh CxvManualVariableData. For any view other than "D1160CWT" it
        /// returns a disabled, empty one.
        /// </summary>
        public object mnuPressure_AdvCollection //only for D1160CWT 
        {
            get
            {
                if (CxsConverter.ValueToString(ResolveParameter("viewid3")) == "D1160CWT")
                {
                    // The dictionary is reused across getter calls, so old labels are removed
                    // before the list is rebuilt.
                    _dictPaths.Clear();
                    List<string> items = new List<string>();
                    string vectorPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid3.#0";
                    // The child ids of the first entry under the current view's output are the
                    // pressure entries. A null result leaves the option list empty.
                    var pressures = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(vectorPath, "child_ids"));

                    if (pressures != null)
                    {
                        foreach (string p in pressures)
                        {
                            // Reads the "id" of the first child under pressure p. With p = "P1"
                            // and id "X", the label is "P1 X" and the stored fragment is
                            // "\"P1\".X".
                            string itemValue = CxsConverter.ValueToString(ExpandDataPathAndGet(vectorPath + ".\"" + p + "\".#0", "id"));

                            items.Add(p + " " + itemValue);
                            _dictPaths.Add(p + " " + itemValue, "\"" + p + "\"." + itemValue);
                        }
                    }

                    // Defaults to the first label, or null when there are no pressures.
                    var mnuPressure_AdvCollection = new CxvManualVariableData { ValueOptions = items, Value = items.Count > 0 ? items[0] : null, IsEnabled = true, IsReadOnly = false, IsCalculated = true };
                    mnuPressure_AdvCollection.PropertyChanged += pressureData_PropertyChanged;
                    // The handler is called once by hand so that ValuePath matches the default
                    // value before any user change. If Value is null, ValuePath keeps its previous
                    // content.
                    pressureData_PropertyChanged(mnuPressure_AdvCollection, null);

                    return mnuPressure_AdvCollection;
                }

                return new CxvManualVariableData { IsEnabled = false };
            }
        }

        void pressureData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var data = sender as CxvManualVariableData;
            if (data != null && data.Value != null)
            {
                // Value is expected to be one of the labels just added to _dictPaths. The indexer
                // throws KeyNotFoundException for any other string.
                ValuePath = _dictPaths[data.Value.ToString()];
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Collects the data nodes queried in SetComboEnabledArray. When any of them changes, the
        /// cached handler reruns the page setup.
        /// </summary>
        CxvPropertyWatch varDefnDependencies;

        /// <summary>
        /// Marks each curve-view item as Entered when its output node under the block reports
        /// has_children greater than zero. This flag later decides which view is picked first and
        /// whether the grid is enabled.
        /// </summary>
        private void SetComboEnabledArray()
        {
            // One time only per drum - (performance issue)
            if (varDefnDependencies != null) varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
            // The handler is detached first because it is attached again at the end. This keeps it
            // from firing twice when the method reruns.
            if (varDefnDependencies != null) { varDefnDependencies.Clear(); }
            else { varDefnDependencies = new CxvPropertyWatch(); }

            string varDefnPath = ExpandDataPath("@main2");
            // Without ".Results Summary" in the expanded path, the method returns here. The watch
            // is left empty and detached, and the item flags are left untouched.
            if (varDefnPath.IndexOf(".Results Summary") < 0) return; 	// part of Hierarchy not available

            // Keeps everything before ".Results Summary". For example, "Block1.Results Summary.X"
            // gives "Block1".
            string blockPath = varDefnPath.Substring(0, varDefnPath.IndexOf(".Results Summary"));

            CxvAdvCollectionPropertyData mainVal = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (mainVal != null && mainVal.Items != null)
            {
                string viewId = "";
                for (int cnt = 0; cnt < mainVal.Items.Count; cnt++)
                {
                    // Every item is reset first, so an item without data stays unmarked.
                    mainVal.Items[cnt].Entered = false;
                    // Item Ids are compared with the localized resource strings. If no branch
                    // matches, viewId keeps the previous item's value; before the first match it
                    // is the empty string.
                    if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                        viewId = "TBPCRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve)
                        viewId = "D86CRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve)
                        viewId = "D1160CWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve)
                        viewId = "VACCRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve)
                        viewId = "APICRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve)
                        viewId = "GRVCRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve)
                        viewId = "MWCRVWT";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve)
                        viewId = "D86WTCKC";
                    else if (mainVal.Items[cnt].Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve)
                        viewId = "D2887CRV";

                    // Passing the watch registers this node as a dependency, which is what later
                    // triggers the handler.
                    int? numcols =
                        CxsConverter.ValueToInt32(
                            ExpandDataPathAndGet(blockPath + ".Results Summary.Stream-Sum.Dist-Curve.Output." + viewId,
                                "has_children", null, varDefnDependencies));
                    // A null count or a count of zero leaves Entered false.
                    if (numcols != null)
                    {
                        if (numcols > 0)
                            mainVal.Items[cnt].Entered = true;
                    }
                }
            }

            // One time only per drum - (performance issue)
            if (varDefnDependencies.IsEmpty) { varDefnDependencies = null; }
            else { varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler; }
        }

        private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// The delegate is created lazily and cached, so += and -= always use the same instance. A
        /// new lambda on each read could never be removed.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varDefnDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        // Reruns the first-load steps of OnUpdateData in the same order, except
                        // that it does not create the helper. SetInitialDisplay is only called
                        // when no stream is selected.
                        if (_selectedStreams == null || _selectedStreams.Count == 0)
                            helper.SetInitialDisplay();
                        ResolveUpdateParameter(paramSelectedStream, _selectedStreams);
                        ResolveUpdateParameter(paramAvailableStream, _availableStreams);

                        // This call rebuilds the watch and attaches this handler again for the
                        // next change.
                        SetComboEnabledArray();
                        string firstitem = FindFirstComboItem();
                        ResolveUpdateParameter("str_petrocurveview3", firstitem);
                        SetVariable(firstitem, "WeightView");
                        SetGridAvailability(firstitem);
                    };
                }
                return _varDefnDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Returns the Id of the first item, in list order, whose output node has a child_count
        /// greater than zero, or null when none does. Unlike SetComboEnabledArray, it does not
        /// check for ".Results Summary", so the expanded path must contain it; Substring with a
        /// length of -1 throws.
        /// </summary>
        private string FindFirstComboItem()
        {
            string retval = null;
            string varDefnPath = ExpandDataPath("@main2");
            string blockPath = varDefnPath.Substring(0, varDefnPath.IndexOf(".Results Summary"));

            var mainVal = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (mainVal != null && mainVal.Items != null)
            {
                string viewId = "";
                foreach (var mainItem in mainVal.Items)
                {
                    if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                        viewId = "TBPCRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve)
                        viewId = "D86CRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve)
                        viewId = "D1160CWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve)
                        viewId = "VACCRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve)
                        viewId = "APICRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve)
                        viewId = "GRVCRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve)
                        viewId = "MWCRVWT";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve)
                        viewId = "D86WTCKC";
                    else if (mainItem.Id == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve)
                        viewId = "D2887CRV";

                    // This query passes no watch, so it adds no dependency. For example, if the
                    // TBP node has 0 children and the D86 node has 3, the D86 item's Id is
                    // returned.
                    int? numcols = CxsConverter.ValueToInt32(ExpandDataPathAndGet(blockPath + ".Results Summary.Stream-Sum.Dist-Curve.Output." + viewId, "child_count"));
                    if (numcols != null)
                    {
                        if (numcols > 0)
                        {
                            return mainItem.Id; // found a value
                        }
                    }
                }
            }

            // A null result goes on to SetVariable, where no branch matches. viewid3 and TBPTid3
            // then become empty strings.
            return retval; // all items are empty
        }

        /// <summary>
        /// Acts only when varname is "WeightView". It maps the chosen curve name to two ids: one
        /// stored in "viewid3" and a companion stored in "TBPTid3".
        /// </summary>
        private void SetVariable(string newValue, string varname)
        {
            if (varname == "WeightView")
            {
                ResolveUpdateParameter("str_petrocurveview3", newValue);

                string viewid = "";
                string TBP = "";
                // If newValue matches no curve name, both ids stay "".
                if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve)
                {
                    viewid = "TBPCRVWT"; TBP = "TBPWTX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve)
                {
                    viewid = "D86CRVWT"; TBP = "D86WTX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve)
                {
                    viewid = "D1160CWT"; TBP = "D1160WTX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve)
                {
                    viewid = "VACCRVWT"; TBP = "VACWTX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve)
                {
                    viewid = "APICRVWT"; TBP = "APIWTX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve)
                {
                    viewid = "GRVCRVWT"; TBP = "GRVWTTBP";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve)
                {
                    viewid = "MWCRVWT"; TBP = "MWWTTBPT";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve)
                {
                    viewid = "D86WTCKC"; TBP = "D86WTCKX";
                }
                else if (newValue == Localization.Properties.Resources.MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve)
                {
                    viewid = "D2887CRV"; TBP = "D2887TBP";
                }

                if (_selectedStreams == null || _selectedStreams.Count == 0)  //call helper before filling varibles, so that that the initial selected Streams and availableStreams are already calculated before the variables and the gridview is filled! many changes triggered may only die here
                    helper.SetInitialDisplay();
                // viewid3 must be set before the next line, because "@viewid3" in that path is
                // expanded from it.
                ResolveUpdateParameter("viewid3", viewid);

                Collection<string> ids = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid3", "child_ids"));
                // The helper gets the stream ids of the new view before TBPTid3 changes. Changing
                // TBPTid3 changes the grid's row basis.
                helper.InitAvailableStreams(ids);

                ResolveUpdateParameter("TBPTid3", TBP);
                // The same id list is handed to the helper again once both parameters are updated.
                helper.InSetVariable(ids);
            }
        }

        /// <summary>
        /// Copies the Entered flag of the item whose Display equals selectedItem into
        /// "WtGridEnabled", which enables or disables grdResults_GridData. Note that it matches on
        /// Display, while the other methods match on Id. With no matching item, or a null
        /// collection, the parameter is left unchanged.
        /// </summary>
        private void SetGridAvailability(string selectedItem)
        {
            CxvAdvCollectionPropertyData mainVal = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (mainVal == null)
                { return; }

            foreach (CxvAdvCollectionPropertyDataItem item in mainVal.Items)
            {
                if (item.Display == selectedItem)
                {
                    ResolveUpdateParameter("WtGridEnabled", item.Entered.Value);
                    break;
                }
            }
        }

        //This method combine the stream selections from a few properties into one. 
        //There are two properties like, stream dropdown list and stream grid. The property for dropdown is stream_AdvCollection. 
        //The grid property is grdResults_GridData. 
        //To combine the selections, there are two paramenters defined, which are selectedStreams and availableStreams. 
        //When load this from, the values for these two paramenters are set. 
        //When grid checkbox is modified, the selectedStreams are changed. 
        //When dropdown select is modified, the availableStreams are changed. 
        protected override void OnUpdateData()
        {
            // Order matters here. The helper must exist before the stream parameters are
            // published. The Entered flags must be set before the first view is picked.
            // SetVariable must run before SetGridAvailability reads the flags for the chosen item.
            if (IsInitialUpdate)
            {
                // The helper shares the two stream collections and the grid and stream-selector
                // data with this view model.
                helper = new StreamHelper<grdResults_GridData_ItemTemplate>(paramStreamVisible, this, _selectedStreams,
                    _availableStreams, grdResults_GridData, stream_AdvCollection as CxvAdvCollectionPropertyData);

                helper.SetInitialDisplay();
                ResolveUpdateParameter(paramSelectedStream, _selectedStreams);
                ResolveUpdateParameter(paramAvailableStream, _availableStreams);

                SetComboEnabledArray();
                string firstitem = FindFirstComboItem();
                ResolveUpdateParameter("str_petrocurveview3", firstitem);
                SetVariable(firstitem, "WeightView");
                SetGridAvailability(firstitem);
            }
            base.OnUpdateData();
        }

        // Sub properties of stream_AdvCollection and grdResults_GridData changed
        // use View.grdResults as sender to refresh the UI etc
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling runs first. The branches below then react only to the three
            // sub-property changes listed.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "stream_AdvCollection" && subPropertyName == "SelectedItem")
            {
                MMDistcu_Result_Weight view = View as MMDistcu_Result_Weight;
                if (view != null)
                {
                    // Runs only when the view is an MMDistcu_Result_Weight. Its grdResults control
                    // is handed to the helper.
                    helper.OnStreamChanged(view.grdResults);
                }
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "Items")
            {
                // A new item list resets and recomputes the Entered flags.
                SetComboEnabledArray();
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // The property data is assumed to be non-null here, because SelectedItem is read
                // from it without a check.
                CxvAdvCollectionPropertyData data = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
                SetVariable(data.SelectedItem, "WeightView");
                SetGridAvailability(data.SelectedItem);
                // Raising the change makes the pressure selector rebuild for the new view. This
                // also refreshes _dictPaths and ValuePath.
                OnPropertyChanged("mnuPressure_AdvCollection");
            }
        }
        /// <summary>
        /// Detaches and clears the page-level watch, so its handler no longer reruns setup after
        /// unload.
        /// </summary>
        public override void Unload()
        {
            if (varDefnDependencies != null)
            {
                varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                varDefnDependencies.Clear();
                varDefnDependencies = null;
            }

            base.Unload();
        }
        #endregion Methods

        /// <summary>
        /// One row per child of the "TBPTid3" output node, with the child id bound to "y". The
        /// inner vector supplies the per-stream columns, bound to "x".
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel, IItemTemplate
        {
            #region Properties
            //ComboBox
            public object mnuDisplayView_DisplayView { get { return GetValue(mnuDisplayView_DisplayView_Property); } }
            public static readonly CxvPropertyDeclaration mnuDisplayView_DisplayView_Property = CxvPropertyDeclaration.Register("mnuDisplayView_DisplayView", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "DisplayView", });
            public object mnuDisplayView_AdvCollection { get { return GetValue(mnuDisplayView_AdvCollection_Property); } }
            public static readonly CxvPropertyDeclaration mnuDisplayView_AdvCollection_Property = CxvPropertyDeclaration.Register("mnuDisplayView_AdvCollection", typeof(grdResults_GridData_ItemTemplate), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem{ Display = "All streams", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_All_streams",}, new CxvAdvCollectionItem{ Display = "Streams", DisplayResourceKey = "MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Streams",}, }, SelectedItemBinding = "mnuDisplayView_DisplayView.Value",}); 

            //Text boxes
            public object MMLBUText1_Units { get { return GetValue(MMLBUText1_Units_Property); } }
            public static readonly CxvPropertyDeclaration MMLBUText1_Units_Property = CxvPropertyDeclaration.Register("MMLBUText1_Units", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main2.Output.@viewid3.@x", });
            public object MMTextBox2_StreamValues { get { return GetValue(MMTextBox2_StreamValues_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamValues_Property = CxvPropertyDeclaration.Register("MMTextBox2_StreamValues", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main2.Output.@viewid3.@x.@y", });
            public object MMAdvCombo1_target { get { return GetValue(MMAdvCombo1_target_Property); } }
            public static readonly CxvPropertyDeclaration MMAdvCombo1_target_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_target", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "target", });
            public object MMAdvCombo1_selector { get { return GetValue(MMAdvCombo1_selector_Property); } }
            /// <summary>
            /// The options come from the output node of the current view. The selection is stored
            /// through MMAdvCombo1_target, which is bound to the "target" path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMAdvCombo1_selector_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_selector", typeof(grdResults_GridData_ItemTemplate), new CxvAdvCollectionProperty { DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid3", SelectedItemBinding = "MMAdvCombo1_target.Value",}); 

            //Inner Grid
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty{ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CustomIndexBasis(paramSelectedStream, paramAvailableStream) {DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid3", UseChildId = false, ProxyRow = false, IsNotJagged = true, MinimumRows = 1, Name = "x"}, }); 
            /// <summary>
            /// Columns come from CustomIndexBasis, which reads the selected and available stream
            /// parameters. Each row keeps at least one column, and the column index is named "x".
            /// </summary>
            public object inner { get { return GetValue(inner_Property); } }

            /// <summary>
            /// A read-only, calculated value at TBPTid3 for this row's "y".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_TBPT_Property = CxvPropertyDeclaration.Register("MMTextBox1_TBPT", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid3.@y", IsCalculated = true, IsReadOnly = true, }); 
            public object MMTextBox1_TBPT { get { return GetValue(MMTextBox1_TBPT_Property); } }
            #endregion Properties
        }

        /// <summary>
        /// One cell per stream column of a row. Its value path depends on the current view and, for
        /// "D1160CWT", on the page's ValuePath.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamUOM_Property = CxvPropertyDeclaration.Register("MMTextBox2_StreamUOM", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x", }); 
            public object MMTextBox2_StreamUOM { get { return GetValue(MMTextBox2_StreamUOM_Property); } }            

            public object id
            {
                get
                {
                    // A new object is built on each read, from this cell and the three shared
                    // stream parameter names.
                    return new CustomStreamSelectedObject<grdResults_GridData_ItemTemplate, MMDistcu_Result_Weight_ViewModel>(this, paramSelectedStream, paramAvailableStream, paramStreamVisible);
                }
            }

            public object MMTextBox2_StreamValues
            {
                get
                {
                    // A new object is built on each read, so Value and Path re-evaluate the two
                    // properties below every time.
                    return new CxvManualVariableData { Value = ParamValueValue, IsCalculated = true, IsReadOnly = true, Path = ParamValuePath };
                }
            }

            /// <summary>
            /// Reads the cell value converted to the uom of the column node. For "D1160CWT" it
            /// inserts the page's ValuePath: with "\"P1\".X" the path becomes
            /// "...@viewid3.@x.\"P1\".X.@y".
            /// </summary>
            public double? ParamValueValue
            {
                get
                {
                    // Each read replaces this cell's watch. The handler is detached first, so it
                    // is never attached twice.
                    if (varDefnDependencies != null) varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                    if (varDefnDependencies != null) { varDefnDependencies.Clear(); }
                    else { varDefnDependencies = new CxvPropertyWatch(); }

                    string viewid = CxsConverter.ValueToString(ResolveParameter("viewid3"));
                    // The uom lookup registers a dependency. When the uom changes, the handler
                    // raises MMTextBox2_StreamValues so the value is read again in the new unit.
                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x", "uom", null, varDefnDependencies));

                    // One time only per drum - (performance issue)
                    if (!varDefnDependencies.IsEmpty) { varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler; }
                    else { varDefnDependencies = null; }

                    if (viewid != "D1160CWT")
                    {
                        return CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x.@y", "value", uom));
                    }
                    else
                    {
                        // Assumes the parent chain is row template, then page view model. The
                        // casts use "as" and are dereferenced directly.
                        string path = ((Parent as grdResults_GridData_ItemTemplate).Parent as MMDistcu_Result_Weight_ViewModel).ValuePath;
                        return CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x." + path + ".@y", "value", uom));
                    }
                }
            }

            /// <summary>
            /// Builds the same value path as ParamValueValue, including the ValuePath insertion for
            /// "D1160CWT", but returns only the expanded path.
            /// </summary>
            public String ParamValuePath
            {
                get
                {
                    if (CxsConverter.ValueToString(ResolveParameter("viewid3")) != "D1160CWT")
                    {
                        return ExpandDataPath("@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x.@y");
                    }
                    else
                    {
                        string path = ((Parent as grdResults_GridData_ItemTemplate).Parent as MMDistcu_Result_Weight_ViewModel).ValuePath;
                        return ExpandDataPath("@main2.Stream-Sum.Dist-Curve.Output.@viewid3.@x." + path + ".@y");
                    }
                }
            }

            /// <summary>
            /// A per-cell watch, separate from the page's watch, holding only the uom dependency.
            /// </summary>
            CxvPropertyWatch varDefnDependencies;
            private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
            /// <summary>
            /// Cached so that the same delegate instance is both added and removed. Its only effect
            /// is to refresh this cell's value property.
            /// </summary>
            private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
            {
                get
                {
                    if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                    {
                        _varDefnDependencies_PropertyDependencyChangedHandler = (e, p) => {
                            OnPropertyChanged("MMTextBox2_StreamValues");
                        };
                    }
                    return _varDefnDependencies_PropertyDependencyChangedHandler;
                }
            }
        }
    }
}
