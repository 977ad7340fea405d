/*
 * Drives a results page with two grids of output rows and a View selector that decides which of
 * two visibility flags is on. The selector, advcbo2_AdvCollection, offers two fixed items and
 * binds its selection to the value of the advcbo2_var1 parameter. The first grid gets its rows
 * from the children of @main.Output.VARID3 and the second from the children of
 * @main.Output.VARIDV. Each row's paths fill the @y placeholder from that basis. RefreshGrids
 * reads the current selection and sets VaryVisibility and FuncVisibility; it runs on the first
 * data update and again whenever the selector's SelectedItem changes.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using System.Resources;
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// LanroVex MM ViewModel Class Definition: Sqp_Result :: Result.TearVa
    /// <para>Menu Path: Simulation.Convergence.Sqp.Results.Convergence File Variables.</para>
    /// </summary>
    public class MMSqp_Result_TearVa_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A parameter-backed property named sum. The selector below binds its selection to
        /// advcbo2_var1.Value, so the chosen view is held in this parameter rather than under a
        /// data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(
            "advcbo2_var1",
            typeof(MMSqp_Result_TearVa_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "sum",
            });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMSqp_Result_TearVa_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Output.VARID3", UseChildId = true }
            });
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea2_GridData",
            typeof(MMSqp_Result_TearVa_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Output.VARIDV", UseChildId = true }
            });
        /// <summary>
        /// The View selector has two fixed items, each with an English Display and a resource key
        /// for the localized text; IsCalculated is set and the selection is bound to
        /// advcbo2_var1.Value. RefreshGrids compares the selection against these same English
        /// strings and their resource counterparts. Renaming an item here without changing
        /// RefreshGrids leaves that choice with no effect on visibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advcbo2_AdvCollection",
            typeof(MMSqp_Result_TearVa_ViewModel),
            new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items = {
                    new CxvAdvCollectionItem()
                    {
                        Display = "Tear Stream",
                        DisplayResourceKey = "MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Tear Variable",
                        DisplayResourceKey = "MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Variable",
                    },
                },
                SelectedItemBinding = "advcbo2_var1.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true,
            });

        /// <summary>
        /// Get-only wrappers over GetValue, typed object, for the four declarations above.
        /// </summary>
        public object advcbo2_var1
        {
            get { return this.GetValue(advcbo2_var1_Property); }
        }

        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        public object MMScrollArea2_GridData
        {
            get { return this.GetValue(MMScrollArea2_GridData_Property); }
        }

        public object advcbo2_AdvCollection
        {
            get { return this.GetValue(advcbo2_AdvCollection_Property); }
        }

        /// <summary>
        /// Calls the base update first, then refreshes the visibility flags only on the initial
        /// update; later updates leave the flags to the selection-change handler.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Lets the base handle the change first, then reacts only when the sub-property is
        /// SelectedItem on the View selector. Changes to other declarations, or to other
        /// sub-properties of this one, do not touch visibility.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd == advcbo2_AdvCollection_Property && subPropertyName == "SelectedItem")
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Maps the current selection to the two flags. It matches either the English item text or
        /// the localized resource text, so a choice works in whichever form ResolveViewPropertyPath
        /// returns it. A null, empty or unrecognized selection matches neither branch and leaves
        /// both flags as they were. Both backing fields start as default Visibility, which is
        /// Visible, so both stay visible until a recognized item is chosen.
        /// </summary>
        private void RefreshGrids()
        {
            // The selection is converted to a string with CxsConverter.ValueToString; the
            // comparisons below use string ==, so they are exact and case-sensitive.
            string selectedItem = CxsConverter.ValueToString(this.ResolveViewPropertyPath("advcbo2_AdvCollection.SelectedItem"));

            if ((selectedItem == "Tear Stream") || (selectedItem == Resources.MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream))
            {
                // Tear Stream turns VaryVisibility on and FuncVisibility off, and the Tear
                // Variable branch below does the reverse, so exactly one flag is Visible after a
                // recognized choice.
                this.VaryVisibility = Visibility.Visible;
                this.FuncVisibility = Visibility.Collapsed;
            }
            else if ((selectedItem == "Tear Variable") || (selectedItem == Resources.MMSqp_Result_TearVa_ViewModel__CxvAdvCollectionItem_Display_Tear_Variable))
            {
                this.VaryVisibility = Visibility.Collapsed;
                this.FuncVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Backing field for FuncVisibility; within this class only RefreshGrids assigns it, and it
        /// starts at Visibility.Visible, the enum's default.
        /// </summary>
        private Visibility _funcVisibility;

        public Visibility FuncVisibility
        {
            get
            {
                return this._funcVisibility;
            }
            set
            {
                this._funcVisibility = value;
                // Raises the change notification on every assignment, even when the value is
                // unchanged, so refreshing on an already matching selection still notifies
                // listeners.
                this.OnPropertyChanged("FuncVisibility");
            }
        }

        /// <summary>
        /// Backing field for VaryVisibility; within this class only RefreshGrids assigns it, and it
        /// starts as Visible.
        /// </summary>
        private Visibility _varyVisibility;

        public Visibility VaryVisibility
        {
            get
            {
                return this._varyVisibility;
            }
            set
            {
                this._varyVisibility = value;
                // Notifies on every set, as FuncVisibility does; the name string must equal the
                // property name for WPF bindings to pick up the change.
                this.OnPropertyChanged("VaryVisibility");
            }
        }

        /// <summary>
        /// Summary of Sqp_Result::Result.TearVa::MMScrollArea1.GridData
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox5_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.STRMID.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox5_display
            {
                get { return this.GetValue(MMTextBox5_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.ELEMID.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox4_display
            {
                get { return this.GetValue(MMTextBox4_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.ATTRID.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox3_display
            {
                get { return this.GetValue(MMTextBox3_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.COMPONENT.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox2_display
            {
                get { return this.GetValue(MMTextBox2_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.SUBSTRM.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox1_display
            {
                get { return this.GetValue(MMTextBox1_display_Property); }
            }

            /// <summary>
            /// This column reads VARID3 itself, the same node whose children set the row count, so
            /// each row shows entry y of the list that produced the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTearVa_display_Property = CxvPropertyDeclaration.Register(
                "txtTearVa_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VARID3.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object txtTearVa_display
            {
                get { return this.GetValue(txtTearVa_display_Property); }
            }

            /// <summary>
            /// Like the identifier columns above, the unit column applies DisplayedCase.UpperFirst
            /// to what it shows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtunits_display_Property = CxvPropertyDeclaration.Register(
                "txtunits_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAR_UNIT2.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object txtunits_display
            {
                get { return this.GetValue(txtunits_display_Property); }
            }

            /// <summary>
            /// The last three columns, VAR_VAL4, OLD_VAR2 and ERR_TOL, set no DisplayedCase, so
            /// their values are shown without the UpperFirst casing that the earlier columns apply.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFinal_display_Property = CxvPropertyDeclaration.Register(
                "txtFinal_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAR_VAL4.@y",
                });

            public object txtFinal_display
            {
                get { return this.GetValue(txtFinal_display_Property); }
            }

            public static readonly CxvPropertyDeclaration txtPreVal_display_Property = CxvPropertyDeclaration.Register(
                "txtPreVal_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OLD_VAR2.@y",
                });

            public object txtPreVal_display
            {
                get { return this.GetValue(txtPreVal_display_Property); }
            }

            public static readonly CxvPropertyDeclaration txtErrTol_display_Property = CxvPropertyDeclaration.Register(
                "txtErrTol_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.ERR_TOL.@y",
                });

            public object txtErrTol_display
            {
                get { return this.GetValue(txtErrTol_display_Property); }
            }
        }

        /// <summary>
        /// Summary of Sqp_Result::Result.TearVa::MMScrollArea2.GridData
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// One row of the second grid, indexed by y over the children of VARIDV. ERR_TOLV,
            /// OLD_VARV and VAR_VALV set no DisplayedCase, while the unit, identifier and VAR_DSPV
            /// columns below apply UpperFirst, the same split as in the first grid's template.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox15_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox15_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.ERR_TOLV.@y",
                });

            public object MMTextBox15_display
            {
                get { return this.GetValue(MMTextBox15_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox14_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox14_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OLD_VARV.@y",
                });

            public object MMTextBox14_display
            {
                get { return this.GetValue(MMTextBox14_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox13_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox13_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAR_VALV.@y",
                });

            public object MMTextBox13_display
            {
                get { return this.GetValue(MMTextBox13_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox12_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox12_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAR_UNITV.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox12_display
            {
                get { return this.GetValue(MMTextBox12_display_Property); }
            }

            /// <summary>
            /// Reads VARIDV itself, the node that also supplies this grid's index basis, so each
            /// row shows entry y of the list that sets the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox11_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox11_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VARIDV.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox11_display
            {
                get { return this.GetValue(MMTextBox11_display_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox6_display_Property = CxvPropertyDeclaration.Register(
                "MMTextBox6_display",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.VAR_DSPV.@y",
                    DisplayedCase = CxsDisplayedCase.UpperFirst,
                });

            public object MMTextBox6_display
            {
                get { return this.GetValue(MMTextBox6_display_Property); }
            }
        }
    }
}
