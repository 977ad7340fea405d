/*
 * Backs the polymer tab page by declaring bound properties mapped to data paths and by building an
 * attribute grid. The grid's row count comes from the child count under
 * @main.Input.ATT_LISTP.<pol>, shown five attributes per row, where pol is the POLYCOM parameter
 * or "#0" when that resolves to null. The edit command and any left-button release on the grid
 * both open the attribute subform. After the subform call returns, the model reloads its data,
 * re-raises the grid property and rechecks whether @main.Input.MODIFIED.<pol> is "YES" to show or
 * collapse the modified label. Changing the attribute group or the selected polymer triggers the
 * same grid and label refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Properties = BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    public class MMPolymers_Charact_Polymer_ViewModel : MMTabPageViewModel
    {
        #region Command

        private ICommand _cmdEdit_Command;
        /// <summary>
        /// Created lazily on first read, so every later read returns the same command instance.
        /// </summary>
        public ICommand cmdEdit_Command
        {
            get
            {
                if (this._cmdEdit_Command == null)
                {
                    this._cmdEdit_Command = new CxvDelegateCommand<Object>(cmdEdit_CommandExecute);
                }

                return this._cmdEdit_Command;
            }
        }

        #endregion

        #region lblModified_state
        /// <summary>
        /// The label's enabled state follows a logical test on the GMOD node for the current
        /// POLYCOM value; whether it is shown is handled separately by lblModified_Visibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblModified_state_Property
            = CxvPropertyDeclaration.Register(
                "lblModified_state",
                typeof(MMPolymers_Charact_Polymer_ViewModel),
                                new CxvLabelProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GMOD.@POLYCOM" }
                });

        public object lblModified_state
        {
            get { return this.GetValue(lblModified_state_Property); }
        }
        #endregion

        #region cboAttrGroup_MultiMap
        public static readonly CxvPropertyDeclaration cboAttrGroup_MultiMap_Property
            = CxvPropertyDeclaration.Register(
                "cboAttrGroup_MultiMap",
                typeof(MMPolymers_Charact_Polymer_ViewModel),
                                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                      new CxvMultiMapVariable{Name = "cboAttrGroup_var1", DataPath = "@main.Input.CAT_GROUP.@POLYCOM"},
                    },
                    Options =
                    {
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Minimum_selection", Display = "Minimum selection", Value = "cboAttrGroup_MultiMapOption_1" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "MIN-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Properties_selection", Display = "Properties selection", Value = "cboAttrGroup_MultiMapOption_2" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "PROP-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Emulsion_selection", Display = "Emulsion selection", Value = "cboAttrGroup_MultiMapOption_3" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "EMUL-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Anionic_selection", Display = "Anionic selection", Value = "cboAttrGroup_MultiMapOption_4" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "ANION-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Cationic_selection", Display = "Cationic selection", Value = "cboAttrGroup_MultiMapOption_5" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "CATION-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Free_radical_selection", Display = "Free-radical selection", Value = "cboAttrGroup_MultiMapOption_6" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "FREE-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Step_growth_selection", Display = "Step-growth selection", Value = "cboAttrGroup_MultiMapOption_7" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "STEP-CAT"}}},
                       new CxvMultiMapOption{DisplayResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvMultiMapOption_Display_Ziegler_Natta_selection", Display = "Ziegler-Natta selection", Value = "cboAttrGroup_MultiMapOption_8" , Values = {new CxvMultiMapValue{Variable = "cboAttrGroup_var1", Value = "ZIEG-CAT"}}}
                    }
                });

        public object cboAttrGroup_MultiMap
        {
            get { return this.GetValue(cboAttrGroup_MultiMap_Property); }
        }
        #endregion

        #region Pol
        public static readonly CxvPropertyDeclaration Pol_Property
            = CxvPropertyDeclaration.Register(
                "Pol",
              typeof(MMPolymers_Charact_Polymer_ViewModel),
                                    new CxvParameterProperty()
                                    {
                                        Parameter = "POLYCOM"
                                    });

        public Object Pol
        {
            get { return this.GetValue(Pol_Property); }
        }
        #endregion

        #region mnuPolymer_View
        /// <summary>
        /// Same POLYCOM parameter as Pol. Its Value is the SelectedItemBinding target of
        /// mnuPolymer_List, so picking a list entry changes it, and OnSubPropertyDataChanged reacts
        /// to that change.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuPolymer_View_Property
            = CxvPropertyDeclaration.Register(
                "mnuPolymer_View",
              typeof(MMPolymers_Charact_Polymer_ViewModel),
                                    new CxvParameterProperty()
                                    {
                                        Parameter = "POLYCOM"
                                    });

        public Object mnuPolymer_View
        {
            get { return this.GetValue(mnuPolymer_View_Property); }
        }
        #endregion

        #region mnuPolymer_Catts
        public static readonly CxvPropertyDeclaration mnuPolymer_Catts_Property
            = CxvPropertyDeclaration.Register(
                "mnuPolymer_Catts",
              typeof(MMPolymers_Charact_Polymer_ViewModel),
                                    new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.CATTS"
                                    });

        public Object mnuPolymer_Catts
        {
            get { return this.GetValue(mnuPolymer_Catts_Property); }
        }
        #endregion

        #region mnuPolymer_List
        public static readonly CxvPropertyDeclaration mnuPolymer_List_Property
            = CxvPropertyDeclaration.Register(
                "mnuPolymer_List",
              typeof(MMPolymers_Charact_Polymer_ViewModel),
                                    new CxvAdvCollectionProperty()
                                    {
                                        DataPath = "@main.Input.ATT_LISTP",
                                        SelectedItemBinding = "mnuPolymer_View.Value",
                                        CreateNewPrompt = "Polymer ID",
                                        CreateNewPromptResourceKey = "MMPolymers_Charact_Polymer_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Polymer_ID",
                                        CompletePaths =
                                        {
                                            "CATTS"
                                        }
                                    });

        public Object mnuPolymer_List
        {
            get { return this.GetValue(mnuPolymer_List_Property); }
        }
        #endregion

        /// <summary>
        /// The command parameter is ignored; the polymer comes from the POLYCOM parameter inside
        /// OpenSubform.
        /// </summary>
        private void cmdEdit_CommandExecute(Object parameter)
        {
            #region cmdEdit_Command
            this.OpenSubform();
            #endregion
        }

        /// <summary>
        /// Raises a request for the attribute form with a fixed height, help file and help id,
        /// passing along the current polymer, then refreshes this page in a fixed order.
        /// </summary>
        private void OpenSubform()
        {
            var eventArgs = new DisplayFormEventArgs
            {
                FormProgId = "MMPolymers.MMPolymers_Charact_Attrib",
                ShortName = Properties.Resources.MMPolymers_Charact_Polymer_ViewModel__PolymerAttributes_ShortName,
                PreferredHeight = 520,
                CompleteDataPaths = new[] { "@main.CC Nodes.CATTS.@POLYCOM" },
                HelpFile = "polyfrms.hlp",
                HelpId = 10,
            };
            // Forwards this page's POLYCOM value so the subform resolves the same polymer that the
            // grid and label use.
            eventArgs.Parameters.Add("POLYCOM", this.ResolveParameter("POLYCOM"));

            this.DisplayForm(eventArgs);
            // Reload the bound data first, then re-raise the grid property, so that GetRowsCount
            // reads the child count again and the grid can change its number of rows.
            this.UpdateAll();
            this.OnPropertyChanged("grdPolAtt_GridData");
            RefreshModifiedVisibility();
        }

        /// <summary>
        /// Calls the base handler first, then filters. Because &amp;&amp; binds tighter than ||,
        /// the condition reads as two separate pairs: the combo declaration compared by reference
        /// with SelectedItem, or any declaration named "mnuPolymer_View" with Value.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd == cboAttrGroup_MultiMap_Property && subPropertyName == "SelectedItem" ||
                pd.Name == "mnuPolymer_View" && subPropertyName == "Value")
            {
                this.OnPropertyChanged("grdPolAtt_GridData");
                RefreshModifiedVisibility();
            }
        }

        #region grdPolAtt
        /// <summary>
        /// Not a registered declaration: each read builds a new vector whose FixedCount comes from
        /// a fresh GetRowsCount call. Raising a property change for this name is therefore what
        /// makes the row count recalculate.
        /// </summary>
        public object grdPolAtt_GridData
        {
            get
            {
                var pd = new CxvVectorProperty
                {
                    ItemType = typeof(grdPolAtt_GridData_ItemTemplate),
                    IndexBasis = new CxvFixedCountIndexBasis
                    {
                        Name = "Row",
                        FixedCount = GetRowsCount(),
                    }
                };
                return new CxvVectorPropertyData(this, pd);
            }
        }

        /// <summary>
        /// One grid row, holding a fixed vector of five columns indexed as Col.
        /// </summary>
        public class grdPolAtt_GridData_ItemTemplate : MMViewModel
        {
            #region inner
            public static readonly CxvPropertyDeclaration inner_Property
                = CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdPolAtt_GridData_ItemTemplate),
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdPolAtt_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvFixedCountIndexBasis
                        {
                            Name = "Col",
                            FixedCount = 5,
                        },
                    });

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
            #endregion
        }

        /// <summary>
        /// One grid cell, bound to a single numbered child of the polymer's attribute list.
        /// </summary>
        public class grdPolAtt_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region txtPolAtt_Attrib
            public object txtPolAtt_Attrib
            {
                get
                {
                    var parameterValue = ResolveParameter("POLYCOM");
                    // Uses the same "#0" fallback as GetRowsCount and RefreshModifiedVisibility,
                    // so all three read the same list entry.
                    var pol = parameterValue == null ? "#0" : parameterValue.ToString();
                    var row = BelneLia.CydaRa.CxsConverter.ValueToInt32(ResolveParameter("Row"));
                    var col = BelneLia.CydaRa.CxsConverter.ValueToInt32(ResolveParameter("Col"));

                    // If Row or Col does not convert to an integer, the cell binds to nothing.
                    if (row != null && col != null)
                    {
                        // The cell's flat index is row*5+col; for example, Row 2 and Col 3 bind to
                        // @main.Input.ATT_LISTP.<pol>.#13.
                        return new CxvVariableData(this, new CxvVariableProperty
                        {
                            DataPath = string.Format("@main.Input.ATT_LISTP.{0}.#{1}", pol,
                                ((int)row)*5 + ((int)col)),
                            IsReadOnly = false,
                            IsCalculated = true

                        });
                    }

                    return null;
                }
            }
            #endregion
        }

        /// <summary>
        /// The delegate is cached so that GetRowsCount subtracts the same instance it added; a
        /// fresh lambda on each read would never unsubscribe and would leave handlers piling up.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (this._varDefnDependencies_PropertyDependencyChangedHandler == null)
                {
                    this._varDefnDependencies_PropertyDependencyChangedHandler = (sneder, args) => { this.OnPropertyChanged("grdPolAtt_GridData"); };
                }

                return this._varDefnDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Records which data the last child-count read depended on, so that a later change to that
        /// data re-raises grdPolAtt_GridData.
        /// </summary>
        private CxvPropertyWatch varDefnDependencies;
        EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Called on every grid read. It detaches the handler, then clears or creates the watch,
        /// reads child_count while recording dependencies, reattaches the handler only if
        /// dependencies were recorded, and returns the count divided by five, rounded up.
        /// </summary>
        private int GetRowsCount()
        {
            if (varDefnDependencies != null)
            {
                // Detach before the watch is reused so that repeated grid reads keep at most one
                // subscription.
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

            string pol = string.Empty;
            var parameterValue = ResolveParameter("POLYCOM");
            if(parameterValue == null)
                pol = "#0";
            else pol = parameterValue.ToString();
            /*used to determine how many attribute rows to display*/
            int? circ = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(
                    "@main.Input.ATT_LISTP." + pol, "child_count",
                    null, varDefnDependencies));

            // With nothing recorded there is nothing to watch, so the watch is dropped and the
            // next call creates a new one.
            if (!varDefnDependencies.IsEmpty)
            {
                varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varDefnDependencies = null;
            }
            /*circ refers to how many attriubtes there are in polymer, and attributes are displayed in groups of 5, so rows count is circ/5 with rounding up*/
            if (circ != null)
            {
                // For example, 12 attributes give 12 % 5 = 2, so 12/5 + 1 = 3 rows, and the last
                // row still has five cells (#10 through #14). 10 attributes give 2 rows, and 0
                // gives 0 rows.
                return circ.Value % 5 <= 0 ? circ.Value /5 : circ.Value/5 + 1;
            }
            // A missing or non-numeric child count shows an empty grid.
            return 0;
        }
        #endregion

        #region lblModified
        /// <summary>
        /// The label is refreshed on the first update only; after that it is refreshed again when
        /// the editor closes or the selection changes.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                RefreshModifiedVisibility();
            }
        }

        void RefreshModifiedVisibility()
        {
            string pol;
            var parameterValue = ResolveParameter("POLYCOM");
            if (parameterValue == null)
                pol = "#0";
            else pol = parameterValue.ToString();
            var hasYesValue =
                BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.MODIFIED." + pol, "value")) ==
                "YES";
            this.lblModified_Visibility = hasYesValue ? Visibility.Visible : Visibility.Collapsed;
        }

        public Visibility lblModified_Visibility
        {
            get { return _lblModified_Visibility; }
            // Raises a change on every set, even when the value is unchanged, so each refresh
            // notifies the bound label.
            set
            {
                _lblModified_Visibility = value;
                this.OnPropertyChanged("lblModified_Visibility");
            }
        }

        Visibility _lblModified_Visibility;
        #endregion

        protected override void OnViewChanged()
        {
            base.OnViewChanged();

            var view = this.View as MMPolymers_Charact_Polymer;

            if (view != null)
            {
                // Remove and then add, so that setting the same view more than once leaves exactly
                // one handler on the grid.
                view.grdPolAtt.PreviewMouseLeftButtonUp -= grdPolAtt_PreviewMouseLeftButtonUp;
                view.grdPolAtt.PreviewMouseLeftButtonUp += grdPolAtt_PreviewMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Any left-button release inside the grid opens the subform, whatever cell was hit; the
        /// event is not marked handled, so the grid still processes the click.
        /// </summary>
        private void grdPolAtt_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.OpenSubform();
        }
    }
}
