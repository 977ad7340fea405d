namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // Contains view model properties, defined by properties in the input variable set. </summary>
    public class MMPetrofrac_SDynam_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>Returns value of the sht0 input variable </summary>
        public object sht0
        {
            // Every getter on this page is read-only and resolves its value through GetValue
            // against the declaration registered just below it, so the static field must stay in
            // step with the property name string.
            get { return GetValue(sht0_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht0 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht0",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT0"
            });
          
        /// <summary>Returns value of the sht1 input variable </summary>
        public object sht1
        {
            // Value comes from the SHT1 node under the CC Nodes path of the main data tree;
            // renaming the property without changing the registered name "sht1" would break the
            // lookup.
            get { return GetValue(sht1_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht1 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht1",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT1"
            });
          
        /// <summary>Returns value of the sht2 input variable </summary>
        public object sht2
        {
            // Reads the SHT2 node under CC Nodes; like the other plain variable declarations, its
            // data path has no ".@id" suffix, so it binds the node itself rather than its id.
            get { return GetValue(sht2_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht2 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht2",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT2"
            });
          
        /// <summary>Returns value of the dynsh0 input variable </summary>
        public object dynsh0
        {
            // Reads the DYNSH0 node; lower-case property names map to upper-case node names, and
            // the mapping lives only in the DataPath string.
            get { return GetValue(dynsh0_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dynsh0 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dynsh0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dynsh0",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNSH0"
            });
          
        /// <summary>Returns value of the dynsh1 input variable </summary>
        public object dynsh1
        {
            // Reads the DYNSH1 node under CC Nodes of the main data tree.
            get { return GetValue(dynsh1_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dynsh1 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dynsh1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dynsh1",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNSH1"
            });
          
        /// <summary>Returns value of the dyncsh0 input variable </summary>
        public object dyncsh0
        {
            // Reads the DYNCSH0 node; note the "c" in dyncsh versus dynsh, both families are
            // declared on this page and bind different nodes.
            get { return GetValue(dyncsh0_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dyncsh0 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncsh0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dyncsh0",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNCSH0"
            });
          
        /// <summary>Returns value of the dyncsh2 input variable </summary>
        public object dyncsh2
        {
            // Reads the DYNCSH2 node; the numbering skips 1 and 3 here because those indices are
            // bound through the sdyncsh selector declarations instead.
            get { return GetValue(dyncsh2_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dyncsh2 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncsh2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dyncsh2",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNCSH2"
            });
          
        /// <summary>Returns value of the dyncsh4 input variable </summary>
        public object dyncsh4
        {
            // Reads the DYNCSH4 node under CC Nodes.
            get { return GetValue(dyncsh4_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dyncsh4 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncsh4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dyncsh4",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNCSH4"
            });
          
        /// <summary>Returns value of the dynsh5 input variable </summary>
        public object dynsh5
        {
            // Reads the DYNSH5 node under CC Nodes.
            get { return GetValue(dynsh5_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dynsh5 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dynsh5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dynsh5",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNSH5"
            });
          
        /// <summary>Returns value of the dyncs5r input variable </summary>
        public object dyncs5r
        {
            // Lower-case dyncs5r binds the DYNCS5R node itself, while the upper-case SDYNCS5R
            // property further down binds SDYNCS5R.@id; the two names differ only in case and the
            // leading "s" and must not be merged.
            get { return GetValue(dyncs5r_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dyncs5r property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncs5r_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dyncs5r",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNCS5R"
            });
          
        /// <summary>Returns value of the ucsh0 input variable </summary>
        public object ucsh0
        {
            // Reads the UCSH0 node under CC Nodes.
            get { return GetValue(ucsh0_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the ucsh0 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ucsh0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "ucsh0",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.UCSH0"
            });
          
        /// <summary>Returns value of the sht35 input variable </summary>
        public object sht35
        {
            // SHT35 is also declared on the heat-transfer page with the same data path, so both
            // pages show the same node.
            get { return GetValue(sht35_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht35 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht35_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht35",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT35"
            });
          
        /// <summary>Returns value of the sht4 input variable </summary>
        public object sht4
        {
            // Reads the SHT4 node under CC Nodes.
            get { return GetValue(sht4_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sht4 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sht4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sht4",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SHT4"
            });
          
        /// <summary>Returns value of the traychk input variable </summary>
        public object traychk
        {
            // Reads the TRAYCHK node under CC Nodes.
            get { return GetValue(traychk_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the traychk property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration traychk_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "traychk",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.TRAYCHK"
            });
          
        /// <summary>Returns value of the packchk input variable </summary>
        public object packchk
        {
            // Reads the PACKCHK node under CC Nodes.
            get { return GetValue(packchk_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the packchk property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration packchk_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "packchk",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.PACKCHK"
            });
          
        /// <summary>Returns value of the dynsh4 input variable </summary>
        public object dynsh4
        {
            // Reads the DYNSH4 node under CC Nodes.
            get { return GetValue(dynsh4_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the dynsh4 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dynsh4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "dynsh4",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.DYNSH4"
            });
          
        /// <summary>Returns value of the sdyncsh1 input variable </summary>
        public object sdyncsh1
        {
            // Binds the ".@id" of SDYNCSH1 rather than its value; tab0 uses this as its complete
            // flag, so changing the path changes when tab0 counts as complete.
            get { return GetValue(sdyncsh1_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncsh1 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncsh1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncsh1",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCSH1.@id"
            });
          
        /// <summary>Returns value of the sucsh1 input variable </summary>
        public object sucsh1
        {
            // Binds SUCSH1.@id; tab0 uses this as its entered flag.
            get { return GetValue(sucsh1_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sucsh1 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sucsh1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sucsh1",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SUCSH1.@id"
            });
          
        /// <summary>Returns value of the sdyncsh3 input variable </summary>
        public object sdyncsh3
        {
            // Binds SDYNCSH3.@id; tab1 uses this as its complete flag.
            get { return GetValue(sdyncsh3_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncsh3 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncsh3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncsh3",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCSH3.@id"
            });
          
        /// <summary>Returns value of the sucsh3 input variable </summary>
        public object sucsh3
        {
            // Binds SUCSH3.@id; tab1 uses this as its entered flag.
            get { return GetValue(sucsh3_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sucsh3 property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sucsh3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sucsh3",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SUCSH3.@id"
            });
          
        /// <summary>Returns value of the sdyncs5t input variable </summary>
        public object sdyncs5t
        {
            // Binds SDYNCS5T.@id; one of three complete flags on tab2.
            get { return GetValue(sdyncs5t_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncs5t property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncs5t_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncs5t",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCS5T.@id"
            });
          
        /// <summary>Returns value of the pdyn input variable </summary>
        public object pdyn
        {
            // Reads the PDYN node under CC Nodes.
            get { return GetValue(pdyn_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the pdyn property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pdyn_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "pdyn",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.PDYN"
            });
          
        /// <summary>Returns value of the sdyncs5p input variable </summary>
        public object sdyncs5p
        {
            // Binds SDYNCS5P.@id; one of three complete flags on tab2.
            get { return GetValue(sdyncs5p_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the sdyncs5p property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sdyncs5p_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "sdyncs5p",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCS5P.@id"
            });
          
        /// <summary>Returns value of the IsDynamic input variable </summary>
        public object IsDynamic
        {
            // ISDYNAMIC gates whether tab1 and tab2 are accessible, so both tabs open only when
            // this node allows it.
            get { return GetValue(IsDynamic_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the IsDynamic property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsDynamic_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "IsDynamic",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.ISDYNAMIC"
            });
          
        /// <summary>Returns value of the HasStrReb input variable </summary>
        public object HasStrReb
        {
            // Binds HASSTRREB.@id and gates access to tab0 alone; tab0 does not depend on
            // IsDynamic.
            get { return GetValue(HasStrReb_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the HasStrReb property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HasStrReb_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "HasStrReb",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.HASSTRREB.@id"
            });
          
        /// <summary>Returns value of the SDYNCS5R input variable </summary>
        public object SDYNCS5R
        {
            // Registered under the upper-case name "SDYNCS5R", which is exactly how tab2 refers to
            // it as "@SDYNCS5R"; renaming it to lower case would break that reference.
            get { return GetValue(SDYNCS5R_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the SDYNCS5R property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SDYNCS5R_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "SDYNCS5R",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() 
            {
                DataPath = "@main.CC Nodes.SDYNCS5R.@id"
            });
          
        /// <summary>Returns the tab's complete flag(s)</summary>
        public object tab0_var
        {
            // Tab declarations refer to other properties by "@" plus their registered names, not
            // to data-tree nodes, so each referenced name must match a registration on this view
            // model exactly, including case.
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the tab's property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@sdyncsh1", },
                AccessibleDataPaths = {
                    "@HasStrReb", },
                EnteredDataPaths = {
                    "@sucsh1", }
            });
          
        /// <summary>Returns the tab's complete flag(s)</summary>
        public object tab1_var
        {
            // Same shape as tab0, but accessibility follows IsDynamic rather than HasStrReb.
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the tab's property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@sdyncsh3", },
                AccessibleDataPaths = {
                    "@IsDynamic", },
                EnteredDataPaths = {
                    "@sucsh3", }
            });
          
        /// <summary>Returns the tab's complete flag(s)</summary>
        public object tab2_var
        {
            // Complete only through all three listed paths; no entered paths are declared, so this
            // tab has no entered state of its own.
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>The CxvViewModel.CxvPropertyDeclaration for the tab's property</summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMPetrofrac_SDynam_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@sdyncs5p",
                    "@SDYNCS5R",
                    "@sdyncs5t", },
                AccessibleDataPaths = {
                    "@IsDynamic", }
            });
    }

    /// <summary>Interaction logic for MMPetrofrac_SDynam.xaml</summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SDynam")]   
    public partial class MMPetrofrac_SDynam : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
		// Initializes a new instance of the <see cref="MMPetrofrac_SDynam"/> class.</summary>
        public MMPetrofrac_SDynam()
        {
            // ViewModelType is set before InitializeComponent so the template knows which view
            // model to build when the XAML tab items are created; tab0 to tab2 in the XAML pair by
            // position with tab0_var to tab2_var.
            ViewModelType = typeof(MMPetrofrac_SDynam_ViewModel);              
            InitializeComponent();
        }
    }
}
