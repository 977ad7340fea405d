/*
 * Backs the results page with bindable properties registered through
 * CxvPropertyDeclaration.Register. These are parameter-backed values, two item collections to
 * choose from, and a two-level grid: its rows follow the children under @DPid and its columns
 * follow the streams under @viewid4. On the first data update, OnUpdateData wraps the two private
 * stream collections in a StreamHelper, marks which curve-view items have data, picks the first
 * such item as the default and publishes the parameters that the grid paths name. Later changes
 * reach OnSubPropertyDataChanged, which passes stream-selection changes to the helper and
 * recomputes the item flags. The helper field is set only in that first update, and Unload,
 * SetVariable and the stream branch all dereference it, so they depend on that update having run.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Poly_Curve
{
    #region MMPolycur_Result_Csd_ViewModel : MMTabPageViewModel {...}

    public class MMPolycur_Result_Csd_ViewModel : MMTabPageViewModel, IFormViewModel
    {    
        #region (properties)
        #region .fraPoly_ColCount { get; }

        /// <summary>
        /// Read-only view of the ColCount parameter; nothing in this class assigns it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPoly_ColCount_Property =
           CxvPropertyDeclaration.Register(
                       "fraPoly_ColCount",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvParameterProperty
                        {
                            Parameter = "ColCount",
                        }
                        );

        public object fraPoly_ColCount
        {
            get
            {
                return GetValue(fraPoly_ColCount_Property);
            }
        }

        #endregion

        #region .fraPoly_viewid { get; }

        public static readonly CxvPropertyDeclaration fraPoly_viewid_Property =
           CxvPropertyDeclaration.Register(
                       "fraPoly_viewid",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvParameterProperty
                        {
                            Parameter = "viewid4",
                        }
                        );

        public object fraPoly_viewid
        {
            get
            {
                return GetValue(fraPoly_viewid_Property);
            }
        }

        #endregion
        #region .fraPoly_DPid { get; }

        public static readonly CxvPropertyDeclaration fraPoly_DPid_Property =
           CxvPropertyDeclaration.Register(
                       "fraPoly_DPid",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvParameterProperty
                        {
                            Parameter = "DPid",
                        }
                        );

        public object fraPoly_DPid
        {
            get
            {
                return GetValue(fraPoly_DPid_Property);
            }
        }

        #endregion
        #region .grdResults_GridData { get; }

        public static readonly CxvPropertyDeclaration grdResults_GridData_Property =
           CxvPropertyDeclaration.Register(
                       "grdResults_GridData",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvVectorProperty
                        {
                            ItemType = typeof(grdResults_GridData_ItemTemplate),

                            IndexBasis = new CxvChildCountIndexBasis
                            {
                                Name = "y",
                                DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@DPid",
                                UseChildId = true,
                            },
                        }
                        );

        public object grdResults_GridData
        {
            get
            {
                return GetValue(grdResults_GridData_Property);
            }
        }

        #endregion

        #region .mnuCurveView_PetroView { get; }

        /// <summary>
        /// Exposes the str_polycurveview4 parameter, which the initial update sets to the first
        /// curve-view item that has data, or to null when none does.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_PetroView_Property =
           CxvPropertyDeclaration.Register(
                       "mnuCurveView_PetroView",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvParameterProperty
                        {
                            Parameter = "str_polycurveview4",
                        }
                        );

        public object mnuCurveView_PetroView
        {
            get
            {
                return GetValue(mnuCurveView_PetroView_Property);
            }
        }

        #endregion
        #region .mnuCurveView_PCurView { get; }

        /// <summary>
        /// Exposes the PCurView parameter; its Value is the target of mnuCurveView_AdvCollection's
        /// SelectedItemBinding.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_PCurView_Property =
           CxvPropertyDeclaration.Register(
                       "mnuCurveView_PCurView",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvParameterProperty
                        {
                            Parameter = "PCurView",
                        }
                        );

        public object mnuCurveView_PCurView
        {
            get
            {
                return GetValue(mnuCurveView_PCurView_Property);
            }
        }

        #endregion
        #region .stream_AdvCollection { get; }

        /// <summary>
        /// Stream filter choices. The runtime data behind this property is cast to
        /// CxvAdvCollectionPropertyData and handed to the StreamHelper, and a change of its
        /// SelectedItem triggers OnStreamChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration stream_AdvCollection_Property =
           CxvPropertyDeclaration.Register(
                       "stream_AdvCollection",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            IsCalculated = true,
                            Items =
                              {
                                  new CxvAdvCollectionItem
                                  {
                                      // Display holds the fallback text, and DisplayResourceKey
                                      // names the localized entry for each item.
                                      Display = "All streams",
                                      DisplayResourceKey = "MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_All_Streams",
                                  },
                                  new CxvAdvCollectionItem
                                  {
                                      Display = "Streams",
                                      DisplayResourceKey = "MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_Diaplay_Streams",
                                  },
                              },
                        }
                        );

        public object stream_AdvCollection
        {
            get
            {
                return GetValue(stream_AdvCollection_Property);
            }
        }

        #endregion
        #region .mnuCurveView_AdvCollection { get; }

        /// <summary>
        /// Curve-view choices with one built-in Chain size item. The selection is bound to
        /// mnuCurveView_PCurView.Value, and SetComboEnabledArray sets each item's Entered flag
        /// according to whether its output node has children.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_AdvCollection_Property =
           CxvPropertyDeclaration.Register(
                       "mnuCurveView_AdvCollection",
                        typeof(MMPolycur_Result_Csd_ViewModel),
                        new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items =
                              {
                                  new CxvAdvCollectionItem
                                  {
                                      // SetComboEnabledArray and FindFirstComboItem recognize this
                                      // item by comparing its Id with the localized resource
                                      // string named by this DisplayResourceKey, and then read the
                                      // POLCSDY output node.
                                      Display = "Chain size",
                                      DisplayResourceKey = "MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Display_Chain_size",
                                  },
                              },
                            SelectedItemBinding = "mnuCurveView_PCurView.Value",
                            CreateNewPrompt = "View:",
                            CreateNewPromptResourceKey = "MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                            CreateNewInputMask = 2,
                            IsCalculated = true,
                        }
                        );

        public object mnuCurveView_AdvCollection
        {
            get
            {
                return GetValue(mnuCurveView_AdvCollection_Property);
            }
        }

        #endregion
        #endregion
        #region (elements)
        #region .grdResults_GridData.ItemTemplate {...}

        /// <summary>
        /// Row template, named as the ItemType of grdResults_GridData; y is its row index.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel, IItemTemplate
        {
            #region .MMTextBox1_DP { get; }

            /// <summary>
            /// Row label, read from the DPid output node at child y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_DP_Property =
               CxvPropertyDeclaration.Register(
                           "MMTextBox1_DP",
                            typeof(grdResults_GridData_ItemTemplate),
                            new CxvVariableProperty
                            {
                                DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@DPid.@y",
                            }
                            );

            public object MMTextBox1_DP
            {
                get
                {
                    return GetValue(MMTextBox1_DP_Property);
                }
            }

            #endregion
            #region .inner { get; }

            public static readonly CxvPropertyDeclaration inner_Property =
               CxvPropertyDeclaration.Register(
                           "inner",
                            typeof(grdResults_GridData_ItemTemplate),
                            new CxvVectorProperty
                            {
                                ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),

                                IndexBasis = new CustomIndexBasis("selectedStreams4", "availableStreams4")
                                {
                                    Name = "x",
                                    DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid4",
                                    ProxyRow = false,
                                    UseChildId = true,
                                    IsNotJagged = true,
                                    MinimumRows = 1,
                                },
                            }
                            );

            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

            #endregion
        }
        #endregion
        #region .inner.ItemTemplate {...}

        /// <summary>
        /// Cell template, named as the ItemType of the inner vector; its paths combine the column
        /// index x with the enclosing row index y.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region .MMTextBox2_StreamValues { get; }

            /// <summary>
            /// Cell value at column x and row y of the viewid4 output node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamValues_Property =
               CxvPropertyDeclaration.Register(
                           "MMTextBox2_StreamValues",
                            typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                            new CxvVariableProperty
                            {
                                DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid4.@x.@y",
                            }
                            );

            public object MMTextBox2_StreamValues
            {
                get
                {
                    return GetValue(MMTextBox2_StreamValues_Property);
                }
            }

            #endregion
            #region .id { get; }


            /// <summary>
            /// Builds a new CustomStreamSelectedObject on every read, passing this cell, the two
            /// stream parameter names and the StreamVisible4 parameter name; the type arguments are
            /// the row template and this page's view model.
            /// </summary>
            public object id
            {
                get
                {
                    return new CustomStreamSelectedObject
                        <
                            grdResults_GridData_ItemTemplate,
                            MMPolycur_Result_Csd_ViewModel
                        >(this, "selectedStreams4", "availableStreams4", paramStreamVisible);
                }
            }

            #endregion
            #region .MMTextBox2_StreamUOM { get; }

            /// <summary>
            /// Unit entry read one level up, at column x only, so every cell in a column reads the
            /// same node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamUOM_Property =
               CxvPropertyDeclaration.Register(
                           "MMTextBox2_StreamUOM",
                            typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                            new CxvVariableProperty
                            {
                                DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid4.@x",
                            }
                            );

            public object MMTextBox2_StreamUOM
            {
                get
                {
                    return GetValue(MMTextBox2_StreamUOM_Property);
                }
            }

            #endregion
        }
        #endregion
        #endregion
        #region (fields and constants)
        #region ._selectedStreams

        /// <summary>
        /// Selected stream names; the same instance goes to the StreamHelper and is published as
        /// the selectedStreams4 parameter during the initial update.
        /// </summary>
        private ObservableCollection<String> _selectedStreams =
            new ObservableCollection<String>();
        #endregion
        #region ._availableStreams

        /// <summary>
        /// Available stream names, shared with the helper and published as availableStreams4 in the
        /// same way.
        /// </summary>
        private ObservableCollection<String> _availableStreams =
            new ObservableCollection<String>();
        #endregion
        #region .paramStreamVisible
        /// <summary>
        /// Parameter name shared by the helper and every id object.
        /// </summary>
        private const string paramStreamVisible = "StreamVisible4";
        #endregion
        #region .helper
        /// <summary>
        /// Assigned only on the initial update, so it is null before that update.
        /// </summary>
        StreamHelper<grdResults_GridData_ItemTemplate> helper;
        #endregion
        #endregion
        #region (constructors)
        #region .MMPolycur_Result_Csd_ViewModel()

        public MMPolycur_Result_Csd_ViewModel()
        {
        }

        #endregion
        #endregion
        #region (methods)

        #region .OnUpdateData()

        /// <summary>
        /// The setup runs only when IsInitialUpdate is true; base.OnUpdateData runs on every update
        /// after it.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate == true)
            {
                #region stream helper
                // Built first because SetVariable, called below, uses it; it receives the stream
                // collections, the grid vector and the stream choice data.
                helper = new StreamHelper<grdResults_GridData_ItemTemplate>(paramStreamVisible, this, _selectedStreams, _availableStreams, grdResults_GridData, stream_AdvCollection as CxvAdvCollectionPropertyData);
                helper.SetInitialDisplay();
                #endregion

                // Recomputes the Entered flags of the curve-view items before the default is
                // picked.
                SetComboEnabledArray();

                // Example: with only the Chain size item, a child_count of 3 under its node
                // returns that item's Id, while 0 or a missing count leaves defaultItem null.
                string defaultItem = FindFirstComboItem();
                // The same default is published here and then passed to SetVariable under the
                // PCurView name.
                ResolveUpdateParameter("str_polycurveview4", defaultItem);
                SetVariable(defaultItem, "PCurView");

                // Both collections are published after SetVariable has given the helper the stream
                // ids.
                ResolveUpdateParameter("selectedStreams4", _selectedStreams);
                ResolveUpdateParameter("availableStreams4", _availableStreams);
            }

            base.OnUpdateData();
        }
        #endregion

        #region .Unload()

        /// <summary>
        /// Unloads the helper before the base unload; this needs the initial update to have created
        /// the helper.
        /// </summary>
        public override void Unload()
        {
            helper.Unload();
            base.Unload();
        }
        #endregion

        #region .OnSubPropertyDataChanged()

        /// <summary>
        /// Dispatches on the property name and the changed sub-property; base runs after whichever
        /// branch applies.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "stream_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // The grid control is reachable only through the concrete view type, so the stream
                // update is skipped when View is another type or null.
                MMPolycur_Result_Csd csd = View as MMPolycur_Result_Csd;
                if (csd != null)
                {
                    helper.OnStreamChanged(csd.grdResults);
                }
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "Items")
            {
                // The item list changed, so the Entered flags are computed again for the current
                // items.
                SetComboEnabledArray();
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // The selection is passed on as a string; a selection that is not a string becomes
                // null through the as cast.
                CxvAdvCollectionPropertyData data = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
                SetVariable(data.SelectedItem as string, "PetroView");
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion


        #region .SetComboEnabledArray()

        /// <summary>
        /// Sets each curve-view item's Entered flag according to whether its output node reports
        /// children.
        /// </summary>
        private void SetComboEnabledArray()
        {
            // If the expanded @main2 path is empty or has no .Results Summary segment, the method
            // returns and every flag keeps its current value.
            string datapath = ExpandDataPath("@main2");
            if (string.IsNullOrEmpty(datapath))
            {
                return;
            }
            if (datapath.IndexOf(".Results Summary") < 0)
            {
                return;
            }
            // Example: a path A.Results Summary.B gives the prefix A, and the count for Chain size
            // is read from A.Results Summary.Stream-Sum.Dist-Curve.Output.POLCSDY.
            string path = datapath.Substring(0, datapath.IndexOf(".Results Summary"));
            CxvAdvCollectionPropertyData data = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;

            if (data != null && data.Items != null)
            {
                // str starts empty and keeps the last value assigned to it, so items after the
                // Chain size item read the same POLCSDY node, while items before it read a path
                // ending at Output. with nothing appended.
                string str = "";
                for (int i = 0; i < data.Items.Count; i++)
                {
                    // Cleared first, so an item stays false unless a positive count is found on
                    // this pass.
                    data.Items[i].Entered = false;

                    if (data.Items[i].Id == Resources.MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Display_Chain_size)
                    {
                        str = "POLCSDY";
                    }

                    // A missing or non-numeric count gives no value and leaves the flag false, and
                    // so does a count of zero.
                    int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path + ".Results Summary.Stream-Sum.Dist-Curve.Output." + str, "child_count"));
                    if (childCount.HasValue)
                    {
                        if (childCount.Value > 0)
                        {
                            data.Items[i].Entered = true;
                        }
                    }

                }
            }
        }
        #endregion
        #region .FindFirstComboItem()

        /// <summary>
        /// Returns the Id of the first item, in list order, whose output node has a positive
        /// child_count; returns null when the path checks fail, the item data is missing or no item
        /// qualifies.
        /// </summary>
        private string FindFirstComboItem()
        {
            string defaultItem = null;

            string datapath = ExpandDataPath("@main2");
            if (string.IsNullOrEmpty(datapath))
            {
                return defaultItem;
            }
            int index = datapath.IndexOf(".Results Summary");
            if (index < 0)
            {
                return defaultItem;
            }
            string path = datapath.Substring(0, index);

            CxvAdvCollectionPropertyData data = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;
            if (data != null && data.Items != null)
            {
                string str = "";
                // Uses the same node choice as SetComboEnabledArray, and the break stops at the
                // first match.
                foreach (CxvAdvCollectionPropertyDataItem i in data.Items)
                {
                    if (i.Id == Resources.MMPolycur_Result_Csd_ViewModel__CxvAdvCollectionItem_Display_Chain_size)
                    {
                        str = "POLCSDY";
                    }

                    int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path + ".Results Summary.Stream-Sum.Dist-Curve.Output." + str, "child_count"));
                    if (childCount.HasValue)
                    {
                        if (childCount.Value > 0)
                        {
                            defaultItem = i.Id;
                            break;
                        }
                    }

                }
            }

            return defaultItem;
        }
        #endregion
        #region ._SetVariable()

        /// <summary>
        /// Does its work only when varname is PCurView.
        /// </summary>
        private void SetVariable(string newValue, string varname)
        {
            if (varname == "PCurView")
            {
                // Publishes the chosen view under str_petrocurveview4 and sets the row and column
                // nodes to POLCSDX and POLCSDY.
                ResolveUpdateParameter("str_petrocurveview4", newValue);
                ResolveUpdateParameter("DPid", "POLCSDX");
                ResolveUpdateParameter("viewid4", "POLCSDY");

                // The child ids of the @viewid4 node are read after viewid4 is assigned above and
                // become the stream list, which InitAvailableStreams receives before
                // InSetVariable.
                Collection<string> streams =
                    CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid4", "child_ids", null));
                helper.InitAvailableStreams(streams);
                helper.InSetVariable(streams);
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
