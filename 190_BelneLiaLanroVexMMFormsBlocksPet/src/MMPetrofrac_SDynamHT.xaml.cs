namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // Contains view model properties, defined by properties in the input variable set. </summary>
    public class MMPetrofrac_SDynamHT_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>Returns value of the sht35 input variable </summary>
        public object sht35
        {
            // Same SHT35 node as on the dynamic page, so edits on either page reach the same node.
            get { return GetValue(sht35_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht35 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht35_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht35",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT35"
            });
          
        /// <summary>Returns value of the dyncsh2h input variable </summary>
        public object dyncsh2h
        {
            // Reads the DYNCSH2H node under CC Nodes.
            get { return GetValue(dyncsh2h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dyncsh2h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncsh2h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dyncsh2h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNCSH2H"
            });
          
        /// <summary>Returns value of the ucsh2h input variable </summary>
        public object ucsh2h
        {
            // Reads the UCSH2H node under CC Nodes.
            get { return GetValue(ucsh2h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the ucsh2h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ucsh2h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "ucsh2h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.UCSH2H"
            });
          
        /// <summary>Returns value of the ucsh5h input variable </summary>
        public object ucsh5h
        {
            // Reads the UCSH5H node under CC Nodes.
            get { return GetValue(ucsh5h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the ucsh5h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ucsh5h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "ucsh5h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.UCSH5H"
            });
          
        /// <summary>Returns value of the sht2h input variable </summary>
        public object sht2h
        {
            // Reads the SHT2H node under CC Nodes.
            get { return GetValue(sht2h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht2h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht2h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht2h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT2H"
            });
          
        /// <summary>Returns value of the stgchk input variable </summary>
        public object stgchk
        {
            // Reads the STGCHK node under CC Nodes.
            get { return GetValue(stgchk_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the stgchk property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration stgchk_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "stgchk",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.STGCHK"
            });
          
        /// <summary>Returns value of the sdyncsh3h input variable </summary>
        public object sdyncsh3h
        {
            // Binds SDYNCSH3H.@id; tab0 uses this as its complete flag.
            get { return GetValue(sdyncsh3h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncsh3h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncsh3h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncsh3h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCSH3H.@id"
            });
          
        /// <summary>Returns value of the sucsh3h input variable </summary>
        public object sucsh3h
        {
            // Binds SUCSH3H.@id; tab0 uses this as its entered flag.
            get { return GetValue(sucsh3h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sucsh3h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sucsh3h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sucsh3h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SUCSH3H.@id"
            });
          
        /// <summary>Returns value of the sdyncsh5h input variable </summary>
        public object sdyncsh5h
        {
            // Binds SDYNCSH5H.@id; the sole complete flag of tab1.
            get { return GetValue(sdyncsh5h_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncsh5h property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncsh5h_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncsh5h",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCSH5H.@id"
            });
          
        /// <summary>Returns value of the IsDynamic input variable </summary>
        public object IsDynamic
        {
            // ISDYNAMIC gates both tabs on this page, so the whole page is reachable only when
            // this node allows it.
            get { return GetValue(IsDynamic_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the IsDynamic property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsDynamic_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "IsDynamic",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.ISDYNAMIC"
            });
          
        /// <summary>Returns the tab's complete flag(s)</summary>
        public object tab0_var
        {
            // Names after "@" refer to properties registered on this view model, so sdyncsh3h and
            // sucsh3h must keep these exact registered names.
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the tab's property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@sdyncsh3h", },
                AccessibleDataPaths = {
                    "@IsDynamic", },
                EnteredDataPaths = {
                    "@sucsh3h", }
            });
          
        /// <summary>Returns the tab's complete flag(s)</summary>
        public object tab1_var
        {
            // Declares no entered paths, so this tab only reports complete and accessible.
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the tab's property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMPetrofrac_SDynamHT_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@sdyncsh5h", },
                AccessibleDataPaths = {
                    "@IsDynamic", }
            });
    }

    /// <summary>Interaction logic for MMPetrofrac_SDynamHT.xaml</summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SDynamHT")]   
    public partial class MMPetrofrac_SDynamHT : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
		// Initializes a new instance of the <see cref="MMPetrofrac_SDynamHT"/> class.</summary>
        public MMPetrofrac_SDynamHT()
        {
            // Must precede InitializeComponent so the view model type is known when the two XAML
            // tab items are built; they pair with tab0_var and tab1_var by name.
            ViewModelType = typeof(MMPetrofrac_SDynamHT_ViewModel);              
            InitializeComponent();
        }
    }
}
