/*
 * Backs a page of user-defined labels. A grid holds one row per child of @main.Input.USER_LABEL,
 * and each row shows that child's id attribute as a number plus the matching USER_LABEL and
 * UNIT_LABEL entries in upper case. A separate property reads the count at @main.Input.NUSER_PROF.
 * Grid_Enabled is computed from that same node rather than registered, so OnSubPropertyDataChanged
 * raises its change notification by hand whenever the count's Value changes; without that step a
 * bound control would keep the old enabled state.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMRPlug_User_Variab_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Rows are indexed by x over USER_LABEL's children. The item template uses x in its data
        /// paths.
        /// </summary>
        static MMRPlug_User_Variab_ViewModel()
        {
            // @grdUserProf
            grdUserProf_GridData_Property = CxvPropertyDeclaration.Register("grdUserProf_GridData", typeof(MMRPlug_User_Variab_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.Input.USER_LABEL",
                    UseChildId = true
                },
                ItemType = typeof(grdUserProf_GridData_ItemTemplate)
            });
        }

        public static readonly CxvPropertyDeclaration grdUserProf_GridData_Property;

        public object grdUserProf_GridData
        {
            get { return GetValue(grdUserProf_GridData_Property); }
        }

        public class grdUserProf_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// DataAttribute id reads the child's id attribute rather than its value, and ExposeAs
            /// presents it as a continuous number.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnVarNo_elemno_Property = CxvPropertyDeclaration.Register(
                "spnVarNo_elemno",
                typeof(grdUserProf_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Continuous,
                    DataAttribute = "id",
                    DataPath = "@main.Input.USER_LABEL.@x",
                });

            public object spnVarNo_elemno
            {
                get { return GetValue(spnVarNo_elemno_Property); }
            }

            /// <summary>
            /// Same node as the row index, shown upper-cased and editable.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_userlabel_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_userlabel",
                typeof(grdUserProf_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.USER_LABEL.@x",
                    DisplayedCase = CxsDisplayedCase.Upper,
                });

            public object MMTextBox1_userlabel
            {
                get { return GetValue(MMTextBox1_userlabel_Property); }
            }

            /// <summary>
            /// Indexes UNIT_LABEL with the x taken from USER_LABEL's children, so unit entries are
            /// paired with user labels by that index and do not create rows of their own.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_unitlabel_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_unitlabel",
                typeof(grdUserProf_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.UNIT_LABEL.@x",
                    DisplayedCase = CxsDisplayedCase.Upper,
                });

            public object MMTextBox2_unitlabel
            {
                get { return GetValue(MMTextBox2_unitlabel_Property); }
            }
        }

        // lbtuNuserprof: variable
        public static readonly CxvPropertyDeclaration lbtuNuserprof_nuser_Property = CxvPropertyDeclaration.Register(
            "lbtuNuserprof_nuser",
            typeof(MMRPlug_User_Variab_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.NUSER_PROF",
            });

        public object lbtuNuserprof_nuser
        {
            get { return GetValue(lbtuNuserprof_nuser_Property); }
        }

        /// <summary>
        /// True when NUSER_PROF's value converts to a non-empty string. A value that converts to
        /// null or empty text gives false, while an entered count such as 3 gives true. The value
        /// is read directly on each call and is not cached.
        /// </summary>
        public bool Grid_Enabled
        {
            get
            {
                return string.IsNullOrEmpty(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.NUSER_PROF", "value"))) == false;
            }
        }

        /// <summary>
        /// Calls the base first so its normal handling runs, then reacts only to the Value
        /// sub-property of lbtuNuserprof_nuser. Changes to any other declaration or sub-property
        /// leave Grid_Enabled unannounced.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "lbtuNuserprof_nuser" && subPropertyName == "Value")
            {
                OnPropertyChanged("Grid_Enabled");
            }
        }
    }
}
