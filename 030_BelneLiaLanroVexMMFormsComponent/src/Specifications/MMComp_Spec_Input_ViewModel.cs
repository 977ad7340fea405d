/*
 * Drives the specification input tab strip. Four tab-item properties name other properties of this
 * class, with an @ prefix, as their complete or entered paths, and those five variable properties
 * read nodes under CC Nodes. On the initial update, the fourth tab's header is chosen from
 * resources according to GrInqAped, and two update parameters are resolved. Later updates change
 * nothing in this class.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMComp_Spec_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab0_var),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@selection" },
            });

        /// <summary>
        /// tab1 and tab2 give only entered paths and tab0 only a complete path; tab3 gives both.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab1_var),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entpet" },
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab2_var),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entnc" },
            });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab3_var),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@compdb" },
                EnteredDataPaths = { "@entdb" },
            });

        public static readonly CxvPropertyDeclaration selection_Property = CxvPropertyDeclaration.Register(
            nameof(selection),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.MAIN",
            });

        public static readonly CxvPropertyDeclaration entpet_Property = CxvPropertyDeclaration.Register(
            nameof(entpet),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTPET",
            });

        public static readonly CxvPropertyDeclaration entnc_Property = CxvPropertyDeclaration.Register(
            nameof(entnc),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTNC",
            });

        public static readonly CxvPropertyDeclaration entdb_Property = CxvPropertyDeclaration.Register(
            nameof(entdb),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "Top.appModelV8.Pure Databanks.CC Nodes.ENTDBANK",
            });

        public static readonly CxvPropertyDeclaration compdb_Property = CxvPropertyDeclaration.Register(
            nameof(compdb),
            typeof(MMComp_Spec_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "Top.appModelV8.Pure Databanks.CC Nodes.COMPDBANK",
            });

        /// <summary>
        /// Backs tab3Header; it stays null until the initial update.
        /// </summary>
        private string _tab3Header;

        public object tab0_var => GetValue(tab0_var_Property);

        public object tab1_var => GetValue(tab1_var_Property);

        public object tab2_var => GetValue(tab2_var_Property);

        public object tab3_var => GetValue(tab3_var_Property);

        public object selection => GetValue(selection_Property);

        public object entpet => GetValue(entpet_Property);

        public object entnc => GetValue(entnc_Property);

        public object entdb => GetValue(entdb_Property);

        public object compdb => GetValue(compdb_Property);

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // When GrInqAped returns 1, the header is the enterprise-database text; 0 or any
                // other value gives the databanks text.
                if (this.GrInqAped() == 1)
                {
                    tab3Header = Resources.MMComp_Spec_Input_ViewModel__Tab3Header_Enterprise_Database;
                }
                else
                {
                    tab3Header = Resources.MMComp_Spec_Input_ViewModel__Tab3Header_Databanks;
                }

                OnPropertyChanged(nameof(tab3Header));

                // Both parameters are resolved to "NotNull" once, on the initial update only.
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

        public string tab3Header
        {
            get => _tab3Header;
            // Raises PropertyChanged for tab3Header on each set, whether or not the value changed.
            set
            {
                _tab3Header = value;
                OnPropertyChanged(nameof(tab3Header));
            }
        }
    }
}
#pragma warning restore 1591
